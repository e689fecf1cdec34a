/*
 * Counts customers by region and city business district against chain store, for customers whose
 * relationship started in a chosen date range, optionally limited to selected stores. The left nav
 * bar holds the date panel, the query and clear buttons and the store checklist; the scope
 * selection and both buttons call Commit, and clear runs ResetConditions first. The right side is
 * a tab control with a detail pivot grid, a pie chart tab and a bar tab split into two bar charts.
 * OnCommit keeps the query result in resultTable as well as binding it to the grid, and the export
 * button sends that kept table.
 */
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models;
using Wellario.EMS.BusiWinForms;

using DevExpress.XtraPivotGrid;

namespace Wellario.EMS.ClientsControls.RPT
{
    public partial class FormReport4CustomerDistributing4Region : DXFrmTitle, IDXFrmTitle
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPagePie;
        private DevExpress.XtraTab.XtraTabPage tabPageBars;
        private DXChartPies chartPies;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerBars;
        private DXChartBars chartBars1;
        private DXChartBars chartBars2;
        private DevExpress.XtraTab.XtraTabPage tabPageDetail;
        private DXButton btnExport;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGrid;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer;
        private DevExpress.XtraNavBar.NavBarControl navBar;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupQuery;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupQueryContainer;
        private PnlDateTimeScope pnlDateTimeScope;
        private Wellario.EMS.BusiWinForms.ButQueryClear butQueryClear;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupShopsContainer;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupShops;
        private Wellario.EMS.BusiWinForms.CkbShops ckbShops;
    
        private bool isInitialized;
        private bool isQueried;
        /// <summary>
        /// Last result from OnCommit; it is null until the first query finishes, so export passes
        /// null if clicked before then.
        /// </summary>
        private DataTable resultTable;
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        public FormReport4CustomerDistributing4Region()
        {
            InitializeComponent();
            pnlDateTimeScope.Active(DateTimeScopeStyle.Month_DateTime);
            // Set last, so OnCommit ignores any call made before the date panel has been
            // activated.
            isInitialized = true;
        }

        /// <summary>
        /// Pivot field names must match the result table's column names. The detail tab is added
        /// first, so it is the first page. The 900 by 600 form has 50 pixels of bottom padding,
        /// which leaves the export button at y 560 below the split container.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPagePie = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageBars = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageDetail = new DevExpress.XtraTab.XtraTabPage();
            this.chartPies = new DXChartPies();
            this.splitContainerBars = new DevExpress.XtraEditors.SplitContainerControl();
            this.chartBars1 = new DXChartBars();
            this.chartBars2 = new DXChartBars();
            this.btnExport = new DXButton();
            this.pivotGrid = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridField1 = new PivotGridField("区域", PivotArea.RowArea) { AreaIndex = 0 };
            this.pivotGridField2 = new PivotGridField("城市商圈", PivotArea.RowArea) { AreaIndex = 1 };
            this.pivotGridField3 = new PivotGridField("连锁门店", PivotArea.ColumnArea) { AreaIndex = 0 };
            this.pivotGridField4 = new PivotGridField("客户数量", PivotArea.DataArea) { AreaIndex = 0 };
            this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBar = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupQuery = new DevExpress.XtraNavBar.NavBarGroup("查询条件");
            this.navBarGroupShops = new DevExpress.XtraNavBar.NavBarGroup("门店");
            this.navBarGroupQueryContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupShopsContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.pnlDateTimeScope = new PnlDateTimeScope();
            this.butQueryClear = new Wellario.EMS.BusiWinForms.ButQueryClear();
            this.ckbShops = new Wellario.EMS.BusiWinForms.CkbShops();
            this.SuspendLayout();
            this.pivotGrid.Fields.AddRange(new PivotGridField[] { this.pivotGridField1, this.pivotGridField2, this.pivotGridField3, this.pivotGridField4 });
            this.pnlDateTimeScope.Title = "建交日期";
            this.pnlDateTimeScope.Dock = DockStyle.Top;
            this.pnlDateTimeScope.OnScopeSelected += (s, e) => Commit();
            this.butQueryClear.Dock = DockStyle.Bottom;
            this.butQueryClear.OnButtonQueryClicked += (s, e) => Commit();
            this.butQueryClear.OnButtonClearClicked += (s, e) => { ResetConditions(); Commit(); };
            this.navBarGroupQueryContainer.Controls.AddRange(new Control[] { this.butQueryClear, this.pnlDateTimeScope });
            this.ckbShops.Dock = DockStyle.Fill;
            this.navBarGroupShopsContainer.Controls.Add(this.ckbShops);
            this.navBarGroupQuery.GroupStyle = this.navBarGroupShops.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupQuery.ControlContainer = this.navBarGroupQueryContainer;
            this.navBarGroupQuery.GroupClientHeight = 160;
            this.navBarGroupQuery.Expanded = true;
            this.navBarGroupShops.ControlContainer = this.navBarGroupShopsContainer;
            this.navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.navBarGroupQuery, this.navBarGroupShops });
            this.navBar.Dock = this.splitContainer.Dock = this.tabControl.Dock = this.pivotGrid.Dock = this.chartPies.Dock = this.splitContainerBars.Dock = this.chartBars1.Dock = this.chartBars2.Dock = DockStyle.Fill;
            this.splitContainerBars.Panel1.Controls.Add(this.chartBars1);
            this.splitContainerBars.Panel2.Controls.Add(this.chartBars2);
            this.tabPageDetail.Text = "分布明细";
            this.tabPageDetail.Controls.Add(this.pivotGrid);
            this.tabPagePie.Text = "饼图";
            this.tabPagePie.Controls.Add(this.chartPies);
            this.tabPageBars.Text = "柱图";
            this.tabPageBars.Controls.Add(this.splitContainerBars);
            this.tabControl.TabPages.AddRange(new TabPage[] { this.tabPageDetail, this.tabPagePie, this.tabPageBars });
            this.splitContainer.Panel1.Controls.Add(this.navBar);
            this.splitContainer.Panel2.Controls.Add(this.tabControl);
            this.splitContainer.SplitterPosition = 240;
            this.btnExport.Text = "导出";
            this.btnExport.Location = new System.Drawing.Point(10, 560);
            this.btnExport.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExport.Click += (s, e) => Report4RPT.Export(this.resultTable);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Padding = new Padding(0, 0, 0, 50);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.splitContainer);
            this.splitContainer.BringToFront();
            this.HeaderText = this.Text = "客户地域分布";
            this.Name = "FormReport4CustomerDistributing4Region";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 按建交日期范围、门店取客户所在的区域与城市商圈，交给透视表统计客户数量
        /// </summary>
        public override void OnCommit()
        {
            if (!isInitialized) return;
            System.Collections.Generic.Dictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            vConditions.Add("Start", pnlDateTimeScope.Start.ToString("yyyy-MM-dd HH:mm:ss"));
            vConditions.Add("End", pnlDateTimeScope.End.ToString("yyyy-MM-dd HH:mm:ss"));
            vConditions.Add("ShopCodes", ckbShops.SelectedShopCodes ?? "");
            // The table is held in a field as well as bound, so export works from this exact
            // result rather than from the grid.
            resultTable = Report4RPT.Query(typeof(Wellario.EMS.Models.CRM.Customer), "RPT_Report4CustomerDistributing4Region", vConditions);
            pivotGrid.DataSource = resultTable;
            isQueried = true;
        }

        static FormReport4CustomerDistributing4Region()
        {
            HappyToLogMsg.Startup();
        }
    }
}
