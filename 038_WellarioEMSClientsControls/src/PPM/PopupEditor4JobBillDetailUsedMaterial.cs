namespace Wellario.EMS.ClientsControls.PPM
{
    using DevExpress.XtraEditors;
    using Wellario.Common.WinForms4DXperience;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.PPM;

    /// <summary>
    /// Popup panel for the materials used by a job order detail line.
    /// </summary>
    public class PopupEditor4JobBillDetailUsedMaterial : DXPopupContainerPanel
    {
        private DXButton btnOK;
        private DXButton btnCancel;
        private IContainer components = null;

        private JobBillDetailUsedMaterialLister mLister;

        static PopupEditor4JobBillDetailUsedMaterial()
        {
            HappyToLogMsg.Startup();
        }

        /// <summary>
        /// Closes the popup through the container rather than closing a form, so the owning editor
        /// handles close-up.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.CloseUpPopup();
        }
    }
}
