/*
 * Refundment bill form built on FormBill; it exposes the current bill as a RefundmentBill and
 * answers the anti-check verification hook with true in every case.
 */
namespace Wellario.EMS.ClientsControls.RSM {
    using System.Windows.Forms;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.GSS;
    using Wellario.EMS.Models.RSM;

    /// <summary>
    /// Wellario.EMS.ClientsControls.RSM.FormRefundmentBill
    /// </summary>
    public sealed class FormRefundmentBill : FormBill, IFormBill 
    {
        /// <summary>
        /// The as-cast yields null when CurBill holds another bill type.
        /// </summary>
        private RefundmentBill GetCurrentRefundmentBill()
        {
            return this.CurBill as RefundmentBill;
        }

        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }
        static FormRefundmentBill()
        {
            HappyToLogMsg.Startup();
        }
    }
}
