namespace Wellario.EMS.ClientsControls.PPM
{
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.PPM;
    using DevExpress.XtraEditors;
    using Wellario.Common.Utilities;
    using Wellario.Common.WinForms4DXperience;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Wellario.EMS.ClientsCore;

    /// <summary>
    /// Popup panel for editing the specifications of a job order detail line.
    /// </summary>
    public class PopupEditor4JobBillDetailSpecs : DXPopupContainerPanel
    {
        private DXButton btnOK;
        private DXButton btnCancel;
        private IContainer components = null;
        private FlowLayoutPanel flowLayoutPanel;
        private PanelControl panelControl;
        private bool mChanged;
        private JobBillDetailBusinessSpecer mSpecer;

        static PopupEditor4JobBillDetailSpecs()
        {
            HappyToLogMsg.Startup();
        }

        public override bool QueryCloseUp(object value)
        {
            // Drops the specer reference before the base class decides on closing, so it is
            // cleared even if the close-up is refused.
            this.mSpecer = null;
            return base.QueryCloseUp(value);
        }

        /// <summary>
        /// Always reports success; nothing here can stop a selection.
        /// </summary>
        protected bool OnSelect()
        {
            return true;
        }
    }
}
