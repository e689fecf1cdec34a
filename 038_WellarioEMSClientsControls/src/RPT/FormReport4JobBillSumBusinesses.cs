/*
 * Pivot report of job bill business items: the constructor builds the condition panel, shop list
 * and pivot and pie tabs, then sets the date scope to month style; OnCommit queries
 * Report4GEN2_JobBillStatSumBusinesses by date, shops and customer group and binds the rows to the
 * pivot grid.
 */
namespace Wellario.EMS.ClientsControls.RPT
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraPivotGrid;
    using DevExpress.XtraLayout;
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.WinForms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.SRM;

    public sealed partial class FormReport4JobBillSumBusinesses : DXFrmTitle, IDXFrmTitle
    {
        public FormReport4JobBillSumBusinesses()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the date panel exists only then.
            _pnlDateTimeScope1.Active(DateTimeScopeStyle.Month_DateTime);
        }

        /// <summary>
        /// 按日期范围、门店、客户分组取工单经营项目的明细行，交给透视表汇总（选明细时按工单分列）
        /// </summary>
        public override void OnCommit()
        {
            System.Collections.Generic.Dictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            vConditions.Add("Start", _pnlDateTimeScope1.Start.ToString("yyyy-MM-dd HH:mm:ss"));
            vConditions.Add("End", _pnlDateTimeScope1.End.ToString("yyyy-MM-dd HH:mm:ss"));
            vConditions.Add("ShopCodes", _ckbShops1.SelectedShopCodes ?? "");
            vConditions.Add("GroupSpecCode", _cmbCustomerGroups.SelectedCustomerGroupSpecCode ?? "");
            // 明细：各工单的行分列；汇总：按门店、经营主项与子项合计
            _fldBillHead.Visible = _radioGroup显示汇总.SelectedIndex == 0;
            // Bound after the bill code field's visibility is set: index 0 shows it as a fourth
            // row field, index 1 hides it so rows group by shop and items alone.
            _pivotGridControl.DataSource = Report4RPT.Query(typeof(Wellario.EMS.Models.RPT.Report4GEN2_JobBillStatSumBusinesses), vConditions);
        }

        /// <summary>
        /// Field AreaIndex values follow array order; the bill code field goes last in the row area
        /// at index vRows.Length, which is 3.
        /// </summary>
        private void InitializeComponent()
        {
            this._components = new System.ComponentModel.Container();
            this._panelControl = new PanelControl();
            this._splitContainerControl = new SplitContainerControl();
            this._navBarControl = new NavBarControl();
            this._navBarGroup1Condition = new NavBarGroup("查询条件");
            this._navBarGroup2Shops = new NavBarGroup("门店");
            this._navBarGroupControlContainer1Condition = new NavBarGroupControlContainer();
            this._navBarGroupControlContainer2Shops = new NavBarGroupControlContainer();
            this._pnlDateTimeScope1 = new PnlDateTimeScope();
            this._labelControl5 = new LabelControl();
            this._cmbCustomerGroups = new CmbCustomerGroups();
            this._radioGroup显示汇总 = new RadioGroup();
            this._button查询 = new DXButton();
            this._butQueryClear = new ButQueryClear();
            this._ckbShops1 = new CkbShops();
            this._tabControl = new DevExpress.XtraTab.XtraTabControl();
            this._follow1 = new DevExpress.XtraTab.XtraTabPage();
            this._attach = new DevExpress.XtraTab.XtraTabPage();
            this._pivotGridControl = new PivotGridControl();
            this._pieChart = new DXChartPies();
            this.SuspendLayout();
            this._pnlDateTimeScope1.Location = new System.Drawing.Point(4, 4);
            this._pnlDateTimeScope1.OnScopeSelected += new System.EventHandler(this.Button修改_Click);
            this._labelControl5.Text = "客户分组";
            this._labelControl5.Location = new System.Drawing.Point(4, 124);
            this._cmbCustomerGroups.Location = new System.Drawing.Point(70, 122);
            this._radioGroup显示汇总.Location = new System.Drawing.Point(4, 150);
            this._radioGroup显示汇总.Size = new System.Drawing.Size(220, 26);
            this._radioGroup显示汇总.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(0, "明细"), new RadioGroupItem(1, "汇总") });
            this._radioGroup显示汇总.SelectedIndexChanged += new System.EventHandler(this.WrsMaximum_SelectedIndexChanged);
            this._button查询.Text = "查询";
            this._button查询.Location = new System.Drawing.Point(4, 182);
            this._button查询.Click += new System.EventHandler(this.Button查询_Click);
            this._butQueryClear.Location = new System.Drawing.Point(110, 182);
            this._butQueryClear.OnButtonQueryClicked += new System.EventHandler<System.EventArgs>(this.CommitHandler1);
            this._butQueryClear.OnButtonClearClicked += new System.EventHandler<System.EventArgs>(this.ResetAndCommitHandler);
            this._navBarGroupControlContainer1Condition.Controls.AddRange(new Control[] { this._pnlDateTimeScope1, this._labelControl5, this._cmbCustomerGroups, this._radioGroup显示汇总, this._button查询, this._butQueryClear });
            this._ckbShops1.Dock = DockStyle.Fill;
            this._navBarGroupControlContainer2Shops.Controls.Add(this._ckbShops1);
            this._navBarGroup1Condition.GroupStyle = this._navBarGroup2Shops.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this._navBarGroup1Condition.ControlContainer = this._navBarGroupControlContainer1Condition;
            this._navBarGroup1Condition.GroupClientHeight = 220;
            this._navBarGroup1Condition.Expanded = true;
            this._navBarGroup2Shops.ControlContainer = this._navBarGroupControlContainer2Shops;
            this._navBarControl.Groups.AddRange(new NavBarGroup[] { this._navBarGroup1Condition, this._navBarGroup2Shops });
            string[] vRows = { "连锁门店", "经营主项", "经营子项" }, vData = { "项目数量", "标售金额", "实售金额", "成本", "毛利" };
            for (int i = 0; i < vRows.Length; i++) this._pivotGridControl.Fields.Add(new PivotGridField(vRows[i], PivotArea.RowArea) { AreaIndex = i });
            for (int i = 0; i < vData.Length; i++) this._pivotGridControl.Fields.Add(new PivotGridField(vData[i], PivotArea.DataArea) { AreaIndex = i });
            this._fldBillHead = new PivotGridField("工单编号", PivotArea.RowArea) { AreaIndex = vRows.Length };
            this._pivotGridControl.Fields.Add(this._fldBillHead);
            this._navBarControl.Dock = this._splitContainerControl.Dock = this._panelControl.Dock = this._tabControl.Dock = this._pivotGridControl.Dock = this._pieChart.Dock = DockStyle.Fill;
            this._follow1.Text = "汇总";
            this._follow1.Controls.Add(this._pivotGridControl);
            this._attach.Text = "分布图";
            this._attach.Controls.Add(this._pieChart);
            this._tabControl.TabPages.AddRange(new TabPage[] { this._follow1, this._attach });
            this._splitContainerControl.Panel1.Controls.Add(this._navBarControl);
            this._splitContainerControl.Panel2.Controls.Add(this._tabControl);
            this._splitContainerControl.SplitterPosition = 260;
            this._panelControl.Controls.Add(this._splitContainerControl);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Padding = new Padding(0, 0, 0, 50);
            this.Controls.Add(this._panelControl);
            this._panelControl.BringToFront();
            this.HeaderText = this.Text = "工单经营项目汇总表";
            this.Name = "FormReport4JobBillSumBusinesses";
            this.ResumeLayout(false);
        }

        private void CommitHandler1(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler2(object sender, EventArgs e)
        {
            Commit();
        }

        private void ResetAndCommitHandler(object sender, EventArgs e)
        {
            ResetConditions();
            Commit();
        }

    }
}
