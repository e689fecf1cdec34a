/*
 * Builds a general-ledger form over a single grid. The left bar holds an accounting-period range,
 * a from/to account range, an account level and a balance-only option, and a second group holds a
 * shop combo. A user strike on a grid row opens the subsidiary ledger through EMSPresenter.FAM,
 * passing the value of the row's key column. Export passes the grid's data source to
 * Report4RPT.Export.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dalsalia.Data.Models;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models;

namespace Wellario.EMS.ClientsControls.RPT
{
    /// <summary>
    /// 报表：总账统计表
    /// </summary>
    public sealed partial class FormReport4FAMGeneralLedger : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private DXDgvViewer dgvViewer;
        private LabelControl labelControl1;
        private CmbAccounts cmbAccountsFrom;
        private PnlAccPIDScope pnlAccPIDScope;
        private CmbAccounts cmbAccountsTo;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        /// <summary>
        /// Declared as NumericUpDown but created as Wellario.Common.WinForms.Nud, so Nud must
        /// derive from NumericUpDown. It allows account levels 1 through 9 and starts at 1.
        /// </summary>
        private NumericUpDown numericUpDown;
        private CheckEdit checkEdit;
        private PanelControl panelControl;
        private SplitContainerControl splitContainerControl;
        private NavBarControl navBarControl;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private NavBarGroup navBarGroup2;
        private LabelControl labelControl4;
        private DXButton btnExport;
        private CmbShops cmbShops;
        private LabelControl labelControl5;

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        private void Condition_Changed(object sender, System.EventArgs e) {}
        private void Option_Changed(object sender, System.EventArgs e) { }
    
        public FormReport4FAMGeneralLedger()
        {
            InitializeComponent();
            // Runs after InitializeComponent, with the scope panel created and its
            // OnSelectedScopeChanged event already wired.
            pnlAccPIDScope.SelectDefault();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvViewer = new DXDgvViewer();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.cmbAccountsFrom = new CmbAccounts();
            this.cmbAccountsTo = new CmbAccounts();
            this.pnlAccPIDScope = new PnlAccPIDScope();
            this.numericUpDown = new Wellario.Common.WinForms.Nud();
            this.checkEdit = new CheckEdit();
            this.panelControl = new PanelControl();
            this.splitContainerControl = new SplitContainerControl();
            this.navBarControl = new NavBarControl();
            this.navBarGroup1 = new NavBarGroup("查询条件");
            this.navBarGroup2 = new NavBarGroup("门店");
            this.navBarGroupControlContainer1 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer2 = new NavBarGroupControlContainer();
            this.btnExport = new DXButton();
            this.cmbShops = new CmbShops();
            this.SuspendLayout();
            this.labelControl1.Text = "会计期间";
            this.labelControl1.Location = new System.Drawing.Point(4, 6);
            this.pnlAccPIDScope.Location = new System.Drawing.Point(4, 26);
            this.pnlAccPIDScope.OnSelectedScopeChanged += new System.EventHandler(this.Condition_Changed);
            this.labelControl2.Text = "科目从";
            this.labelControl2.Location = new System.Drawing.Point(4, 90);
            this.cmbAccountsFrom.Location = new System.Drawing.Point(60, 88);
            this.cmbAccountsFrom.OnSelectedItemChanged += new System.EventHandler(this.Condition_Changed);
            this.labelControl3.Text = "至";
            this.labelControl3.Location = new System.Drawing.Point(4, 118);
            this.cmbAccountsTo.Location = new System.Drawing.Point(60, 116);
            this.cmbAccountsTo.OnSelectedItemChanged += new System.EventHandler(this.Condition_Changed);
            this.labelControl4.Text = "科目级次";
            this.labelControl4.Location = new System.Drawing.Point(4, 146);
            this.numericUpDown.Location = new System.Drawing.Point(60, 144);
            this.numericUpDown.Minimum = 1;
            this.numericUpDown.Maximum = 9;
            this.numericUpDown.Value = 1;
            this.numericUpDown.ValueChanged += new System.EventHandler(this.Condition_Changed);
            this.checkEdit.Text = "只列出有余额或发生额的科目";
            this.checkEdit.AutoSize = true;
            this.checkEdit.Location = new System.Drawing.Point(4, 172);
            this.checkEdit.CheckedChanged += new System.EventHandler(this.Option_Changed);
            this.navBarGroupControlContainer1.Controls.AddRange(new Control[] { this.labelControl1, this.pnlAccPIDScope, this.labelControl2, this.cmbAccountsFrom, this.labelControl3, this.cmbAccountsTo, this.labelControl4, this.numericUpDown, this.checkEdit });
            this.labelControl5.Text = "门店";
            this.labelControl5.Location = new System.Drawing.Point(4, 6);
            this.cmbShops.Location = new System.Drawing.Point(60, 4);
            this.cmbShops.EditValueChanged += new System.EventHandler(this.Condition_Changed);
            this.navBarGroupControlContainer2.Controls.AddRange(new Control[] { this.labelControl5, this.cmbShops });
            this.navBarGroup1.GroupStyle = this.navBarGroup2.GroupStyle = NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.GroupClientHeight = 200;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarControl.Groups.AddRange(new NavBarGroup[] { this.navBarGroup1, this.navBarGroup2 });
            this.navBarControl.Dock = this.splitContainerControl.Dock = this.panelControl.Dock = this.dgvViewer.Dock = DockStyle.Fill;
            this.dgvViewer.KeyColumnName = "科目编号";
            this.dgvViewer.OnUserStrike += (s, e) => Wellario.EMS.ClientsCore.EMSPresenter.FAM.PresentFormReport4FAMSubsidiaryLedger(this, this.dgvViewer.SelectedKeyValue);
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
            this.HeaderText = this.Text = "总账";
            this.Name = "FormReport4FAMGeneralLedger";
            this.ResumeLayout(false);
        }
}
}
