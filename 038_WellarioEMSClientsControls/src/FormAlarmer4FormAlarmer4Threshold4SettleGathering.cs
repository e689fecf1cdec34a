/*
 * Part of the settle gathering threshold alarm form. Its IDXFrmTitle commit performs no action,
 * and its close confirmation always returns true.
 */
using Wellario.EMS.ClientsCore.EMSBuffers.FAM;
using Wellario.EMS.ClientsCore.EMSBuffers.SRM;
using Wellario.EMS.ClientsCore.Services.GSS;
using Wellario.EMS.Models.Mufflers;
using Wellario.Common.WinForms4DXperience;
using System.Windows.Forms;
using Frm = DevExpress.XtraEditors.XtraForm;
using HappyToLog;
using Wellario.Common.Models.GSS;
using Wellario.EMS.Models.BASE;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.SRM;
using Wellario.Common.Models.Mufflers;

namespace Wellario.EMS.ClientsControls {
    public partial class FormAlarmer4FormAlarmer4Threshold4SettleGathering : DXFrmTitle, IDXFrmTitle {
        #region Implementation of IDXFrmTitle

        /// <summary>
        /// Explicit member, visible only through an IDXFrmTitle reference.
        /// </summary>
        void IDXFrmTitle.OnCommit() {}


        /// <summary>
        /// True means no prompt blocks the close.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose() { return true; }

        #endregion
    }
}
