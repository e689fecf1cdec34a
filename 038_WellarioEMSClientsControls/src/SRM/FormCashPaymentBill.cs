#region

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.SRM;

#endregion

namespace Wellario.EMS.ClientsControls.SRM
{
    /// <summary> 窗体- 其他付款单 </summary>
    public sealed class FormCashPaymentBill : FormBill, IFormBill, IMoreTabButton
    {
        static FormCashPaymentBill()
        {
            HappyToLogMsg.Startup();
        }

        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }

        private CashPaymentBill CurCashPaymentBill
        {
            get { return CurBill as CashPaymentBill; }
            set { CurBill = value; }
        }
    }
}
