/*
 * Bill form type for IncomingBill records: a static constructor calls HappyToLogMsg.Startup, and
 * check and anti-check verification always return true.
 */
#region

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.FAM;

#endregion

// ReSharper disable once CheckNamespace
namespace Wellario.EMS.ClientsControls.FAM
{
    public sealed class FormIncomingBill : FormBill, IFormBill, IMoreTabButton
    {
        static FormIncomingBill()
        {
            HappyToLogMsg.Startup();
        }

        bool IFormBill.OnCheckVerifying()
        {
            return true;
        }

        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }

        /// <summary>
        /// Typed view of CurBill; the getter uses "as", so it yields null when CurBill is not an
        /// IncomingBill.
        /// </summary>
        private IncomingBill CurIncomingBill
        {
            get { return CurBill as IncomingBill; }
            set { CurBill = value; }
        }
    }
}
