using System.Windows.Forms;
using Wellario.Common.Models.Help;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsCore.EMSBuffers.BDC;
using Wellario.EMS.ClientsCore.EMSBuffers.CRM;
using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using Wellario.EMS.ClientsCore.EMSWebAPIs;
using Wellario.EMS.ClientsCore.LocalHelps;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary>
    /// 窗体：充值收款单
    /// </summary>
    public sealed partial class FormChargeUpGatheringBill : FormBill, IFormBill, IMoreTabButton
    {
        /// <summary>
        /// 当前充值收款单
        /// </summary>
        private global::Wellario.EMS.Models.RSM.ChargeUpGatheringBill CurChargeUpGatheringBill
        {
            get { return CurBill as global::Wellario.EMS.Models.RSM.ChargeUpGatheringBill; }
        }

        private void avcBalanceBeiluSub_ButtonClick(object sender, FormBillOnBillOperateEventArgs e)
        {
            Visible = false;

            ShowBalanceSub();
        }

        /// <summary>
        /// 审核开始前的处理策略
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnCheckVerifying()
        {
            return true;
        }

        /// <summary>
        /// 反审开始前的处理策略
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }
    }
}
