/*
 * Builds a supplier monthly-close form. The left side holds a supplier keyword box, a
 * supplier-group enum list and a shop list. The right side has four tabs: the close-status grid,
 * pie charts for payables and for unsettled amounts, and a supplementary grid. Keyword edits call
 * Commit, group selections call Option_Changed, which also commits, and the query and refresh menu
 * items call RunQuery with null arguments. The constructor only builds the controls and runs no
 * query.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dalsalia.Data.Models;
using Wellario.Common.WinForms4DXperience;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.SRM
{
    /// <summary>
    /// 报表：供应商月结统计表
    /// </summary>
    public sealed partial class FormReport4SupplierMonthlyClose : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private DXDgvViewer dgvViewer1;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem menuItem1;
        private ToolStripMenuItem menuItem2;
        private ToolStripSeparator toolStripSeparator;
        private XtraTabControl xtraTabControl;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private DXChartPies chartPies1;
        /// <summary>
        /// This button and the context menu's export item both pass dgvViewer1's data source to
        /// Report4RPT.Export. The grid on the fourth tab, dgvViewer2, goes through neither path.
        /// </summary>
        private DXButton btnExport;
        private XtraTabPage xtraTabPage3;
        private DXChartPies chartPies2;
        private PanelControl panelControl;
        private SplitContainerControl splitContainerControl;
        private NavBarControl navBarControl;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private CkbShops ckbShops;
        private NavBarGroup navBarGroup1;
        private NavBarGroup navBarGroup2;
        private LstEnumItems lstEnumItems;
        private NavBarGroupControlContainer navBarGroupControlContainer3;
        private DXTextEdit txtKeyword;
        private LabelControl labelControl;
        private NavBarGroup navBarGroup3;
        private ToolStripMenuItem menuItem3;
        private XtraTabPage xtraTabPage4;
        private DXDgvViewer dgvViewer2;
        private bool loaded;

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        private void Condition_Changed(object sender, System.EventArgs e) { Commit(); }

        private void MenuItem_Click(object sender, System.EventArgs e) { RunQuery(null, null); }
        private void Option_Changed(object sender, System.EventArgs e) { Commit(); }

        public FormReport4SupplierMonthlyClose()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvViewer1 = new DXDgvViewer();
            this.dgvViewer2 = new DXDgvViewer();
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.menuItem1 = new ToolStripMenuItem("查询");
            this.menuItem2 = new ToolStripMenuItem("刷新");
            this.toolStripSeparator = new ToolStripSeparator();
            this.menuItem3 = new ToolStripMenuItem("导出");
            this.xtraTabControl = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.xtraTabPage3 = new XtraTabPage();
            this.xtraTabPage4 = new XtraTabPage();
            this.chartPies1 = new DXChartPies();
            this.chartPies2 = new DXChartPies();
            this.btnExport = new DXButton();
            this.panelControl = new PanelControl();
            this.splitContainerControl = new SplitContainerControl();
            this.navBarControl = new NavBarControl();
            this.navBarGroup1 = new NavBarGroup("查询条件");
            this.navBarGroup2 = new NavBarGroup("业务分组");
            this.navBarGroup3 = new NavBarGroup("门店");
            this.navBarGroupControlContainer1 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer2 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer3 = new NavBarGroupControlContainer();
            this.ckbShops = new CkbShops();
            this.lstEnumItems = new LstEnumItems();
            this.txtKeyword = new DXTextEdit();
            this.labelControl = new LabelControl();
            this.SuspendLayout();
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] { this.menuItem1, this.menuItem2, this.toolStripSeparator, this.menuItem3 });
            this.menuItem1.Click += new System.EventHandler(this.MenuItem_Click);
            this.menuItem2.Click += new System.EventHandler(this.MenuItem_Click);
            this.menuItem3.Click += (s, e) => RPT.Report4RPT.Export(this.dgvViewer1.DataSource);
            this.dgvViewer1.ContextMenuStrip = this.contextMenuStrip;
            this.labelControl.Text = "供应商";
            this.labelControl.Location = new System.Drawing.Point(4, 6);
            this.txtKeyword.Location = new System.Drawing.Point(60, 4);
            this.txtKeyword.EditValueChanged += new System.EventHandler(this.Condition_Changed);
            this.navBarGroupControlContainer1.Controls.AddRange(new Control[] { this.labelControl, this.txtKeyword });
            this.lstEnumItems.EnumSpecCode = "SRM_SupplierGroupSpec";
            this.lstEnumItems.Dock = this.ckbShops.Dock = DockStyle.Fill;
            this.lstEnumItems.OnSelectedChanged += new System.EventHandler<System.EventArgs>(this.Option_Changed);
            this.navBarGroupControlContainer2.Controls.Add(this.lstEnumItems);
            this.navBarGroupControlContainer3.Controls.Add(this.ckbShops);
            this.navBarGroup1.GroupStyle = this.navBarGroup2.GroupStyle = this.navBarGroup3.GroupStyle = NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.GroupClientHeight = 40;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer3;
            this.navBarControl.Groups.AddRange(new NavBarGroup[] { this.navBarGroup1, this.navBarGroup2, this.navBarGroup3 });
            this.navBarControl.Dock = this.splitContainerControl.Dock = this.panelControl.Dock = this.xtraTabControl.Dock = DockStyle.Fill;
            this.dgvViewer1.Dock = this.dgvViewer2.Dock = this.chartPies1.Dock = this.chartPies2.Dock = DockStyle.Fill;
            this.xtraTabPage1.Text = "月结状况";
            this.xtraTabPage1.Controls.Add(this.dgvViewer1);
            this.xtraTabPage2.Text = "应付分布";
            this.xtraTabPage2.Controls.Add(this.chartPies1);
            this.xtraTabPage3.Text = "未结分布";
            this.xtraTabPage3.Controls.Add(this.chartPies2);
            this.xtraTabPage4.Text = "附表";
            this.xtraTabPage4.Controls.Add(this.dgvViewer2);
            this.xtraTabControl.TabPages.AddRange(new TabPage[] { this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3, this.xtraTabPage4 });
            this.splitContainerControl.Panel1.Controls.Add(this.navBarControl);
            this.splitContainerControl.Panel2.Controls.Add(this.xtraTabControl);
            this.splitContainerControl.SplitterPosition = 240;
            this.panelControl.Controls.Add(this.splitContainerControl);
            this.btnExport.Text = "导出";
            this.btnExport.Location = new System.Drawing.Point(10, 560);
            this.btnExport.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExport.Click += (s, e) => RPT.Report4RPT.Export(this.dgvViewer1.DataSource);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Padding = new Padding(0, 0, 0, 50);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.panelControl);
            this.panelControl.BringToFront();
            this.HeaderText = this.Text = "供应商月结报表";
            this.Name = "FormReport4SupplierMonthlyClose";
            this.ResumeLayout(false);
        }
    }
}
