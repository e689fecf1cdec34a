using DevExpress.XtraLayout;
using grproLib;
using Wellario.Common.Utilities;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms.UIPermission;
using Wellario.Common.WinForms.Util;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsControls.GSS.Utils;
using Wellario.EMS.ClientsControls.Utils;
using Wellario.EMS.ClientsControls.Workbenches;
using Wellario.EMS.ClientsControls.Workbenches.Queries;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsCore.Bill2s;
using Wellario.EMS.ClientsCore.EMSBuffers.RSM;
using Wellario.EMS.Models.Bill2s;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.ModelsEnums;
using Wellario.EMS.ModelsEnums.Bill2s;
using Wellario.EMS.ModelsEnums.RSM;
using Wellario.Service.Proxy4WCFs;
using System.Windows.Forms;

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary>
    /// 预收款单
    /// </summary>
    public sealed class FormPreGatheringBill : FormBill, IFormBill
    {
        void OnBillOperated(object sender, FormBillOnBillOperateEventArgs e)
        {
        }

        /// <summary>
        /// 当前预收款单
        /// </summary>
        PreGatheringBill CurPreGatheringBill
        {
            get => CurBill as PreGatheringBill;
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnCheckVerifying()
        {
            return true;
        }

        /// <summary>
        /// 弃审
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }
    }
}
