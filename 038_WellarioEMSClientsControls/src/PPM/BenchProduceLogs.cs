/*
 * A production-log query bench. InitializeComponent builds a left navigation bar with three groups
 * (operator and time, log text fields, shops) topped by a query/clear button. On the right it puts
 * the result grid over a bottom label. OnQuery always bounds the creation time and adds the
 * operator and the three contains filters only when filled. Double-clicking a row opens
 * FormProduceLog for that row's job bill and re-queries when it closes. JobBillCode lets a caller
 * preset the job-bill filter.
 */
namespace Wellario.EMS.ClientsControls.PPM
{
    public sealed partial class BenchProduceLogs : Wellario.EMS.BusiWinForms.Benchs.BenchQuery, Wellario.EMS.BusiWinForms.Benchs.IBenchQuery, Wellario.EMS.BusiWinForms.Benchs.IBench
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripSeparator tssSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopy;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dgvViewer4Logs;
        private System.Windows.Forms.ToolStripMenuItem tsmiExcelResultExport;
        private System.Windows.Forms.ToolStripSeparator tssSeparator1;
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers4StuffOPuser;
        private Wellario.EMS.BusiWinForms.PnlDateTimeScope pnlDateTimeScope4StuffOPtime;
        private System.Windows.Forms.ToolStripMenuItem tsmiExcelResultSave;
        private System.Windows.Forms.ToolStripSeparator tssSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmiQuery;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txeStuffOPC;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txeStuffOPName;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txeDescription;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lbcStuffOPcontent;
        private System.Windows.Forms.ToolStripMenuItem tsmiPreview;
        private System.Windows.Forms.ToolStripSeparator tss1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private Wellario.EMS.BusiWinForms.CkbShops ckbShops;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private Wellario.EMS.BusiWinForms.ButQueryClear butQueryClear;

        public BenchProduceLogs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each panel adds its Fill control before its edge-docked control. WinForms docks
        /// later-added controls first, so the button takes the top strip and the label the bottom
        /// 40 pixels before the nav bar and the grid fill the rest. The button raises separate
        /// query and clear events. Only navBarGroup1 gets an explicit client height of 115.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiQuery = new System.Windows.Forms.ToolStripMenuItem("查询(&Q)");
            this.tssSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCopy = new System.Windows.Forms.ToolStripMenuItem("复制(&C)");
            this.tssSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExcelResultExport = new System.Windows.Forms.ToolStripMenuItem("刷新结果(&R)");
            this.tsmiExcelResultSave = new System.Windows.Forms.ToolStripMenuItem("保存结果(&S)");
            this.tssSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPreview = new System.Windows.Forms.ToolStripMenuItem("预览(&V)");
            this.tss1 = new System.Windows.Forms.ToolStripSeparator();
            this.dgvViewer4Logs = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.cmbUsers4StuffOPuser = new Wellario.EMS.BusiWinForms.CmbUsers();
            this.pnlDateTimeScope4StuffOPtime = new Wellario.EMS.BusiWinForms.PnlDateTimeScope();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txeStuffOPC = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txeStuffOPName = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txeDescription = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.lbcStuffOPcontent = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup("操作人及时间");
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup("日志内容");
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup("门店");
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.ckbShops = new Wellario.EMS.BusiWinForms.CkbShops();
            this.butQueryClear = new Wellario.EMS.BusiWinForms.ButQueryClear();
            this.SuspendLayout();
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmiQuery, this.tssSeparator1, this.tsmiCopy, this.tssSeparator2, this.tsmiExcelResultExport, this.tsmiExcelResultSave, this.tssSeparator3, this.tsmiPreview, this.tss1 });
            this.tsmiQuery.Click += new System.EventHandler(this.tsmiQuery_Click);
            this.tsmiExcelResultExport.Click += new System.EventHandler(this.tsmiExcelResultExport_Click);
            // 
            // navBarGroupControlContainer1：操作人、操作时间
            // 
            this.cmbUsers4StuffOPuser.Location = new System.Drawing.Point(4, 4);
            this.cmbUsers4StuffOPuser.Size = new System.Drawing.Size(200, 21);
            this.cmbUsers4StuffOPuser.OnSelectedItemChanged += new System.EventHandler(this.cmbUsers4StuffOPuser_SelectedChanged);
            this.pnlDateTimeScope4StuffOPtime.Location = new System.Drawing.Point(4, 30);
            this.pnlDateTimeScope4StuffOPtime.Size = new System.Drawing.Size(200, 80);
            this.navBarGroupControlContainer1.Controls.Add(this.cmbUsers4StuffOPuser);
            this.navBarGroupControlContainer1.Controls.Add(this.pnlDateTimeScope4StuffOPtime);
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.GroupClientHeight = 115;
            // 
            // navBarGroupControlContainer2：作业单号、标题、内容
            // 
            this.labelControl4.Text = "作业单号";
            this.labelControl4.Location = new System.Drawing.Point(4, 7);
            this.txeStuffOPC.Location = new System.Drawing.Point(64, 4);
            this.txeStuffOPC.Size = new System.Drawing.Size(140, 21);
            this.labelControl2.Text = "标题";
            this.labelControl2.Location = new System.Drawing.Point(4, 35);
            this.txeStuffOPName.Location = new System.Drawing.Point(64, 32);
            this.txeStuffOPName.Size = new System.Drawing.Size(140, 21);
            this.labelControl3.Text = "内容";
            this.labelControl3.Location = new System.Drawing.Point(4, 63);
            this.txeDescription.Location = new System.Drawing.Point(64, 60);
            this.txeDescription.Size = new System.Drawing.Size(140, 21);
            this.navBarGroupControlContainer2.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl4, this.txeStuffOPC, this.labelControl2, this.txeStuffOPName, this.labelControl3, this.txeDescription });
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            // 
            // navBarGroupControlContainer3：门店
            // 
            this.ckbShops.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarGroupControlContainer3.Controls.Add(this.ckbShops);
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer3;
            foreach (DevExpress.XtraNavBar.NavBarGroup vGroup in new DevExpress.XtraNavBar.NavBarGroup[] { this.navBarGroup1, this.navBarGroup2, this.navBarGroup3 })
            {
                vGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
                vGroup.Expanded = true;
                this.navBarControl1.Groups.Add(vGroup);
            }
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // butQueryClear
            // 
            this.butQueryClear.Dock = System.Windows.Forms.DockStyle.Top;
            this.butQueryClear.Text = "查询";
            this.butQueryClear.OnButtonQueryClicked += new System.EventHandler<System.EventArgs>(this.btnQuery_Click);
            this.butQueryClear.OnButtonClearClicked += new System.EventHandler<System.EventArgs>(this.tcmiClear_Click);
            // 
            // dgvViewer4Logs、lbcStuffOPcontent（焦点日志的内容）
            // 
            this.dgvViewer4Logs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvViewer4Logs.ContextMenuStrip = this.cms;
            this.dgvViewer4Logs.KeyColumnName = "Id";
            this.dgvViewer4Logs.OnUserStrike += new System.EventHandler<System.EventArgs>(this.dgvViewer4Logs_UserStrike);
            this.lbcStuffOPcontent.AutoSize = false;
            this.lbcStuffOPcontent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbcStuffOPcontent.Height = 40;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.SplitterDistance = 220;
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.butQueryClear);
            this.splitContainerControl1.Panel2.Controls.Add(this.dgvViewer4Logs);
            this.splitContainerControl1.Panel2.Controls.Add(this.lbcStuffOPcontent);
            // 
            // BenchProduceLogs
            // 
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "BenchProduceLogs";
            this.Title = "生产日志";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 作业单号条件（由作业单打开时设定）
        /// </summary>
        public string JobBillCode
        {
            // The property reads and writes the 作业单号 text box directly. Setting it before a query
            // changes the JobBillCode LIKE filter.
            get { return txeStuffOPC.Text; }
            set { txeStuffOPC.Text = value; }
        }

        public override void OnPrepareControlsAfterShown()
        {
            cmbUsers4StuffOPuser.ActiveAll(true, false, false, true, false);
            // The default window is the last 30 days.
            pnlDateTimeScope4StuffOPtime.Active(Wellario.EMS.BusiWinForms.DateTimeScopeStyle.From30DaysBefore);
        }

        public override void OnClearCondition()
        {
            cmbUsers4StuffOPuser.EditValue = null;
            txeStuffOPC.Text = txeStuffOPName.Text = txeDescription.Text = "";
            // Clearing restores the same 30-day window as on first show, not an unbounded one.
            pnlDateTimeScope4StuffOPtime.Active(Wellario.EMS.BusiWinForms.DateTimeScopeStyle.From30DaysBefore);
        }

        /// <summary>
        /// 按操作人、时间段、作业单号、标题、内容（后三者为包含）查询生产日志
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            System.Collections.Generic.IDictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            // An empty operator selection adds no user condition.
            if (!string.IsNullOrEmpty(cmbUsers4StuffOPuser.UserCode)) vConditions.Add("UserCode", cmbUsers4StuffOPuser.UserCode);
            // Both time bounds are always sent, so no query here runs without a date range.
            vConditions.Add("CreateTime >=", pnlDateTimeScope4StuffOPtime.Start);
            vConditions.Add("CreateTime <=", pnlDateTimeScope4StuffOPtime.End);
            // A contains match: for example, "J12" becomes "%J12%". Empty fields add nothing.
            if (txeStuffOPC.Text.Length > 0) vConditions.Add("JobBillCode LIKE", "%" + txeStuffOPC.Text + "%");
            if (txeStuffOPName.Text.Length > 0) vConditions.Add("Title LIKE", "%" + txeStuffOPName.Text + "%");
            if (txeDescription.Text.Length > 0) vConditions.Add("Detail LIKE", "%" + txeDescription.Text + "%");
            // CreateTime DESC puts the newest logs first.
            return Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.PPM.ProduceLog).FullName, "", vConditions, "CreateTime DESC");
        }

        /// <summary>
        /// 双击日志：为其作业单（没有选定行时为条件中的作业单）报工，报工后重新查询
        /// </summary>
        private void dgvViewer4Logs_UserStrike(object sender, System.EventArgs e)
        {
            // Reads the JobBillCode cell of the selected row. This is null or empty when no row is
            // selected.
            string vCode = dgvViewer4Logs.GetSelectedRowCellValue<string>("JobBillCode");
            // Falls back to the filter's job-bill text. If that is also empty, the form receives
            // an empty code.
            FormProduceLog vForm = new FormProduceLog(string.IsNullOrEmpty(vCode) ? JobBillCode : vCode);
            // The grid re-queries when the form closes, so a newly reported log shows up without a
            // manual refresh.
            vForm.FormClosed += delegate { base.Query(); };
            vForm.Show();
        }

        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            this.QueryIfValid(null, null);
        }
        private void dgvViewer4Logs_CurrentRowChanged(object sender, System.EventArgs e)
        {
        }

        private void cmbUsers4StuffOPuser_SelectedChanged(object sender, System.EventArgs e)
        {
            base.QueryAutoImmediately();
        }
        private void tsmiQuery_Click(object sender, System.EventArgs e)
        {
            base.Query();
        }
        private void tsmiExcelResultExport_Click(object sender, System.EventArgs e)
        {
            // This handler runs Query, the same call as the query menu item.
            base.Query();
        }
        private void tcmiClear_Click(object sender, System.EventArgs e)
        {
            // Clears first, so the automatic query runs against the reset 30-day window.
            base.ClearCondition();
            base.QueryAutoImmediately();
        }
        static BenchProduceLogs()
        {
            HappyToLogMsg.Startup();
        }
    }
}
