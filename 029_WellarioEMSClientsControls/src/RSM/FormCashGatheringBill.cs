using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.RM;
using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary>
    /// 现金缴费单窗口
    /// </summary>
    public sealed partial class FormCashGatheringBill : FormBill, IFormBill
    {
        /// <summary>
        /// Null when CurBill is absent or of another bill type.
        /// </summary>
        private global::Wellario.EMS.Models.RSM.CashGatheringBill CurCashGatheringBill { get { return this.CurBill as global::Wellario.EMS.Models.RSM.CashGatheringBill; } }
        private void OnFormBill_BillOperate(object sender, FormBillOnBillOperateEventArgs e)
        {
            // Hides the form before reprinting, so the reprint runs without this window in view.
            this.Visible = false;
            // Every bill operation on this form ends in a reprint of the current bill.
            this.BillReprint();
        }
        /// <summary>
        /// 功能权限：检测票折可用性
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            // Always returns true; this form adds no reverse check.
            return true;
        }
    }
}
