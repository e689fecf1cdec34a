namespace Wellario.EMS.ClientsControls.RSM
{
    using DevExpress.XtraEditors;
    using Wellario.Common.WinForms4DXperience;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Wellario.EMS.Models.RSM;

    /// <summary>
    /// Popup with two tab pages, business and detail, each holding its own grid and view.
    /// </summary>
    internal sealed class PopupEditor4JobBillDetailBusiness : DXPopupContainerPanel
    {
        private DevExpress.XtraGrid.Columns.GridColumn colBusiness5;
        private DevExpress.XtraGrid.Columns.GridColumn colBusiness1;
        private GridColumn colBusiness3;
        private GridColumn colDetail3;
        private GridColumn colDetail5;
        private GridColumn colDetail4;
        private IContainer components = null;
        /// <summary>
        /// The tab control switches between the business grid and the detail grid. Both grids stay
        /// alive while the popup exists.
        /// </summary>
        private XtraTabControl tabControl;
        private XtraTabPage tabPageBusiness;
        private XtraTabPage tabPageDetail;
        private ListBoxControl listBox;
        private GridControl gridControlBusiness;
        private GridControl gridControlDetail;
        private GridView gridViewBusiness;
        private GridView gridViewDetail;
        private GridColumn colDetail6;
        private GridColumn colDetail1;
        private GridColumn colBusiness4;
        private GridColumn colBusiness2;
        private GridColumn colDetail2;

        static PopupEditor4JobBillDetailBusiness()
        {
            HappyToLogMsg.Startup();
        }

        /// <summary>
        /// Runs when either grid view builds its filter editor; it currently leaves the editor
        /// unchanged.
        /// </summary>
        private void gridView_FilterEditorCreated(object sender, FilterControlEventArgs e)
        {
        }
    }
}
