/*
 * Outsourcing bill form derived from FormBill; both IFormBill verification hooks return true
 * unconditionally, and CurOutSourcingBill exposes the inherited CurBill typed as an
 * OutSourcingBill.
 */
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dalsalia.Common.Interoperation;
using Dalsalia.Common.Utilities;
using Dalsalia.Data.Models;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.PPM;

namespace Wellario.EMS.ClientsControls.PPM
{
    public sealed class FormOutSourcingBill : FormBill
        , BusiWinForms.GSS.IFormBill
        , BusiWinForms.GSS.IMoreTabButton
    {
        /// <summary>
        /// Explicit IFormBill members are reachable only through the interface, not on the form
        /// type itself.
        /// </summary>
        bool BusiWinForms.GSS.IFormBill.OnCheckVerifying()
        {
            return true;
        }

        bool BusiWinForms.GSS.IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }

        /// <summary>
        /// Reads and writes the inherited CurBill; the as-cast yields null when the current bill is
        /// null or not an OutSourcingBill.
        /// </summary>
        OutSourcingBill CurOutSourcingBill
        {
            get
            {
                return CurBill as OutSourcingBill;
            }
            set
            {
                CurBill = value;
            }
        }
    }
}
