namespace Wellario.EMS.ClientsControls.HRM {
    partial class BenchUsers
    {
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuNew = new System.Windows.Forms.ToolStripMenuItem("新建员工(&N)");
            this.menuPropertis = new System.Windows.Forms.ToolStripMenuItem("员工资料(&P)");
            this.tssAudit = new System.Windows.Forms.ToolStripSeparator();
            this.menuSubmitAudit = new System.Windows.Forms.ToolStripMenuItem("提交审核");
            this.menuRevoke = new System.Windows.Forms.ToolStripMenuItem("撤销");
            this.tssPostion = new System.Windows.Forms.ToolStripSeparator();
            this.menuSetIdentity = new System.Windows.Forms.ToolStripMenuItem("设置身份");
            this.menuSetAccessControl = new System.Windows.Forms.ToolStripMenuItem("设置权限(&A)");
            this.menuPostionConfig = new System.Windows.Forms.ToolStripMenuItem("岗位配置");
            this.menuUnitOnDuty = new System.Windows.Forms.ToolStripMenuItem("值班单位");
            this.tssShiftExchange = new System.Windows.Forms.ToolStripSeparator();
            this.menuReferTo = new System.Windows.Forms.ToolStripMenuItem("参照");
            this.tssPunchCheck = new System.Windows.Forms.ToolStripSeparator();
            this.menuPunchCheckGPS = new System.Windows.Forms.ToolStripMenuItem("GPS考勤");
            this.tssClock = new System.Windows.Forms.ToolStripSeparator();
            this.menuAccessControl = new System.Windows.Forms.ToolStripMenuItem("门禁");
            this.menuReleaseCard = new System.Windows.Forms.ToolStripMenuItem("发卡");
            this.tssReversionRule = new System.Windows.Forms.ToolStripSeparator();
            this.split = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarMain = new DevExpress.XtraNavBar.NavBarControl();
            this.NavBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup("快速查询");
            this.NavBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup("部门岗位");
            this.NavBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.NavBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.lblIdOrCardId = new DevExpress.XtraEditors.LabelControl();
            this.txtIdOrCardId = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.chkIsLeave = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsLock = new DevExpress.XtraEditors.CheckEdit();
            this.ButQuickSearch = new Wellario.EMS.BusiWinForms.ButQueryClear();
            this.lsbDeptments = new Wellario.EMS.BusiWinForms.CkbBilayers();
            this.dgvViewer = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.SuspendLayout();
            // 
            // ContextMenuStrip1
            // 
            this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuNew, this.menuPropertis, this.tssAudit, this.menuSubmitAudit, this.menuRevoke, this.tssPostion,
            this.menuSetIdentity, this.menuSetAccessControl, this.menuPostionConfig, this.menuUnitOnDuty, this.tssShiftExchange,
            this.menuReferTo, this.tssPunchCheck, this.menuPunchCheckGPS, this.tssClock, this.menuAccessControl,
            this.menuReleaseCard, this.tssReversionRule});
            this.menuNew.Click += new System.EventHandler(this.menuNew_Click);
            this.menuPropertis.Click += new System.EventHandler(this.menuPropertis_Click);
            this.menuSetAccessControl.Click += new System.EventHandler(this.menuSetAccessControl_Click);
            // 
            // 快速查询
            // 
            this.lblName.Location = new System.Drawing.Point(6, 8);
            this.lblName.Text = "姓名";
            this.txtName.Location = new System.Drawing.Point(70, 5);
            this.txtName.Size = new System.Drawing.Size(120, 21);
            this.txtName.EditValueChanged += new System.EventHandler(this.txtIdOrCardId_EditValueChanged);
            this.lblIdOrCardId.Location = new System.Drawing.Point(6, 36);
            this.lblIdOrCardId.Text = "工号/卡号";
            this.txtIdOrCardId.Location = new System.Drawing.Point(70, 33);
            this.txtIdOrCardId.Size = new System.Drawing.Size(120, 21);
            this.txtIdOrCardId.EditValueChanged += new System.EventHandler(this.txtIdOrCardId_EditValueChanged);
            this.chkIsLeave.Location = new System.Drawing.Point(6, 62);
            this.chkIsLeave.Size = new System.Drawing.Size(90, 20);
            this.chkIsLeave.Text = "已离职";
            this.chkIsLeave.CheckedChanged += new System.EventHandler(this.chkIsLeave_CheckedChanged);
            this.chkIsLock.Location = new System.Drawing.Point(100, 62);
            this.chkIsLock.Text = "已锁定";
            this.chkIsLock.CheckedChanged += new System.EventHandler(this.chkIsLock_CheckedChanged);
            this.ButQuickSearch.Location = new System.Drawing.Point(70, 90);
            this.ButQuickSearch.Size = new System.Drawing.Size(120, 26);
            this.ButQuickSearch.Text = "查询";
            this.ButQuickSearch.OnButtonQueryClicked += new System.EventHandler<System.EventArgs>(this.ButQuickSearch_Query);
            this.ButQuickSearch.OnButtonClearClicked += new System.EventHandler<System.EventArgs>(this.ButQuickSearch_Clear);
            this.NavBarGroupControlContainer1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblName, this.txtName, this.lblIdOrCardId, this.txtIdOrCardId, this.chkIsLeave, this.chkIsLock, this.ButQuickSearch});
            this.NavBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.NavBarGroup1.ControlContainer = this.NavBarGroupControlContainer1;
            this.NavBarGroup1.GroupClientHeight = 124;
            this.NavBarGroup1.Expanded = true;
            // 
            // 部门岗位
            // 
            this.lsbDeptments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsbDeptments.OnSelectedChanged += new System.EventHandler<System.EventArgs>(this.lsbDeptments_SelectionChanged);
            this.NavBarGroupControlContainer2.Controls.Add(this.lsbDeptments);
            this.NavBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.NavBarGroup2.ControlContainer = this.NavBarGroupControlContainer2;
            this.NavBarGroup2.GroupClientHeight = 240;
            this.NavBarGroup2.Expanded = true;
            this.navBarMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarMain.Groups.Add(this.NavBarGroup1);
            this.navBarMain.Groups.Add(this.NavBarGroup2);
            // 
            // dgvViewer
            // 
            this.dgvViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvViewer.KeyColumnName = "Code";
            this.dgvViewer.View4BandedGrid.Columns.AddVisible("Code", "员工编号");
            this.dgvViewer.View4BandedGrid.Columns.AddVisible("Name", "员工姓名");
            this.dgvViewer.View4BandedGrid.Columns.AddVisible("Sex", "性别");
            this.dgvViewer.View4BandedGrid.Columns.AddVisible("MobilePhone", "手机号码");
            this.dgvViewer.View4BandedGrid.Columns.AddVisible("ParentQuarterCode", "部门岗位");
            this.dgvViewer.View4BandedGrid.Columns.AddVisible("HigherUserCode", "所属上级");
            this.dgvViewer.View4BandedGrid.Columns.AddVisible("EntranceDay", "入职日期");
            this.dgvViewer.View4BandedGrid.Columns.AddVisible("IsLeave", "是否离职");
            this.dgvViewer.View4BandedGrid.Columns.AddVisible("IsLock", "是否锁定");
            this.dgvViewer.OnUserStrike += new System.EventHandler<System.EventArgs>(this.dgvViewer_OnUserStrike);
            // 
            // split
            // 
            this.split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split.Panel1.Controls.Add(this.navBarMain);
            this.split.Panel2.Controls.Add(this.dgvViewer);
            this.split.SplitterPosition = 210;
            // 
            // BenchUsers
            // 
            this.Controls.Add(this.split);
            this.Name = "BenchUsers";
            this.Size = new System.Drawing.Size(900, 560);
            this.Title = "员工";
            this.BuildDgvCMSMenu(this.dgvViewer, this.ContextMenuStrip1);
            this.ResumeLayout(false);
        }
    }
}
