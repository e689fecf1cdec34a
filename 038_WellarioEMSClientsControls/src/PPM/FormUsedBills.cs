using DevExpress.XtraLayout;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsCore.Bill2s;
using Wellario.EMS.ClientsControls.Utils;
using Wellario.EMS.ClientsControls.Workbenches;
using Wellario.EMS.ClientsControls.Workbenches.Models;
using Wellario.EMS.ClientsControls.Workbenches.Queries;
using Wellario.EMS.Models.Bill2s;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models.QueryCriterias;
using Wellario.EMS.ModelsEnums.Bill2s;
using Wellario.EMS.ModelsEnums.PPM;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 客户申领单
    /// </summary>
    internal class FormUsedBills : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// 单据发生过新增操作侦听器。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnBillAdded(object sender, FormBillOnBillOperateEventArgs e)
        {
            Commit();
        }

        /// <summary>
        /// 单据发生过修改操作侦听器。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnBillModified(object sender, FormBillOnBillOperateEventArgs e)
        {
            Commit();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnBillSaved(object sender, FormBillOnBillOperateEventArgs e)
        {
            Commit();
        }

        /// <summary>
        /// 确认关闭。
        /// </summary>
        /// <returns></returns>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
    }
}
