/*
 * Shows how many customers whose relationship started in a chosen date range, optionally limited
 * to selected stores, fall under each classification value, in a pivot grid. The date panel's
 * scope selection, the query button and the clear button in the left nav bar all call Commit;
 * clear runs ResetConditions first. OnCommit packs the range and store codes into a condition
 * dictionary, runs the named report query for the customer model and binds the returned table to
 * the grid. The export button sends the grid's source back to Report4RPT; the as-cast yields null
 * when that source is not a DataTable.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using Wellario.Common.WinForms4DXperience;
using DevExpress.XtraNavBar;

namespace Wellario.EMS.ClientsControls.RPT
{
    public partial class FormReport4CustomerDistributing4EnumTypes : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private DXButton btnExport;
        private PivotGridControl pivotGrid;
        private PivotGridField pivotGridField1;
        private PivotGridField pivotGridField2;
        private PivotGridField pivotGridField3;
        private PivotGridField pivotGridField4;
        private PivotGridField pivotGridField5;
        private PivotGridField pivotGridField6;
        private PivotGridField pivotGridField7;
        private PivotGridField pivotGridField8;
        private PivotGridField pivotGridField9;
        private PivotGridField pivotGridField10;
        private PivotGridField pivotGridField11;
        private PivotGridField pivotGridField12;
        private PivotGridField pivotGridField13;
        private PivotGridField pivotGridField14;
        private PivotGridField pivotGridField15;
        private SplitContainerControl splitContainer;
        private NavBarControl navBar;
        private NavBarGroup navBarGroupQuery;
        private NavBarGroupControlContainer navBarGroupQueryContainer;
        private Wellario.EMS.BusiWinForms.ButQueryClear butQueryClear;
        private Wellario.EMS.BusiWinForms.PnlDateTimeScope pnlDateTimeScope;
        private NavBarGroupControlContainer navBarGroupShopsContainer;
        private NavBarGroup navBarGroupShops;
        private Wellario.EMS.BusiWinForms.CkbShops ckbShops;
        /// <summary>
        /// Set only at the end of the constructor, after Active has configured the date panel;
        /// while it is false OnCommit returns at once, so nothing is queried if it is reached
        /// during construction.
        /// </summary>
        private bool isInitialized;
        private bool isQueried;
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        public FormReport4CustomerDistributing4EnumTypes()
        {
            InitializeComponent();
            pnlDateTimeScope.Active(Wellario.EMS.BusiWinForms.DateTimeScopeStyle.Month_DateTime);
            isInitialized = true;
        }

        /// <summary>
        /// Each pivot field name must match a column name in the result table: five row fields,
        /// nine column fields and one data field. The form is 900 by 600 with 50 pixels of bottom
        /// padding, so the filled split container ends at 550 and the export button at y 560 sits
        /// in the strip below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnExport = new DXButton();
            this.pivotGrid = new PivotGridControl();
            this.pivotGridField1 = new PivotGridField("连锁门店", PivotArea.RowArea) { AreaIndex = 0 };
            this.pivotGridField2 = new PivotGridField("客户分组", PivotArea.RowArea) { AreaIndex = 1 };
            this.pivotGridField3 = new PivotGridField("信用等级", PivotArea.ColumnArea) { AreaIndex = 0 };
            this.pivotGridField4 = new PivotGridField("所属行业", PivotArea.ColumnArea) { AreaIndex = 1 };
            this.pivotGridField5 = new PivotGridField("客户关系", PivotArea.ColumnArea) { AreaIndex = 2 };
            this.pivotGridField6 = new PivotGridField("客户来源", PivotArea.ColumnArea) { AreaIndex = 3 };
            this.pivotGridField7 = new PivotGridField("客户价值", PivotArea.ColumnArea) { AreaIndex = 4 };
            this.pivotGridField8 = new PivotGridField("人员规模", PivotArea.ColumnArea) { AreaIndex = 5 };
            this.pivotGridField9 = new PivotGridField("组织类型", PivotArea.ColumnArea) { AreaIndex = 6 };
            this.pivotGridField10 = new PivotGridField("项目类型", PivotArea.ColumnArea) { AreaIndex = 7 };
            this.pivotGridField11 = new PivotGridField("项目进度", PivotArea.ColumnArea) { AreaIndex = 8 };
            this.pivotGridField12 = new PivotGridField("销售负责", PivotArea.RowArea) { AreaIndex = 2 };
            this.pivotGridField13 = new PivotGridField("服务负责", PivotArea.RowArea) { AreaIndex = 3 };
            this.pivotGridField14 = new PivotGridField("建交月份", PivotArea.RowArea) { AreaIndex = 4 };
            this.pivotGridField15 = new PivotGridField("客户数量", PivotArea.DataArea) { AreaIndex = 0 };
            this.splitContainer = new SplitContainerControl();
            this.navBar = new NavBarControl();
            this.navBarGroupQuery = new NavBarGroup("查询条件");
            this.navBarGroupShops = new NavBarGroup("门店");
            this.navBarGroupQueryContainer = new NavBarGroupControlContainer();
            this.navBarGroupShopsContainer = new NavBarGroupControlContainer();
            this.butQueryClear = new Wellario.EMS.BusiWinForms.ButQueryClear();
            this.pnlDateTimeScope = new Wellario.EMS.BusiWinForms.PnlDateTimeScope();
            this.ckbShops = new Wellario.EMS.BusiWinForms.CkbShops();
            this.SuspendLayout();
            this.pivotGrid.Fields.AddRange(new PivotGridField[] { this.pivotGridField1, this.pivotGridField2, this.pivotGridField3, this.pivotGridField4, this.pivotGridField5, this.pivotGridField6, this.pivotGridField7, this.pivotGridField8, this.pivotGridField9, this.pivotGridField10, this.pivotGridField11, this.pivotGridField12, this.pivotGridField13, this.pivotGridField14, this.pivotGridField15 });
            this.pnlDateTimeScope.Title = "建交日期";
            this.pnlDateTimeScope.Dock = DockStyle.Top;
            this.pnlDateTimeScope.OnScopeSelected += (s, e) => Commit();
            this.butQueryClear.Dock = DockStyle.Bottom;
            this.butQueryClear.OnButtonQueryClicked += (s, e) => Commit();
            this.butQueryClear.OnButtonClearClicked += (s, e) => { ResetConditions(); Commit(); };
            this.navBarGroupQueryContainer.Controls.AddRange(new Control[] { this.butQueryClear, this.pnlDateTimeScope });
            this.ckbShops.Dock = DockStyle.Fill;
            this.navBarGroupShopsContainer.Controls.Add(this.ckbShops);
            this.navBarGroupQuery.GroupStyle = this.navBarGroupShops.GroupStyle = NavBarGroupStyle.ControlContainer;
            this.navBarGroupQuery.ControlContainer = this.navBarGroupQueryContainer;
            this.navBarGroupQuery.GroupClientHeight = 160;
            this.navBarGroupQuery.Expanded = true;
            this.navBarGroupShops.ControlContainer = this.navBarGroupShopsContainer;
            this.navBar.Groups.AddRange(new NavBarGroup[] { this.navBarGroupQuery, this.navBarGroupShops });
            this.navBar.Dock = this.splitContainer.Dock = this.pivotGrid.Dock = DockStyle.Fill;
            this.splitContainer.Panel1.Controls.Add(this.navBar);
            this.splitContainer.Panel2.Controls.Add(this.pivotGrid);
            this.splitContainer.SplitterPosition = 240;
            this.btnExport.Text = "导出";
            this.btnExport.Location = new System.Drawing.Point(10, 560);
            this.btnExport.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExport.Click += (s, e) => Report4RPT.Export(this.pivotGrid.DataSource as System.Data.DataTable);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Padding = new Padding(0, 0, 0, 50);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.splitContainer);
            this.splitContainer.BringToFront();
            this.HeaderText = this.Text = "客户分类分布";
            this.Name = "FormReport4CustomerDistributing4EnumTypes";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 按建交日期范围、门店取客户与其各分类（枚举）的名称，交给透视表按分类统计客户数量
        /// </summary>
        public override void OnCommit()
        {
            if (!isInitialized) return;
            System.Collections.Generic.Dictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            vConditions.Add("Start", pnlDateTimeScope.Start.ToString("yyyy-MM-dd HH:mm:ss"));
            vConditions.Add("End", pnlDateTimeScope.End.ToString("yyyy-MM-dd HH:mm:ss"));
            // A null store selection is sent as an empty string, so the ShopCodes key is always
            // present.
            vConditions.Add("ShopCodes", ckbShops.SelectedShopCodes ?? "");
            pivotGrid.DataSource = Report4RPT.Query(typeof(Wellario.EMS.Models.CRM.Customer), "RPT_Report4CustomerDistributing4EnumTypes", vConditions);
            isQueried = true;
        }

        static FormReport4CustomerDistributing4EnumTypes()
        {
            HappyToLogMsg.Startup();
        }
    }
}
