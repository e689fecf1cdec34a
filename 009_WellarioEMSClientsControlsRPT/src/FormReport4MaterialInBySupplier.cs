/*
 * Builds a purchase-receipt report by supplier with five navigation groups: a date scope, a
 * storehouse combo with two user combos, a CkbBilayers category list, a shop list, and query/clear
 * buttons. Results show as a detail grid and a supplier pie chart on two tabs. Date, category and
 * query-button events reach Condition_Changed, the user combos reach Option_Changed, and both
 * handlers commit. The grid's context-menu item calls RunQuery with null arguments, and export
 * passes the grid's data source to Report4RPT.Export.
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
    /// 报表：分供应商采购入库统计表
    /// </summary>
    public sealed partial class FormReport4MaterialInBySupplier : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private ToolStripMenuItem menuItem1;
        private PnlDateTimeScope pnlDateTimeScope;
        private DXDgvViewer dgvViewer;
        private ContextMenuStrip contextMenuStrip;
        private CmbMaterialStoreHouses cmbMaterialStoreHouses;
        /// <summary>
        /// cmbUsers1 and cmbUsers2 share the single purchase/review label and sit one row apart, at
        /// y 32 and y 60.
        /// </summary>
        private CmbUsers cmbUsers1;
        private CmbUsers cmbUsers2;
        private CkbBilayers ckbBilayers;
        private PanelControl panelControl;
        private SplitContainerControl splitContainerControl;
        private NavBarControl navBarControl;
        private NavBarGroup navBarGroupPurchase;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private NavBarGroupControlContainer navBarGroupControlContainer3;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private NavBarGroupControlContainer navBarGroupControlContainer4;
        private CkbShops ckbShops;
        private NavBarGroup navBarGroup2;
        private NavBarGroup navBarGroup3;
        private NavBarGroup navBarGroup4;
        private XtraTabControl xtraTabControl;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private DXChartPies chartPies;
        private NavBarGroupControlContainer navBarGroupControlContainer5;
        private NavBarGroup navBarGroup5;
        private DXButton btnExport;
        private ButQueryClear butQueryClear;

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        private void Condition_Changed(object sender, System.EventArgs e) { Commit(); }
        private void MenuItem_Click(object sender, System.EventArgs e) { RunQuery(null, null); }
 
        private void Option_Changed(object sender, System.EventArgs e) { Commit(); }
        /// <summary>
        /// Unlike the other handlers here, clearing only calls ResetConditions; no Commit follows
        /// in this handler.
        /// </summary>
        private void ButQueryClear_Clear(object sender, System.EventArgs e) { ResetConditions(); }

        /// <summary>
        /// 报表：分供应商采购入库统计表
        /// </summary>
        public FormReport4MaterialInBySupplier()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the scope panel exists and its OnScopeSelected
            // event already reaches Condition_Changed.
            pnlDateTimeScope.Active(DateTimeScopeStyle.Month_DateTime);
            //采购
            navBarGroupPurchase.Expanded = true;

        }
    
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuItem1 = new ToolStripMenuItem("查询");
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.pnlDateTimeScope = new PnlDateTimeScope();
            this.dgvViewer = new DXDgvViewer();
            this.cmbMaterialStoreHouses = new CmbMaterialStoreHouses();
            this.cmbUsers1 = new CmbUsers();
            this.cmbUsers2 = new CmbUsers();
            this.ckbBilayers = new CkbBilayers();
            this.panelControl = new PanelControl();
            this.splitContainerControl = new SplitContainerControl();
            this.navBarControl = new NavBarControl();
            this.navBarGroupPurchase = new NavBarGroup("采购");
            this.navBarGroup2 = new NavBarGroup("仓库与人员");
            this.navBarGroup3 = new NavBarGroup("耗材分类");
            this.navBarGroup4 = new NavBarGroup("门店");
            this.navBarGroup5 = new NavBarGroup("查询");
            this.navBarGroupControlContainer1 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer2 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer3 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer4 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer5 = new NavBarGroupControlContainer();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.ckbShops = new CkbShops();
            this.xtraTabControl = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.chartPies = new DXChartPies();
            this.btnExport = new DXButton();
            this.butQueryClear = new ButQueryClear();
            this.SuspendLayout();
            this.contextMenuStrip.Items.Add(this.menuItem1);
            this.menuItem1.Click += new System.EventHandler(this.MenuItem_Click);
            this.dgvViewer.ContextMenuStrip = this.contextMenuStrip;
            this.pnlDateTimeScope.Dock = DockStyle.Fill;
            this.pnlDateTimeScope.OnScopeSelected += new System.EventHandler(this.Condition_Changed);
            this.navBarGroupControlContainer1.Controls.Add(this.pnlDateTimeScope);
            this.labelControl1.Text = "仓库";
            this.labelControl1.Location = new System.Drawing.Point(4, 6);
            this.cmbMaterialStoreHouses.Location = new System.Drawing.Point(60, 4);
            this.labelControl2.Text = "采购/审核";
            this.labelControl2.Location = new System.Drawing.Point(4, 34);
            this.cmbUsers1.Location = new System.Drawing.Point(60, 32);
            this.cmbUsers2.Location = new System.Drawing.Point(60, 60);
            this.cmbUsers1.OnSelectedItemChanged += new System.EventHandler(this.Option_Changed);
            this.cmbUsers2.OnSelectedItemChanged += new System.EventHandler(this.Option_Changed);
            this.navBarGroupControlContainer2.Controls.AddRange(new Control[] { this.labelControl1, this.cmbMaterialStoreHouses, this.labelControl2, this.cmbUsers1, this.cmbUsers2 });
            this.ckbBilayers.Dock = DockStyle.Fill;
            this.ckbBilayers.OnSelectedChanged += new System.EventHandler<System.EventArgs>(this.Condition_Changed);
            this.navBarGroupControlContainer3.Controls.Add(this.ckbBilayers);
            this.ckbShops.Dock = DockStyle.Fill;
            this.navBarGroupControlContainer4.Controls.Add(this.ckbShops);
            this.butQueryClear.Dock = DockStyle.Fill;
            this.butQueryClear.OnButtonQueryClicked += new System.EventHandler<System.EventArgs>(this.Condition_Changed);
            this.butQueryClear.OnButtonClearClicked += new System.EventHandler<System.EventArgs>(this.ButQueryClear_Clear);
            this.navBarGroupControlContainer5.Controls.Add(this.butQueryClear);
            this.navBarGroupPurchase.GroupStyle = this.navBarGroup2.GroupStyle = this.navBarGroup3.GroupStyle = this.navBarGroup4.GroupStyle = this.navBarGroup5.GroupStyle = NavBarGroupStyle.ControlContainer;
            this.navBarGroupPurchase.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroupPurchase.GroupClientHeight = 120;
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.GroupClientHeight = 90;
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer3;
            this.navBarGroup4.ControlContainer = this.navBarGroupControlContainer4;
            this.navBarGroup5.ControlContainer = this.navBarGroupControlContainer5;
            this.navBarGroup5.Expanded = true;
            this.navBarControl.Groups.AddRange(new NavBarGroup[] { this.navBarGroupPurchase, this.navBarGroup2, this.navBarGroup3, this.navBarGroup4, this.navBarGroup5 });
            this.navBarControl.Dock = this.splitContainerControl.Dock = this.panelControl.Dock = this.xtraTabControl.Dock = DockStyle.Fill;
            this.dgvViewer.Dock = this.chartPies.Dock = DockStyle.Fill;
            this.xtraTabPage1.Text = "入库明细";
            this.xtraTabPage1.Controls.Add(this.dgvViewer);
            this.xtraTabPage2.Text = "供应商分布";
            this.xtraTabPage2.Controls.Add(this.chartPies);
            this.xtraTabControl.TabPages.AddRange(new TabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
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
            this.HeaderText = this.Text = "耗材按供应商入库统计";
            this.Name = "FormReport4MaterialInBySupplier";
            this.ResumeLayout(false);
        }
}
}
