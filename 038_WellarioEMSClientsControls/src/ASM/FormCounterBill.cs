/*
 * Counter bill form built on FormBill. Both IFormBill verification hooks return true, the print
 * hook does nothing with the report, and CurCounterBill reads CurBill as a CounterBill.
 */
using Wellario.EMS.ClientsControls.GSS;
using Wellario.EMS.Models.ASM;
using Wellario.EMS.Models.GSS;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore.EMSBuffers.FAM;
using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using Frm = DevExpress.XtraEditors.XtraForm;
using grproLib;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.ASM {
    public sealed class FormCounterBill: FormBill, IFormBill {
        #region Implementation of IFormBill

        /// <summary>
        /// Explicit interface member, so it is reachable only through an IFormBill reference.
        /// </summary>
        bool IFormBill.OnCheckVerifying() { return true; }

        bool IFormBill.OnAntiCheckVerifying() { return true; }

        /// <summary>
        ///     打印
        /// </summary>
        void IFormBill.OnPrint(GridppReport report) {}

        #endregion

        #region 属性

        /// <summary>
        /// A direct cast: it throws InvalidCastException if CurBill holds another bill type, and a
        /// null CurBill comes back as null.
        /// </summary>
        private CounterBill CurCounterBill { get { return (CounterBill)CurBill; } }

        #endregion
    }
}
