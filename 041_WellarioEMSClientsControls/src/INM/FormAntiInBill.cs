namespace Wellario.EMS.ClientsControls.INM
{
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.GSS;
    using static Wellario.EMS.ClientsCore.EMSBuffers.INM;
    using Wellario.EMS.Models.INM;

    public sealed class FormAntiInBill : FormBill, IFormBill
    {
        static FormAntiInBill()
        {
            HappyToLogMsg.Startup();
        }

        /// <summary>
        /// Null when the current bill is not an AntiInBill.
        /// </summary>
        private AntiInBill CurAntiInBill
        {
            get
            {
                return (base.CurBill as AntiInBill);
            }
            set
            {
                base.CurBill =  value;
            }
        }

        /// <summary>
        /// Clears the cached material list before a check so stock data is reloaded; returning true
        /// never blocks the check.
        /// </summary>
        bool IFormBill.OnCheckVerifying()
        {
            INMMaterial.Clear();
            return true;
        }

        /// <summary>
        /// Un-checking also changes stock, so the cached material list is cleared here too; it
        /// always returns true.
        /// </summary>
        bool IFormBill.OnAntiCheckVerifying()
        {
            INMMaterial.Clear();
            return true;
        }
    }
}
