namespace Wellario.EMS.ClientsControls.PPM
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.PPM;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Popup panel editing numeric assert rows of a job bill detail.
    /// </summary>
    public class PopupEditor4JobBillDetailNumericAssert : DXPopupContainerPanel
    {
        private IContainer components;
        private JobBillDetailNumericAssertLister dataSource;
        private DXButton DXButton1;
        private DXButton DXButton2;

        /// <summary>
        /// Closes the popup through the base panel, so the closing goes through
        /// DXPopupContainerPanel's own handling.
        /// </summary>
        private void DXButton2_Click(object sender, EventArgs e)
        {
            base.CloseUpPopup();
        }

        static PopupEditor4JobBillDetailNumericAssert() {
            HappyToLogMsg.Startup();
        }
    }
}
