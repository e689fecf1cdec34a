/*
 * Part of the job-bill threshold alarm form, a DXFrmTitle. Its commit hook does nothing, and
 * closing is never confirmed with the user.
 */
using System.Windows.Forms;
using Wellario.EMS.ClientsCore.EMSBuffers.FAM;
using Wellario.EMS.ClientsCore.EMSBuffers.SRM;
using Wellario.EMS.ClientsCore.Services.GSS;
using Wellario.EMS.Models.BASE;
using Wellario.EMS.Models.Mufflers;
using Wellario.EMS.Models.SRM;
using Wellario.Common.Models.Mufflers;
using HappyToLog;
using Wellario.Common.Models.GSS;
using Wellario.Common.WinForms4DXperience;

using Frm = DevExpress.XtraEditors.XtraForm;

namespace Wellario.EMS.ClientsControls {
    public partial class FormAlarmer4FormAlarmer4Threshold4JobBillMoling: DXFrmTitle, IDXFrmTitle {
        #region Implementation of IDXFrmTitle

        /// <summary>
        /// Invoking the commit hook changes nothing.
        /// </summary>
        void IDXFrmTitle.OnCommit() {}


        /// <summary>
        /// Returning true lets every close go ahead.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose() { return true; }

        #endregion
    }
}
