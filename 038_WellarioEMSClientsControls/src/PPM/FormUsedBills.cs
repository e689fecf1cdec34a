using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.PPM;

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
