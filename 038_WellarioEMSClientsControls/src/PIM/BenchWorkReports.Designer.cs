using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.Models.PIM;
namespace Wellario.EMS.ClientsControls.PIM
{
    /// <summary>
    ///     快速练习台：编辑或查看工作汇报单
    /// </summary>
    public sealed partial class BenchWorkReports : BenchQuery, IBenchQuery, IBench
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dgvViewer;
        private Wellario.EMS.BusiWinForms.PnlDateTimeScope pnlDateTimeScope;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit2;
        private Wellario.EMS.BusiWinForms.ButQueryClear butQueryClear;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl5;

        #endregion Fields

        #region Methods

        public BenchWorkReports()
        {
            InitializeComponent();
        }

        public override void OnPrepareControlsAfterShown()
        {
            pnlDateTimeScope.Active(DateTimeScopeStyle.All);
        }

        /// <summary>按条件查询工作汇报：期间、主题、内容、汇报人、接收人</summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            System.Collections.Generic.IDictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            if (pnlDateTimeScope.Style != DateTimeScopeStyle.All)
            {
                vConditions.Add("Sys4CreateTime >=", pnlDateTimeScope.Start);
                vConditions.Add("Sys4CreateTime <=", pnlDateTimeScope.End);
            }
            if (textEdit1.Text.Length > 0) vConditions.Add("Title LIKE", "%" + textEdit1.Text + "%");
            if (textEdit2.Text.Length > 0) vConditions.Add("Description LIKE", "%" + textEdit2.Text + "%");
            if (textEdit3.Text.Length > 0) vConditions.Add("ReplyInformation LIKE", "%" + textEdit3.Text + "%");
            if (!string.IsNullOrEmpty(cmbUsers1.UserCode)) vConditions.Add("ChargeUserCode", cmbUsers1.UserCode);
            if (!string.IsNullOrEmpty(cmbUsers2.UserCode)) vConditions.Add("RecieveUserCode", cmbUsers2.UserCode);
            return Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(WorkReport).FullName, "", vConditions, "Sys4CreateTime DESC");
        }

        public override void OnClearCondition()
        {
            pnlDateTimeScope.Active(DateTimeScopeStyle.All);
            textEdit1.Text = textEdit2.Text = textEdit3.Text = "";
            cmbUsers1.EditValue = cmbUsers2.EditValue = null;
        }

        private void textEditWorkReportNumber_CustomerID(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        /// <summary>打开选中的工作汇报</summary>
        private void OpenWorkReport(object sender, System.EventArgs e)
        {
            string vId = dgvViewer.SelectedKeyValue;
            if (string.IsNullOrEmpty(vId)) return;
            Dalsalia.Common.Interoperation.Result vResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnLoad(typeof(WorkReport).FullName, new System.Guid(vId));
            if (vResult.Succeed && vResult.Data is WorkReport) FormProceeding.Present((WorkReport)vResult.Data);
            else this.NotifyMessage(vResult.ErrorExplanation);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.pnlDateTimeScope = new Wellario.EMS.BusiWinForms.PnlDateTimeScope();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbUsers1 = new Wellario.EMS.BusiWinForms.CmbUsers();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbUsers2 = new Wellario.EMS.BusiWinForms.CmbUsers();
            this.butQueryClear = new Wellario.EMS.BusiWinForms.ButQueryClear();
            this.dgvViewer = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem("新建汇报(&N)");
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem("查询(&Q)");
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem("清除条件(&C)");
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem("查看(&V)");
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.SuspendLayout();
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.SplitterDistance = 260;
            this.splitContainerControl.Panel1.Controls.Add(this.navBarControl);
            this.splitContainerControl.Panel2.Controls.Add(this.dgvViewer);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.navBarGroup1, this.navBarGroup2 });
            this.navBarGroup1.Caption = "期间";
            this.navBarGroup2.Caption = "汇报";
            DevExpress.XtraNavBar.NavBarGroup[] vGroups = { navBarGroup1, navBarGroup2 };
            DevExpress.XtraNavBar.NavBarGroupControlContainer[] vContainers = { navBarGroupControlContainer1, navBarGroupControlContainer2 };
            System.Windows.Forms.Control[][] vRows = {
                new System.Windows.Forms.Control[] { pnlDateTimeScope },
                new System.Windows.Forms.Control[] { labelControl1, textEdit1, labelControl4, textEdit2, labelControl5, textEdit3, labelControl2, cmbUsers1, labelControl3, cmbUsers2, butQueryClear } };
            for (int i = 0; i < vGroups.Length; i++)
            {
                vGroups[i].GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
                vGroups[i].ControlContainer = vContainers[i];
                vGroups[i].Expanded = true;
                int y = 4;
                foreach (System.Windows.Forms.Control vControl in vRows[i])
                {
                    vControl.SetBounds(4, y, 240, vControl is DevExpress.XtraEditors.LabelControl ? 18 : vControl.Height);
                    y += vControl.Height + 4;
                    vContainers[i].Controls.Add(vControl);
                }
                vGroups[i].GroupClientHeight = y;
            }
            this.labelControl1.Text = "主题";
            this.labelControl4.Text = "内容";
            this.labelControl5.Text = "回复";
            this.labelControl2.Text = "汇报人";
            this.labelControl3.Text = "接收人";
            this.dgvViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvViewer.KeyColumnName = "Id";
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripSeparator1, this.toolStripMenuItem2, this.toolStripSeparator2, this.toolStripMenuItem3, this.toolStripMenuItem4, this.toolStripSeparator3 });
            this.dgvViewer.ContextMenuStrip = this.contextMenuStrip;
            this.textEdit1.Enter += new System.EventHandler(this.textEditWorkReportNumber_Enter);
            this.textEdit2.Enter += new System.EventHandler(this.OnEnter);
            this.textEdit3.Leave += new System.EventHandler(this.pubComboBoxQuery_SelectedIndexChanged);
            this.cmbUsers1.OnSelectedItemChanged += new System.EventHandler(this.comboBoxEditEntryEmployee_Enter);
            this.cmbUsers2.OnSelectedItemChanged += new System.EventHandler(this.customerComboBoxEdit_SelectedIndexChanged);
            this.pnlDateTimeScope.OnScopeSelected += new System.EventHandler(this.PubOnValueChanged);
            this.butQueryClear.Click += new System.EventHandler(this.PubOnValueChanged);
            this.toolStripMenuItem1.Click += new System.EventHandler(this.CreateWorkReport);
            this.toolStripMenuItem2.Click += new System.EventHandler(this.PubOnValueChanged);
            this.toolStripMenuItem3.Click += new System.EventHandler(this.OnQueryClearClick);
            this.toolStripMenuItem4.Click += new System.EventHandler(this.OpenWorkReport);
            this.dgvViewer.OnUserStrike += new System.EventHandler<System.EventArgs>(this.OpenWorkReport);
            this.Controls.Add(this.splitContainerControl);
            this.Name = "BenchWorkReports";
            this.Title = "工作汇报";
            this.ResumeLayout(false);
        }

        private void customerComboBoxEdit_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.textEditWorkReportNumber_CustomerID(null, null);
        }

        private void OnEnter(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void textEditWorkReportNumber_Enter(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void comboBoxEditEntryEmployee_Enter(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void CreateWorkReport(object sender, System.EventArgs e)
        {
            var workReport = new WorkReport();
            FormProceeding.Present(workReport);
        }

        private void pubComboBoxQuery_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.Query();
        }

        private void PubOnValueChanged(object sender, System.EventArgs e)
        {
            this.Query();
        }

        private void OnQueryClearClick(object sender, System.EventArgs e)
        {
            this.ClearCondition();
            this.QueryAutoImmediately();
        }

        #endregion Methods
    }
}
