/*
 * Builds a subsidiary-ledger form filtered by account, accounting-period range, summary keyword,
 * shop and debit/credit side. Results appear in a grid whose context-menu item calls RunQuery with
 * null arguments. Changing the period, the shop or either side box calls Commit, while changing
 * the account calls ResetConditions before Commit. Export sends the grid's data source to
 * Report4RPT.Export.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Dalsalia.Data.Models;

namespace Wellario.EMS.ClientsControls.RPT
{
    /// <summary>
    /// 报表：科目明细账统计表
    /// </summary>
    public sealed partial class FormReport4FAMSubsidiaryLedger : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private ContextMenuStrip contextMenuStrip;
        private DXDgvViewer dgvViewer;
        private CmbAccounts cmbAccounts;
        private ToolStripMenuItem menuItem;
        private PnlAccPIDScope pnlAccPIDScope;
        private DXTextEdit txtKeyword;
        private PanelControl panelControl;
        private SplitContainerControl splitContainerControl;
        private NavBarControl navBarControl;
        private NavBarGroup navBarGroup;
        private NavBarGroupControlContainer navBarGroupControlContainer;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        /// <summary>
        /// The debit and credit boxes both start checked, and a change to either one calls
        /// Option_Changed.
        /// </summary>
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private DXButton btnExport;
        private CmbShops cmbShops;
        private LabelControl labelControl3;
        private string queryText;
        private bool loaded;

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        private void Condition_Changed(object sender, System.EventArgs e) { Commit(); }
        private void MenuItem_Click(object sender, System.EventArgs e) { RunQuery(null, null); }

        private void Account_Changed(object sender, System.EventArgs e) { ResetConditions(); Commit(); }
        private void Option_Changed(object sender, System.EventArgs e) { Commit(); }
    
        public FormReport4FAMSubsidiaryLedger()
        {
            InitializeComponent();
            // Runs after InitializeComponent, when the scope panel exists and Condition_Changed is
            // wired to it.
            pnlAccPIDScope.SelectDefault();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.menuItem = new ToolStripMenuItem("查询");
            this.dgvViewer = new DXDgvViewer();
            this.cmbAccounts = new CmbAccounts();
            this.pnlAccPIDScope = new PnlAccPIDScope();
            this.txtKeyword = new DXTextEdit();
            this.panelControl = new PanelControl();
            this.splitContainerControl = new SplitContainerControl();
            this.navBarControl = new NavBarControl();
            this.navBarGroup = new NavBarGroup("查询条件");
            this.navBarGroupControlContainer = new NavBarGroupControlContainer();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.checkEdit1 = new CheckEdit();
            this.checkEdit2 = new CheckEdit();
            this.btnExport = new DXButton();
            this.cmbShops = new CmbShops();
            this.SuspendLayout();
            this.contextMenuStrip.Items.Add(this.menuItem);
            this.menuItem.Click += new System.EventHandler(this.MenuItem_Click);
            this.dgvViewer.ContextMenuStrip = this.contextMenuStrip;
            this.labelControl1.Text = "科目";
            this.labelControl1.Location = new System.Drawing.Point(4, 6);
            this.cmbAccounts.Location = new System.Drawing.Point(60, 4);
            this.cmbAccounts.OnSelectedItemChanged += new System.EventHandler(this.Account_Changed);
            this.pnlAccPIDScope.Location = new System.Drawing.Point(4, 32);
            this.pnlAccPIDScope.OnSelectedScopeChanged += new System.EventHandler(this.Condition_Changed);
            this.labelControl2.Text = "摘要";
            this.labelControl2.Location = new System.Drawing.Point(4, 96);
            this.txtKeyword.Location = new System.Drawing.Point(60, 94);
            this.labelControl3.Text = "门店";
            this.labelControl3.Location = new System.Drawing.Point(4, 124);
            this.cmbShops.Location = new System.Drawing.Point(60, 122);
            this.cmbShops.EditValueChanged += new System.EventHandler(this.Condition_Changed);
            this.checkEdit1.Text = "借方";
            this.checkEdit1.Checked = true;
            this.checkEdit1.Location = new System.Drawing.Point(4, 150);
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.Option_Changed);
            this.checkEdit2.Text = "贷方";
            this.checkEdit2.Checked = true;
            this.checkEdit2.Location = new System.Drawing.Point(110, 150);
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.Option_Changed);
            this.navBarGroupControlContainer.Controls.AddRange(new Control[] { this.labelControl1, this.cmbAccounts, this.pnlAccPIDScope, this.labelControl2, this.txtKeyword, this.labelControl3, this.cmbShops, this.checkEdit1, this.checkEdit2 });
            this.navBarGroup.GroupStyle = NavBarGroupStyle.ControlContainer;
            this.navBarGroup.ControlContainer = this.navBarGroupControlContainer;
            this.navBarGroup.GroupClientHeight = 180;
            this.navBarGroup.Expanded = true;
            this.navBarControl.Groups.Add(this.navBarGroup);
            this.navBarControl.Dock = this.splitContainerControl.Dock = this.panelControl.Dock = this.dgvViewer.Dock = DockStyle.Fill;
            this.splitContainerControl.Panel1.Controls.Add(this.navBarControl);
            this.splitContainerControl.Panel2.Controls.Add(this.dgvViewer);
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
            this.HeaderText = this.Text = "科目明细账";
            this.Name = "FormReport4FAMSubsidiaryLedger";
            this.ResumeLayout(false);
        }
}
}
