/*
 * Part of the cash and bank editor form that supplies the IDXFrmTitle close confirmation.
 */
using System.Windows.Forms;
using Wellario.EMS.ClientsCore.EMSBuffers.FAM;
using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Models.GSS;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.GSS;

using HappyToLog;
using Frm = DevExpress.XtraEditors.XtraForm;

namespace Wellario.EMS.ClientsControls.FAM {
    internal partial class FormCashAndBankEditor: DXFrmTitle, IDXFrmTitle {
        #region Implementation of IDXFrmTitle

        /// <summary>
        /// True lets a close go ahead without prompting; a false return would keep the window open.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose() { return true; }

        #endregion
    }
}
