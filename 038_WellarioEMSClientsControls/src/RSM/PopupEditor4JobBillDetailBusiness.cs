/*
 * Picks a business sub item for a job bill detail in two steps. QueryPopUp remembers the focused
 * JobBillDetail of the grid hosting the editor and lists all Business records by Code.
 * Double-clicking one lists its BusinessSub records on the second tab, and double-clicking a sub
 * item copies its data onto that detail and closes. QueryResultValue then returns the chosen sub
 * item's Code as the cell value, or the unchanged value if nothing was picked.
 */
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

    internal sealed class PopupEditor4JobBillDetailBusiness : DXPopupContainerPanel
    {
        private DevExpress.XtraGrid.Columns.GridColumn colBusiness5;
        private DevExpress.XtraGrid.Columns.GridColumn colBusiness1;
        private GridColumn colBusiness3;
        private GridColumn colDetail3;
        private GridColumn colDetail5;
        private GridColumn colDetail4;
        private IContainer components = null;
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
        /// 选中的经营子项，及其所属的工单明细（网格的当前行）
        /// </summary>
        private BusinessSub mSelected;
        /// <summary>
        /// Null when the editor is not hosted in a grid or the focused row is not a JobBillDetail;
        /// then only the code is returned.
        /// </summary>
        private Wellario.EMS.Models.PPM.JobBillDetail mDetail;

        public PopupEditor4JobBillDetailBusiness()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Column i takes field name vFields[2i] and caption vFields[2i+1], e.g. i = 6 gives Name
        /// with caption 经营子项; the first five go to the main-item view and the other six to the
        /// sub-item view. The array is filled from fields that are still null, so the created
        /// columns are copied back into them afterwards. Both views are read-only, leaving
        /// double-click as the only way to pick.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new XtraTabControl();
            this.tabPageBusiness = new XtraTabPage();
            this.tabPageDetail = new XtraTabPage();
            this.listBox = new ListBoxControl();
            this.gridControlBusiness = new GridControl();
            this.gridControlDetail = new GridControl();
            this.gridViewBusiness = new GridView();
            this.gridViewDetail = new GridView();
            GridColumn[] vColumns = { this.colBusiness1, this.colBusiness2, this.colBusiness3, this.colBusiness4, this.colBusiness5, this.colDetail1, this.colDetail2, this.colDetail3, this.colDetail4, this.colDetail5, this.colDetail6 };
            string[] vFields = { "Code", "编号", "Name", "经营主项", "AreaCode", "区域", "StatTag", "统计标记", "Tags", "标签",
                "Code", "编号", "Name", "经营子项", "Unit", "单位", "Price", "单价", "NumberScope", "数量范围", "Description", "说明" };
            this.SuspendLayout();
            for (int i = 0; i < vColumns.Length; i++)
            {
                vColumns[i] = new GridColumn { FieldName = vFields[i * 2], Caption = vFields[i * 2 + 1], Visible = true };
                (i < 5 ? this.gridViewBusiness : this.gridViewDetail).Columns.Add(vColumns[i]);
            }
            this.colBusiness1 = vColumns[0]; this.colBusiness2 = vColumns[1]; this.colBusiness3 = vColumns[2]; this.colBusiness4 = vColumns[3]; this.colBusiness5 = vColumns[4];
            this.colDetail1 = vColumns[5]; this.colDetail2 = vColumns[6]; this.colDetail3 = vColumns[7]; this.colDetail4 = vColumns[8]; this.colDetail5 = vColumns[9]; this.colDetail6 = vColumns[10];
            this.gridViewBusiness.OptionsBehavior.Editable = false;
            this.gridViewDetail.OptionsBehavior.Editable = false;
            this.gridViewBusiness.FilterEditorCreated += new FilterControlEventHandler(this.gridView_FilterEditorCreated);
            this.gridViewDetail.FilterEditorCreated += new FilterControlEventHandler(this.gridView_FilterEditorCreated);
            this.gridViewBusiness.DoubleClick += new System.EventHandler(this.gridViewBusiness_DoubleClick);
            this.gridViewDetail.DoubleClick += new System.EventHandler(this.gridViewDetail_DoubleClick);
            this.gridControlBusiness.MainView = this.gridViewBusiness;
            this.gridControlBusiness.Name = "gridControlBusiness";
            this.gridControlBusiness.Dock = DockStyle.Fill;
            this.gridControlDetail.MainView = this.gridViewDetail;
            this.gridControlDetail.Name = "gridControlDetail";
            this.gridControlDetail.Dock = DockStyle.Fill;
            this.listBox.Name = "listBox";
            this.listBox.Dock = DockStyle.Bottom;
            this.listBox.Height = 40;
            this.tabPageBusiness.Text = "经营主项";
            this.tabPageBusiness.Controls.Add(this.gridControlBusiness);
            this.tabPageDetail.Text = "经营子项";
            this.tabPageDetail.Controls.Add(this.gridControlDetail);
            this.tabPageDetail.Controls.Add(this.listBox);
            this.tabControl.Name = "tabControl";
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.TabPages.Add(this.tabPageBusiness);
            this.tabControl.TabPages.Add(this.tabPageDetail);
            this.Controls.Add(this.tabControl);
            this.Name = "PopupEditor4JobBillDetailBusiness";
            this.Size = new System.Drawing.Size(520, 280);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 弹出前：读出全部经营主项；明细为网格的当前行
        /// </summary>
        public override bool QueryPopUp(object sender, DevExpress.XtraEditors.Controls.TextEditStyles editStyle)
        {
            GridControl vGrid = ((Control)sender).Parent as GridControl;
            this.mDetail = vGrid == null ? null : ((GridView)vGrid.MainView).GetFocusedRow() as Wellario.EMS.Models.PPM.JobBillDetail;
            // Cleared so a pick from an earlier popup is not returned again.
            this.mSelected = null;
            Dalsalia.Common.Interoperation.Result vResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnQuery(typeof(Business).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "OrderBy", "Code" } }, false);
            this.gridControlBusiness.DataSource = vResult.Succeed ? vResult.Data : null;
            this.tabControl.SelectedTabPage = this.tabPageBusiness;
            return false;
        }

        /// <summary>
        /// 双击经营主项：列出其经营子项
        /// </summary>
        private void gridViewBusiness_DoubleClick(object sender, System.EventArgs e)
        {
            Business vBusiness = this.gridViewBusiness.GetFocusedRow() as Business;
            if (vBusiness == null) return;
            // Only sub items whose ParentCode matches the chosen main item are loaded; a failed
            // query leaves the grid empty.
            Dalsalia.Common.Interoperation.Result vResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnQuery(typeof(BusinessSub).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "ParentCode", vBusiness.Code }, { "OrderBy", "Code" } }, false);
            this.gridControlDetail.DataSource = vResult.Succeed ? vResult.Data : null;
            this.tabControl.SelectedTabPage = this.tabPageDetail;
        }

        /// <summary>
        /// 双击经营子项：明细取该子项（主项、名称、单位、单价），关闭
        /// </summary>
        private void gridViewDetail_DoubleClick(object sender, System.EventArgs e)
        {
            this.mSelected = this.gridViewDetail.GetFocusedRow() as BusinessSub;
            if (this.mSelected == null) return;
            if (this.mDetail != null)
            {
                // The main item name comes from the row still focused on the first tab, blank if
                // none.
                Business vBusiness = this.gridViewBusiness.GetFocusedRow() as Business;
                this.mDetail.Acc4BusinessCode = this.mSelected.ParentCode;
                this.mDetail.Acc4BusinessName = vBusiness == null ? "" : vBusiness.Name;
                this.mDetail.Acc4BusinessSubName = this.mSelected.Name;
                this.mDetail.Acc4BusinessSubUnit = this.mSelected.Unit;
                this.mDetail.StandardPrice = this.mDetail.ReceivePrice = this.mSelected.Price;
            }
            base.CloseUpPopup();
        }

        public override object QueryResultValue(object curResultValue)
        {
            return this.mSelected == null ? curResultValue : this.mSelected.Code;
        }

        private void gridView_FilterEditorCreated(object sender, FilterControlEventArgs e)
        {
        }
    }
}
