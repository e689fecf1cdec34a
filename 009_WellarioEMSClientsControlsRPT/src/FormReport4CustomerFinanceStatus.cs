/*
 * Builds a customer financial-status form. The left bar holds an accounting-period picker,
 * customer-group and person-in-charge combos, a balance-only check box and a shop list. The right
 * tabs show a status grid plus pie charts for receivables and for deposits. Period, person and
 * check-box changes call Commit, and both context-menu items on the grid call RunQuery with null
 * arguments. Export sends the grid's data source to Report4RPT.Export.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.RPT
{
    /// <summary>
    /// 报表：客户财务状况总表
    /// </summary>
    public sealed partial class FormReport4CustomerFinanceStatus : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private DXDgvViewer dgvViewer;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem menuItem1;
        private ToolStripMenuItem menuItem2;
        private PnlAccPID pnlAccPID;
        private CmbCustomerGroups cmbCustomerGroups;
        private CheckEdit checkEdit;
        private PanelControl panelControl;
        private SplitContainerControl splitContainerControl;
        private NavBarControl navBarControl;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private XtraTabControl xtraTabControl;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage3;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private DXChartPies chartPies1;
        private DXChartPies chartPies2;
        private DXButton btnExport;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private NavBarGroup navBarGroup2;
        private CkbShops ckbShops;
        private LabelControl labelControl3;
        private CmbUsers4CustomerCharge cmbUsers4CustomerCharge;

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        /// <summary>
        /// Serves both the query and the refresh menu items, so the two entries behave identically.
        /// </summary>
        private void MenuItem_Click(object sender, System.EventArgs e) { RunQuery(null, null); }
        private void Condition_Changed(object sender, System.EventArgs e) { Commit(); }
    
        public FormReport4CustomerFinanceStatus()
        {
            InitializeComponent();
            // Runs after InitializeComponent, when Condition_Changed is already attached to the
            // period panel's OnSelectedScopeChanged event.
            pnlAccPID.SelectDefault();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvViewer = new DXDgvViewer();
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.menuItem1 = new ToolStripMenuItem("查询");
            this.menuItem2 = new ToolStripMenuItem("刷新");
            this.pnlAccPID = new PnlAccPID();
            this.cmbCustomerGroups = new CmbCustomerGroups();
            this.checkEdit = new CheckEdit();
            this.panelControl = new PanelControl();
            this.splitContainerControl = new SplitContainerControl();
            this.navBarControl = new NavBarControl();
            this.navBarGroup1 = new NavBarGroup("查询条件");
            this.navBarGroup2 = new NavBarGroup("门店");
            this.navBarGroupControlContainer1 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer2 = new NavBarGroupControlContainer();
            this.xtraTabControl = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.xtraTabPage3 = new XtraTabPage();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.chartPies1 = new DXChartPies();
            this.chartPies2 = new DXChartPies();
            this.btnExport = new DXButton();
            this.ckbShops = new CkbShops();
            this.cmbUsers4CustomerCharge = new CmbUsers4CustomerCharge();
            this.SuspendLayout();
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] { this.menuItem1, this.menuItem2 });
            this.menuItem1.Click += new System.EventHandler(this.MenuItem_Click);
            this.menuItem2.Click += new System.EventHandler(this.MenuItem_Click);
            this.dgvViewer.ContextMenuStrip = this.contextMenuStrip;
            this.labelControl1.Text = "会计期间";
            this.labelControl1.Location = new System.Drawing.Point(4, 6);
            this.pnlAccPID.Location = new System.Drawing.Point(4, 26);
            this.pnlAccPID.OnSelectedScopeChanged += new System.EventHandler(this.Condition_Changed);
            this.labelControl2.Text = "客户分组";
            this.labelControl2.Location = new System.Drawing.Point(4, 90);
            this.cmbCustomerGroups.Location = new System.Drawing.Point(70, 88);
            this.labelControl3.Text = "负责人员";
            this.labelControl3.Location = new System.Drawing.Point(4, 118);
            this.cmbUsers4CustomerCharge.Location = new System.Drawing.Point(70, 116);
            this.cmbUsers4CustomerCharge.OnSelectedItemChanged += new System.EventHandler(this.Condition_Changed);
            this.checkEdit.Text = "仅列出有余额的客户";
            this.checkEdit.Location = new System.Drawing.Point(4, 146);
            this.checkEdit.AutoSize = true;
            this.checkEdit.CheckedChanged += new System.EventHandler(this.Condition_Changed);
            this.navBarGroupControlContainer1.Controls.AddRange(new Control[] { this.labelControl1, this.pnlAccPID, this.labelControl2, this.cmbCustomerGroups, this.labelControl3, this.cmbUsers4CustomerCharge, this.checkEdit });
            this.ckbShops.Dock = DockStyle.Fill;
            this.navBarGroupControlContainer2.Controls.Add(this.ckbShops);
            this.navBarGroup1.GroupStyle = this.navBarGroup2.GroupStyle = NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.GroupClientHeight = 180;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarControl.Groups.AddRange(new NavBarGroup[] { this.navBarGroup1, this.navBarGroup2 });
            this.navBarControl.Dock = this.splitContainerControl.Dock = this.panelControl.Dock = this.xtraTabControl.Dock = DockStyle.Fill;
            this.dgvViewer.Dock = this.chartPies1.Dock = this.chartPies2.Dock = DockStyle.Fill;
            this.xtraTabPage1.Text = "财务状况";
            this.xtraTabPage1.Controls.Add(this.dgvViewer);
            this.xtraTabPage2.Text = "应收分布";
            this.xtraTabPage2.Controls.Add(this.chartPies1);
            this.xtraTabPage3.Text = "预存分布";
            this.xtraTabPage3.Controls.Add(this.chartPies2);
            this.xtraTabControl.TabPages.AddRange(new TabPage[] { this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3 });
            this.splitContainerControl.Panel1.Controls.Add(this.navBarControl);
            this.splitContainerControl.Panel2.Controls.Add(this.xtraTabControl);
            this.splitContainerControl.SplitterPosition = 260;
            this.panelControl.Controls.Add(this.splitContainerControl);
            this.btnExport.Text = "导出";
            this.btnExport.Location = new System.Drawing.Point(10, 560);
            this.btnExport.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExport.Click += (s, e) => Report4RPT.Export(this.dgvViewer.DataSource);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Padding = new Padding(0, 0, 0, 50);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.panelControl);
            this.panelControl.BringToFront();
            this.HeaderText = this.Text = "客户财务状况总表";
            this.Name = "FormReport4CustomerFinanceStatus";
            this.ResumeLayout(false);
        }
}
}
