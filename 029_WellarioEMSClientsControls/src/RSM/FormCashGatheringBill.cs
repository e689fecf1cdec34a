/*
 * Partial cash gathering bill form whose bill-operate handler hides the window and then calls
 * BillReprint.
 */
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary>
    /// 现金缴费单窗口
    /// </summary>
    public sealed partial class FormCashGatheringBill : FormBill, IFormBill
    {
        private void OnFormBill_BillOperate(object sender, FormBillOnBillOperateEventArgs e)
        {
            this.Visible = false;
            this.BillReprint();
        }
    }
}
