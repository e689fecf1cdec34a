/*
 * Logistics bill form built on FormBill that views the inherited current bill as a LogisticsBill.
 */
using System.Windows.Forms;
using Dalsalia.Common.Utilities;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.CACM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.PPM;

namespace Wellario.EMS.ClientsControls.PPM
{
    public sealed class FormLogisticsBill : FormBill
        , BusiWinForms.GSS.IFormBill
        , BusiWinForms.GSS.IMoreTabButton
    {

        /// <summary>
        /// The setter writes CurBill, and the getter's as-cast yields null when CurBill is not a
        /// LogisticsBill.
        /// </summary>
        LogisticsBill m_LogisticsBill {
            set { CurBill = value; }
            get { return CurBill as LogisticsBill; }
        }

        /// <summary>
        /// Explicit interface member, callable only through an IFormBill reference.
        /// </summary>
        bool BusiWinForms.GSS.IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }
    }
}
