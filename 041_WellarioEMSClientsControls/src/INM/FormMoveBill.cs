namespace Wellario.EMS.ClientsControls.INM
{
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.GSS;
    using static Wellario.EMS.ClientsCore.EMSBuffers.INM;
    using Wellario.EMS.Models.INM;

    public sealed class FormMoveBill : FormBill, IFormBill
    {
        static FormMoveBill()
        {
            HappyToLogMsg.Startup();
        }

        /// <summary>
        /// Null when the current bill is not a MoveBill.
        /// </summary>
        private MoveBill CurMoveBill
        {
            get
            {
                return (base.CurBill as MoveBill);
            }
            set
            {
                base.CurBill =  value;
            }
        }

        /// <summary>
        /// A transfer moves stock between stores, so the cached material list is cleared before
        /// checking; it always returns true.
        /// </summary>
        bool IFormBill.OnCheckVerifying()
        {
            INMMaterial.Clear();
            return true;
        }

        /// <summary>
        /// Un-checking a transfer also changes stock, so the cache is cleared; it always returns
        /// true.
        /// </summary>
        bool IFormBill.OnAntiCheckVerifying()
        {
            INMMaterial.Clear();
            return true;
        }
    }
}
