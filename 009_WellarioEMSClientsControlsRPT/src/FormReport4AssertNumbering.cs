/*
 * Builds an equipment meter-reading report in a DevExpress pivot grid. The left navigation bar
 * holds a date scope with query/clear buttons and a shop check list. Date-scope changes and shop
 * ticks call Commit, and clearing calls ResetConditions and then Commit. The export button casts
 * the pivot's data source to DataTable, so any other source type reaches Report4RPT.Export as
 * null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.EMS.Models;
using DevExpress.Data;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
namespace Wellario.EMS.ClientsControls.RPT
{
    /// <summary>
    /// 报表：在线编号清单
    /// </summary>
    public partial class FormReport4AssertNumbering : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private PnlDateTimeScope pnlDateTimeScope;
        private PanelControl panelControl;
        private SplitContainerControl splitContainerControl;
        private NavBarControl navBarControl;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private DXButton btnExport;
        private ButQueryClear butQueryClear;
        private PivotGridControl pivotGridControl;
        /// <summary>
        /// Fields 1 to 4 form the row hierarchy (shop, equipment number, equipment name, counting
        /// item) and field 6 is the business-date column axis. Fields 5 and 16 are filters, and
        /// fields 7 to 15 are the nine data measures in AreaIndex order 0 to 8.
        /// </summary>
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
        private NavBarGroup navBarGroup2;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private CkbShops ckbShops;
        private PivotGridField pivotGridField16;

        public bool OnConfirmClose()
        {
            return true;
        }

        private void Condition_Changed(object sender, System.EventArgs e) { Commit(); }
        /// <summary>
        /// The reset has to come before Commit so that the cleared conditions, not the previous
        /// ones, are committed.
        /// </summary>
        private void ButQueryClear_Clear(object sender, System.EventArgs e) { ResetConditions(); Commit(); }
        private void Control_Validating(object sender, System.ComponentModel.CancelEventArgs e) { }
        private void Option_Changed(object sender, System.EventArgs e) { Commit(); }

        public FormReport4AssertNumbering()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the panel exists and Condition_Changed is already
            // attached to its OnScopeSelected event.
            pnlDateTimeScope.Active(DateTimeScopeStyle.Month_DateTime);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlDateTimeScope = new PnlDateTimeScope();
            this.panelControl = new PanelControl();
            this.splitContainerControl = new SplitContainerControl();
            this.navBarControl = new NavBarControl();
            this.navBarGroup1 = new NavBarGroup("查询条件");
            this.navBarGroup2 = new NavBarGroup("门店");
            this.navBarGroupControlContainer1 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer2 = new NavBarGroupControlContainer();
            this.btnExport = new DXButton();
            this.butQueryClear = new ButQueryClear();
            this.ckbShops = new CkbShops();
            this.pivotGridControl = new PivotGridControl();
            this.pivotGridField1 = new PivotGridField("连锁门店", PivotArea.RowArea) { AreaIndex = 0 };
            this.pivotGridField2 = new PivotGridField("设备编号", PivotArea.RowArea) { AreaIndex = 1 };
            this.pivotGridField3 = new PivotGridField("设备名称", PivotArea.RowArea) { AreaIndex = 2 };
            this.pivotGridField4 = new PivotGridField("计数项目", PivotArea.RowArea) { AreaIndex = 3 };
            this.pivotGridField5 = new PivotGridField("抄表单号", PivotArea.FilterArea) { AreaIndex = 0 };
            this.pivotGridField6 = new PivotGridField("业务日期", PivotArea.ColumnArea) { AreaIndex = 0 };
            this.pivotGridField7 = new PivotGridField("上轮抄表", PivotArea.DataArea) { AreaIndex = 0 };
            this.pivotGridField8 = new PivotGridField("本轮抄表", PivotArea.DataArea) { AreaIndex = 1 };
            this.pivotGridField9 = new PivotGridField("本轮走数", PivotArea.DataArea) { AreaIndex = 2 };
            this.pivotGridField10 = new PivotGridField("生产数量", PivotArea.DataArea) { AreaIndex = 3 };
            this.pivotGridField11 = new PivotGridField("生产浪费", PivotArea.DataArea) { AreaIndex = 4 };
            this.pivotGridField12 = new PivotGridField("抄表浪费", PivotArea.DataArea) { AreaIndex = 5 };
            this.pivotGridField13 = new PivotGridField("减免数量", PivotArea.DataArea) { AreaIndex = 6 };
            this.pivotGridField14 = new PivotGridField("抄表单价", PivotArea.DataArea) { AreaIndex = 7 };
            this.pivotGridField15 = new PivotGridField("抄表费用", PivotArea.DataArea) { AreaIndex = 8 };
            this.pivotGridField16 = new PivotGridField("抄表备注", PivotArea.FilterArea) { AreaIndex = 1 };
            this.SuspendLayout();
            this.pivotGridControl.Fields.AddRange(new PivotGridField[] { this.pivotGridField1, this.pivotGridField2, this.pivotGridField3, this.pivotGridField4, this.pivotGridField5, this.pivotGridField6, this.pivotGridField7, this.pivotGridField8, this.pivotGridField9, this.pivotGridField10, this.pivotGridField11, this.pivotGridField12, this.pivotGridField13, this.pivotGridField14, this.pivotGridField15, this.pivotGridField16 });
            this.pnlDateTimeScope.Dock = DockStyle.Top;
            this.pnlDateTimeScope.OnScopeSelected += new System.EventHandler(this.Condition_Changed);
            this.pnlDateTimeScope.Validating += new CancelEventHandler(this.Control_Validating);
            this.butQueryClear.Dock = DockStyle.Bottom;
            this.butQueryClear.OnButtonQueryClicked += new System.EventHandler<System.EventArgs>(this.CommitHandler1);
            this.butQueryClear.OnButtonClearClicked += new System.EventHandler<System.EventArgs>(this.ButQueryClear_Clear);
            this.navBarGroupControlContainer1.Controls.AddRange(new Control[] { this.butQueryClear, this.pnlDateTimeScope });
            this.ckbShops.Dock = DockStyle.Fill;
            this.ckbShops.ItemCheck += new ItemCheckEventHandler(this.Option_Changed);
            this.navBarGroupControlContainer2.Controls.Add(this.ckbShops);
            this.navBarGroup1.GroupStyle = this.navBarGroup2.GroupStyle = NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.GroupClientHeight = 160;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarControl.Groups.AddRange(new NavBarGroup[] { this.navBarGroup1, this.navBarGroup2 });
            this.navBarControl.Dock = this.splitContainerControl.Dock = this.panelControl.Dock = this.pivotGridControl.Dock = DockStyle.Fill;
            this.splitContainerControl.Panel1.Controls.Add(this.navBarControl);
            this.splitContainerControl.Panel2.Controls.Add(this.pivotGridControl);
            this.splitContainerControl.SplitterPosition = 240;
            this.panelControl.Controls.Add(this.splitContainerControl);
            this.btnExport.Text = "导出";
            this.btnExport.Location = new System.Drawing.Point(10, 560);
            this.btnExport.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExport.Click += (s, e) => Report4RPT.Export(this.pivotGridControl.DataSource as System.Data.DataTable);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Padding = new Padding(0, 0, 0, 50);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.panelControl);
            this.panelControl.BringToFront();
            this.HeaderText = this.Text = "设备抄表清单";
            this.Name = "FormReport4AssertNumbering";
            this.ResumeLayout(false);
        }
    }
}
