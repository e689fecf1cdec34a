/*
 * Four WinForms screens for assigning job bills to operators and for team handover records, all
 * reading and saving through Majordomo.CurRemoteProxy. FormUserAssign saves a UserAssign for one
 * job bill code, messages the chosen operator, refreshes its detail grid and sets IsChanged.
 * BenchUserAssigns opens that form from the selected grid row and queries again when IsChanged is
 * true. FormProduceTakeOver edits one ProduceTakeOver, either new or loaded by Present, and saves
 * on commit only while flag4TakeOver is set. The two bench screens build condition dictionaries
 * whose keys put the comparison operator after the column name.
 */
namespace Wellario.EMS.ClientsControls.PPM {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models.PPM;
    using Result = Dalsalia.Common.Interoperation.Result;

    /// <summary>
    /// 分派中心-[按操作员]：布局、分派（记下一条员工绩效）
    /// </summary>
    public sealed partial class FormUserAssign {

        /// <summary>
        /// currentAssignKey must be set before InitializeComponent, because the header text is
        /// built from it. The detail grid is loaded only after the controls exist.
        /// </summary>
        public FormUserAssign(string jobBillCode) {
            currentAssignKey = jobBillCode;
            InitializeComponent();
            cmbUsers.ActiveAll(true, false, false);
            ShowAssignDetails();
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblUserName = new DevExpress.XtraEditors.LabelControl();
            this.cmbUsers = new Wellario.EMS.BusiWinForms.CmbUsers();
            this.lblAssignProductcode = new DevExpress.XtraEditors.LabelControl();
            this.cmbAssignSpecs = new Wellario.EMS.BusiWinForms.CmbAssignSpecs();
            this.lblAssignNote = new DevExpress.XtraEditors.LabelControl();
            this.memAssignNote = new DXMemoEdit();
            this.lblQuantityAssigned = new DevExpress.XtraEditors.LabelControl();
            this.numQtyAssign = new Wellario.Common.WinForms.Nud();
            this.lblQtyUnit = new DevExpress.XtraEditors.LabelControl();
            this.numUnitQty = new Wellario.Common.WinForms.Nud();
            this.lblQuantityProduced = new DevExpress.XtraEditors.LabelControl();
            this.gridListAssignDetails = new DXDgvViewer();
            this.cm4AD = new ContextMenuStrip(this.components);
            this.mnuToolStripMenuItem1 = new ToolStripMenuItem("显示日志...(&L)");
            this.tssToolStripSeparator1 = new ToolStripSeparator();
            this.mnuShowReFieldsToolStripMenuItem = new ToolStripMenuItem("显示只读字段(&R)");
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.mnuAssignDetailIdToolStripMenuItem = new ToolStripMenuItem("分派明细ID(&I)");
            this.btnCancel = new DXButton();
            this.SuspendLayout();
            this.cm4AD.Items.AddRange(new ToolStripItem[] { this.mnuToolStripMenuItem1, this.tssToolStripSeparator1, this.mnuShowReFieldsToolStripMenuItem, this.toolStripSeparator2, this.mnuAssignDetailIdToolStripMenuItem });
            this.lblUserName.Text = "操作员";
            this.lblUserName.Location = new System.Drawing.Point(20, 63);
            this.cmbUsers.Location = new System.Drawing.Point(90, 60);
            this.cmbUsers.Size = new System.Drawing.Size(160, 21);
            this.lblAssignProductcode.Text = "分派规格";
            this.lblAssignProductcode.Location = new System.Drawing.Point(270, 63);
            this.cmbAssignSpecs.Location = new System.Drawing.Point(340, 60);
            this.cmbAssignSpecs.Size = new System.Drawing.Size(160, 21);
            this.lblQuantityAssigned.Text = "分派数量";
            this.lblQuantityAssigned.Location = new System.Drawing.Point(20, 93);
            this.numQtyAssign.Location = new System.Drawing.Point(90, 90);
            this.numQtyAssign.Size = new System.Drawing.Size(80, 21);
            this.numQtyAssign.DecimalPlaces = 2;
            this.numQtyAssign.Maximum = 1000000;
            this.lblQtyUnit.Text = "百分比";
            this.lblQtyUnit.Location = new System.Drawing.Point(270, 93);
            this.numUnitQty.Location = new System.Drawing.Point(340, 90);
            this.numUnitQty.Size = new System.Drawing.Size(80, 21);
            this.numUnitQty.Value = 100;
            this.lblAssignNote.Text = "备注";
            this.lblAssignNote.Location = new System.Drawing.Point(20, 123);
            this.memAssignNote.Location = new System.Drawing.Point(90, 120);
            this.memAssignNote.Size = new System.Drawing.Size(410, 40);
            this.lblQuantityProduced.Text = "分派明细";
            this.lblQuantityProduced.Location = new System.Drawing.Point(20, 170);
            this.gridListAssignDetails.Location = new System.Drawing.Point(20, 190);
            this.gridListAssignDetails.Size = new System.Drawing.Size(600, 160);
            this.gridListAssignDetails.KeyColumnName = "Id";
            this.gridListAssignDetails.ContextMenuStrip = this.cm4AD;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Location = new System.Drawing.Point(20, 400);
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.Click += (s, e) => this.Close();
            this.Controls.AddRange(new Control[] { this.lblUserName, this.cmbUsers, this.lblAssignProductcode, this.cmbAssignSpecs, this.lblQuantityAssigned, this.numQtyAssign, this.lblQtyUnit, this.numUnitQty, this.lblAssignNote, this.memAssignNote, this.lblQuantityProduced, this.gridListAssignDetails, this.btnCancel });
            this.ClientSize = new System.Drawing.Size(640, 440);
            this.HeaderText = "分派中心：" + currentAssignKey;
            this.Text = this.HeaderText;
            this.Name = "FormUserAssign";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 提交即分派
        /// </summary>
        public override void OnCommit() {
            OnApplyAssign(this, EventArgs.Empty);
        }

        /// <summary>
        /// 是否已分派过（有变更）
        /// </summary>
        public bool IsChanged {
            // Becomes true only after a successful save in ApplyAssign. The bench reads it after
            // the dialog closes to decide whether to query again.
            get { return flag4Changed; }
        }

        /// <summary>
        /// 分派：把本工单的所选规格分给所选操作员，记下一条绩效，并通知该操作员待处理
        /// </summary>
        private void ApplyAssign() {
            AssignSpec vSpec = cmbAssignSpecs.SelectedAssignSpec;
            // Both an operator and a spec are required; otherwise nothing is sent to the server.
            if (string.IsNullOrEmpty(cmbUsers.UserCode) || vSpec == null) {
                MessageBox.Show(this, "请选择操作员和分派规格。", "分派");
                return;
            }
            UserAssign vAssign = new UserAssign();
            vAssign.JobBillCode = currentAssignKey;
            vAssign.UserCode = cmbUsers.UserCode;
            vAssign.Acc4UserName = cmbUsers.UserName;
            vAssign.AssignSpecCode = vSpec.Code;
            vAssign.AssignSpecName = vSpec.Name;
            vAssign.AssignSpecParentUserAssignSpecTypeCode = vSpec.ParentUserAssignSpecTypeCode;
            // Score comes from numQtyAssign (up to 1000000, two decimals), and percent from
            // numUnitQty, which starts at 100.
            vAssign.AssignSpecComputeScore = numQtyAssign.Value;
            vAssign.AssignSpecComputePercent = numUnitQty.Value;
            vAssign.Description = memAssignNote.Text;
            Result vResult = Majordomo.CurRemoteProxy.OnCommitSave(vAssign, true);
            if (!vResult.Succeed) {
                MessageBox.Show(this, vResult.ErrorExplanation, "分派");
                return;
            }
            // The flag and the message come only after the save succeeded. The message goes only
            // to the assigned operator's code, with the job bill code and the note.
            flag4Changed = true;
            Helper4Present4PPM.SendJobBillMessage(Wellario.EMS.Models.SYS.CommMessageStyle.JobBillYouDeal, new[] { vAssign.UserCode }, currentAssignKey, vAssign.Description, "");
            ShowAssignDetails();
        }

        /// <summary>
        /// 列出本工单已有的分派
        /// </summary>
        private void ShowAssignDetails() {
            IDictionary<string, object> vConditions = new Dictionary<string, object>();
            vConditions.Add("JobBillCode", currentAssignKey);
            // Uses the default view filtered by this job bill, ordered by creation time, oldest
            // first. On failure the grid keeps its old rows without any message.
            Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(UserAssign).FullName, "", vConditions, "Sys4CreateTime");
            if (vResult.Succeed) gridListAssignDetails.DataSource = vResult.Data as System.Data.DataTable;
        }
    }

    /// <summary>
    /// 按操作员分派 查询界面：布局、条件、查询
    /// </summary>
    public sealed partial class BenchUserAssigns {
        public BenchUserAssigns() {
            InitializeComponent();
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.cm4D = new ContextMenuStrip(this.components);
            this.ajustAssignToolStripMenuItem = new ToolStripMenuItem("调整分派");
            this.tslToolStripSeparator3 = new ToolStripSeparator();
            this.mnuShowLogsToolStripMenuItem1 = new ToolStripMenuItem("显示日志...(&L)");
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.mnuExportExcelToolStripMenuItem = new ToolStripMenuItem("导出EXCEL(&E)");
            this.tslToolStripSeparator2 = new ToolStripSeparator();
            this.posAssignIdListToolStripMenuItem = new ToolStripMenuItem("分派ID(&I)");
            this.gridListAssigns = new DXDgvViewer();
            this.lblUserName = new DevExpress.XtraEditors.LabelControl();
            this.cmbUsers = new Wellario.EMS.BusiWinForms.CmbUsers();
            this.lblProductcode = new DevExpress.XtraEditors.LabelControl();
            this.cmbAssignSpecs = new Wellario.EMS.BusiWinForms.CmbAssignSpecs();
            this.pnlDateTimeScopeOp1 = new Wellario.EMS.BusiWinForms.PnlDateTimeScope();
            this.lblSalesOrder = new DevExpress.XtraEditors.LabelControl();
            this.txtSalesOrder = new DXTextEdit();
            this.lblOpType = new DevExpress.XtraEditors.LabelControl();
            this.txtOpType = new DXTextEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.nbar4Left = new DevExpress.XtraNavBar.NavBarControl();
            this.ng4Ops = new DevExpress.XtraNavBar.NavBarGroup("操作员及时间");
            this.ng4Tactic = new DevExpress.XtraNavBar.NavBarGroup("订单类型-订单号");
            this.ng4SortingType = new DevExpress.XtraNavBar.NavBarGroup("店号");
            this.ngc4OpStatus = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.ngc4OrderMemo = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.ngc4RealStatus = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.ckcShops = new Wellario.EMS.BusiWinForms.CkbShops();
            this.btnQueryClear = new Wellario.EMS.BusiWinForms.ButQueryClear();
            this.SuspendLayout();
            this.cm4D.Items.AddRange(new ToolStripItem[] { this.ajustAssignToolStripMenuItem, this.tslToolStripSeparator3, this.mnuShowLogsToolStripMenuItem1, this.toolStripSeparator1, this.mnuExportExcelToolStripMenuItem, this.tslToolStripSeparator2, this.posAssignIdListToolStripMenuItem });
            this.ajustAssignToolStripMenuItem.Click += new EventHandler(this.ajustAssignToolStripMenuItem_Click);
            this.lblUserName.Text = "操作员";
            this.lblUserName.Location = new System.Drawing.Point(4, 7);
            this.cmbUsers.Location = new System.Drawing.Point(64, 4);
            this.cmbUsers.Size = new System.Drawing.Size(140, 21);
            this.cmbUsers.OnSelectedItemChanged += new EventHandler(this.cmbUsers_EditValueChanged);
            this.lblProductcode.Text = "分派规格";
            this.lblProductcode.Location = new System.Drawing.Point(4, 35);
            this.cmbAssignSpecs.Location = new System.Drawing.Point(64, 32);
            this.cmbAssignSpecs.Size = new System.Drawing.Size(140, 21);
            this.pnlDateTimeScopeOp1.Location = new System.Drawing.Point(4, 60);
            this.pnlDateTimeScopeOp1.Size = new System.Drawing.Size(200, 80);
            this.ngc4OpStatus.Controls.AddRange(new Control[] { this.lblUserName, this.cmbUsers, this.lblProductcode, this.cmbAssignSpecs, this.pnlDateTimeScopeOp1 });
            this.ng4Ops.ControlContainer = this.ngc4OpStatus;
            this.ng4Ops.GroupClientHeight = 145;
            this.lblSalesOrder.Text = "订单号";
            this.lblSalesOrder.Location = new System.Drawing.Point(4, 7);
            this.txtSalesOrder.Location = new System.Drawing.Point(64, 4);
            this.txtSalesOrder.Size = new System.Drawing.Size(140, 21);
            this.txtSalesOrder.EditValueChanged += new EventHandler(this.txtSalesOrder_EditValueChanged);
            this.lblOpType.Text = "备注";
            this.lblOpType.Location = new System.Drawing.Point(4, 35);
            this.txtOpType.Location = new System.Drawing.Point(64, 32);
            this.txtOpType.Size = new System.Drawing.Size(140, 21);
            this.ngc4OrderMemo.Controls.AddRange(new Control[] { this.lblSalesOrder, this.txtSalesOrder, this.lblOpType, this.txtOpType });
            this.ng4Tactic.ControlContainer = this.ngc4OrderMemo;
            this.ckcShops.Dock = DockStyle.Fill;
            this.ngc4RealStatus.Controls.Add(this.ckcShops);
            this.ckcShops.SelectedIndexChanged += new EventHandler(this.ckcShops_CheckedChanged);
            this.pnlDateTimeScopeOp1.OnScopeSelected += new EventHandler(this.pnlDateTimeScopeOp1_ValueChanged);
            this.ng4SortingType.ControlContainer = this.ngc4RealStatus;
            foreach (DevExpress.XtraNavBar.NavBarGroup vGroup in new DevExpress.XtraNavBar.NavBarGroup[] { this.ng4Ops, this.ng4Tactic, this.ng4SortingType }) {
                vGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
                vGroup.Expanded = true;
                this.nbar4Left.Groups.Add(vGroup);
            }
            this.nbar4Left.Dock = DockStyle.Fill;
            this.btnQueryClear.Dock = DockStyle.Top;
            this.btnQueryClear.OnButtonQueryClicked += new EventHandler<EventArgs>(this.btnQueryClear_Query);
            this.btnQueryClear.OnButtonClearClicked += new EventHandler<EventArgs>(this.btnQueryClear_Clear);
            this.gridListAssigns.Dock = DockStyle.Fill;
            this.gridListAssigns.ContextMenuStrip = this.cm4D;
            this.gridListAssigns.KeyColumnName = "JobBillCode";
            this.gridListAssigns.OnUserStrike += new EventHandler<EventArgs>(this.gridListAssigns_DoubleClick);
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.SplitterDistance = 220;
            this.splitContainerControl1.Panel1.Controls.Add(this.nbar4Left);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnQueryClear);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridListAssigns);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "BenchUserAssigns";
            this.Title = "按操作员分派";
            this.ResumeLayout(false);
        }

        public override void OnPrepareControlsAfterShown() {
            cmbUsers.ActiveAll(true, false, false, true, false);
            pnlDateTimeScopeOp1.Active(Wellario.EMS.BusiWinForms.DateTimeScopeStyle.From30DaysBefore);
        }

        public override void OnClearCondition() {
            cmbUsers.EditValue = null;
            cmbAssignSpecs.SelectedAssignSpecCode = null;
            txtSalesOrder.Text = txtOpType.Text = "";
            // Clear resets the range to the last 30 days instead of emptying it, so a query is
            // always bounded in time.
            pnlDateTimeScopeOp1.Active(Wellario.EMS.BusiWinForms.DateTimeScopeStyle.From30DaysBefore);
        }

        /// <summary>
        /// 按操作员、分派规格、时间段、工单号与备注（包含）查询员工绩效
        /// </summary>
        public override Result OnQuery() {
            IDictionary<string, object> vConditions = new Dictionary<string, object>();
            // Operator and spec are added only when chosen, while both time bounds are always
            // added.
            if (!string.IsNullOrEmpty(cmbUsers.UserCode)) vConditions.Add("UserCode", cmbUsers.UserCode);
            if (cmbAssignSpecs.SelectedAssignSpecCode != null) vConditions.Add("AssignSpecCode", cmbAssignSpecs.SelectedAssignSpecCode);
            vConditions.Add("Sys4CreateTime >=", pnlDateTimeScopeOp1.Start);
            vConditions.Add("Sys4CreateTime <=", pnlDateTimeScopeOp1.End);
            // The typed text is wrapped for a contains match; for example "A12" becomes "%A12%".
            if (txtSalesOrder.Text.Length > 0) vConditions.Add("JobBillCode LIKE", "%" + txtSalesOrder.Text + "%");
            if (txtOpType.Text.Length > 0) vConditions.Add("Description LIKE", "%" + txtOpType.Text + "%");
            return Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(UserAssign).FullName, "", vConditions, "Sys4CreateTime DESC");
        }

        /// <summary>
        /// 调整分派：打开所选工单的分派中心，分派后重新查询
        /// </summary>
        private void ajustAssignToolStripMenuItem_Click(object sender, EventArgs e) {
            // The grid's key column is JobBillCode, so the selected key is the job bill code; with
            // no selection nothing happens.
            if (gridListAssigns.SelectedKeyValue == null) return;
            FormUserAssign vForm = new FormUserAssign(gridListAssigns.SelectedKeyValue.ToString());
            vForm.ShowDialog(this);
            // Queries again only if at least one assignment was saved in the dialog.
            if (vForm.IsChanged) base.Query();
        }
    }

    /// <summary>
    /// [待生产清单-生产通知单]维护 界面：布局、保存一条班组交接
    /// </summary>
    public sealed partial class FormProduceTakeOver {

        public FormProduceTakeOver() {
            InitializeComponent();
        }

        /// <summary>
        /// 维护中的班组交接：新的一条，或从查询界面打开的已保存的一条
        /// </summary>
        private ProduceTakeOver mTakeOver = new ProduceTakeOver();

        /// <summary>
        /// 打开交接维护窗体：code 为空时新建交接，否则载入已保存的那条
        /// </summary>
        public static FormProduceTakeOver Present(string code) {
            FormProduceTakeOver vForm = new FormProduceTakeOver();
            // An empty code, a failed load or data of another type all leave vTakeOver null, so
            // the form stays on a new record.
            ProduceTakeOver vTakeOver = string.IsNullOrEmpty(code) ? null : Majordomo.CurRemoteProxy.OnLoad(typeof(ProduceTakeOver).FullName, code).Data as ProduceTakeOver;
            if (vTakeOver != null) {
                vForm.mTakeOver = vTakeOver;
                vForm.txtCustomName.Text = vTakeOver.GroupCode;
                vForm.txtProductId.Text = vTakeOver.Acc4GroupChageUserName;
                vForm.txtYearGood.Text = vTakeOver.BanciCode;
                vForm.cmbOpUserName4Checked.EditValue = vTakeOver.GroupChargeUserCode;
                vForm.memDefferedOrAdvancedReason.Text = vTakeOver.Remark;
                vForm.memDefferedReason.Text = vTakeOver.Description;
                // Reset after the controls are filled, so the loaded record counts as unchanged
                // until the user edits it.
                vForm.flag4TakeOver = false;
            }
            vForm.Show();
            return vForm;
        }

        /// <summary>
        /// 文字输入同样标识为有变更
        /// </summary>
        private void txt_EditValueChanged(object sender, EventArgs e) {
            flag4TakeOver = true;
        }

        /// <summary>
        /// Lays out six rows of label/editor pairs, four controls to a row. An even index i goes at
        /// x = 20 + i*160 and an odd one at x = 100 + (i-1)*160, so i=2 sits at 340 and i=3 at 420.
        /// Rows start at y=50 and step by 30, ending at 230, so the client height is 290. All six
        /// text edits share txt_EditValueChanged.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblFlag4Transfed = new DXLabTip();
            this.lblFlag4Tkovered = new DXLabTip();
            this.lblUserName = new DevExpress.XtraEditors.LabelControl();
            this.lblOpTime = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomName = new DevExpress.XtraEditors.LabelControl();
            this.lblProdeName = new DevExpress.XtraEditors.LabelControl();
            this.lblYearGoodId = new DevExpress.XtraEditors.LabelControl();
            this.lblDefferedReason = new DevExpress.XtraEditors.LabelControl();
            this.lblProduceNoteStatus = new DevExpress.XtraEditors.LabelControl();
            this.txtDefferedOrAdvancedReason = new DXTextEdit();
            this.txtCustomName = new DXTextEdit();
            this.txtProductId = new DXTextEdit();
            this.cmbProducetimeUpOrDown = new Wellario.EMS.BusiWinForms.CmbEnumItems();
            this.cmbProduceTimeDelay = new Wellario.EMS.BusiWinForms.CmbEnumItems();
            this.txtYearGood = new DXTextEdit();
            this.txtPickUpDays = new DXTextEdit();
            this.txtUpdateInfos = new DXTextEdit();
            this.lblDefferedTime = new DevExpress.XtraEditors.LabelControl();
            this.lblOpUserName4Check = new DevExpress.XtraEditors.LabelControl();
            this.cmbOpUserName4Checked = new Wellario.EMS.BusiWinForms.CmbUsers();
            this.memDefferedOrAdvancedReason = new DXMemoEdit();
            this.memDefferedReason = new DXMemoEdit();
            this.lblUpdateReason = new DevExpress.XtraEditors.LabelControl();
            this.lblTimeProduced = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            int vY = 50;
            foreach (Control[] vRow in new Control[][] {
                new Control[] { this.lblCustomName, this.txtCustomName, this.lblProdeName, this.txtProductId },
                new Control[] { this.lblYearGoodId, this.txtYearGood, this.lblUserName, this.cmbOpUserName4Checked },
                new Control[] { this.lblTimeProduced, this.cmbProducetimeUpOrDown, this.lblDefferedTime, this.cmbProduceTimeDelay },
                new Control[] { this.lblOpTime, this.txtPickUpDays, this.lblProduceNoteStatus, this.txtUpdateInfos },
                new Control[] { this.lblDefferedReason, this.txtDefferedOrAdvancedReason, this.lblOpUserName4Check, this.lblFlag4Tkovered },
                new Control[] { this.lblUpdateReason, this.memDefferedOrAdvancedReason, this.lblFlag4Transfed, this.memDefferedReason } }) {
                for (int i = 0; i < vRow.Length; i++) {
                    vRow[i].Location = new System.Drawing.Point(i % 2 == 0 ? 20 + i * 160 : 100 + (i - 1) * 160, vY);
                    if (i % 2 == 1) vRow[i].Size = new System.Drawing.Size(180, 21);
                }
                this.Controls.AddRange(vRow);
                vY += 30;
            }
            this.lblCustomName.Text = "班组";
            this.lblProdeName.Text = "班组长";
            this.lblYearGoodId.Text = "班次";
            this.lblUserName.Text = "操作员";
            this.lblTimeProduced.Text = "提前时间";
            this.lblDefferedTime.Text = "延期时间";
            this.lblOpTime.Text = "交接天数";
            this.lblProduceNoteStatus.Text = "更新信息";
            this.lblDefferedReason.Text = "延期原因";
            this.lblOpUserName4Check.Text = "审单人";
            this.lblUpdateReason.Text = "变更原因";
            this.cmbProducetimeUpOrDown.EditValueChanged += new EventHandler(this.cmbProducetimeUpOrDown_EditValueChanged);
            this.cmbProduceTimeDelay.EditValueChanged += new EventHandler(this.cmbProduceTimeDelay_EditValueChanged);
            this.cmbOpUserName4Checked.EditValueChanged += new EventHandler(this.cmbOpUserName4Checked_EditValueChanged);
            this.memDefferedOrAdvancedReason.EditValueChanged += new EventHandler(this.memDefferedOrAdvancedReason_EditValueChanged);
            this.memDefferedReason.EditValueChanged += new EventHandler(this.memDefferedReason_EditValueChanged);
            foreach (DXTextEdit vEdit in new DXTextEdit[] { this.txtCustomName, this.txtProductId, this.txtYearGood, this.txtPickUpDays, this.txtUpdateInfos, this.txtDefferedOrAdvancedReason })
                vEdit.EditValueChanged += new EventHandler(this.txt_EditValueChanged);
            this.ClientSize = new System.Drawing.Size(640, vY + 60);
            this.HeaderText = "班组交接";
            this.Text = this.HeaderText;
            this.Name = "FormProduceTakeOver";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 保存：有变更（flag4TakeOver）时记下班组交接（新的一条，或更新打开的那条）
        /// </summary>
        public override void OnCommit() {
            // Nothing is saved unless an edit set the flag.
            if (!flag4TakeOver) return;
            ProduceTakeOver vTakeOver = mTakeOver;
            // Only a new record gets a generated "TO" code and a start time; an update keeps its
            // original ones.
            if (string.IsNullOrEmpty(vTakeOver.Code)) {
                vTakeOver.Code = Helper4Present4PPM.NewBillCode("TO");
                vTakeOver.StartTime = DateTime.Now;
            }
            vTakeOver.GroupCode = txtCustomName.Text;
            vTakeOver.Acc4GroupChageUserName = txtProductId.Text;
            vTakeOver.BanciCode = txtYearGood.Text;
            // A missing user is stored as an empty string, not null.
            vTakeOver.GroupChargeUserCode = cmbOpUserName4Checked.UserCode ?? "";
            // EndTime is stamped again on every save.
            vTakeOver.EndTime = DateTime.Now;
            vTakeOver.Remark = memDefferedOrAdvancedReason.Text;
            vTakeOver.Description = memDefferedReason.Text;
            Result vResult = Majordomo.CurRemoteProxy.OnCommitSave(vTakeOver, true);
            if (!vResult.Succeed) {
                MessageBox.Show(this, vResult.ErrorExplanation, "班组交接");
                return;
            }
            // Cleared only on success, so a failed save can be committed again.
            flag4TakeOver = false;
        }
    }

    /// <summary>
    /// [按生产通知单]接手管理 查询界面：布局、条件、查询
    /// </summary>
    public sealed partial class BenchProduceTakeOvers {
        public BenchProduceTakeOvers() {
            InitializeComponent();
        }

        /// <summary>
        /// The menu item and a grid double-click use the same handler. The grid is keyed by Code,
        /// and the filter splitter's second panel is collapsed.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.cm4D = new ContextMenuStrip(this.components);
            this.ajustAssignToolStripMenuItem = new ToolStripMenuItem("接手维护");
            this.tslToolStripSeparator1 = new ToolStripSeparator();
            this.mnuShowLogsToolStripMenuItem1 = new ToolStripMenuItem("显示日志....(&L)");
            this.tslToolStripSeparator2 = new ToolStripSeparator();
            this.toposid4DetailIdToolStripMenuItem = new ToolStripMenuItem("待生产清单ID(&I)");
            this.gridListTakeOvers = new DXDgvViewer();
            this.pnlDateTimeScopeOp1 = new Wellario.EMS.BusiWinForms.PnlDateTimeScope();
            this.memProdNoteStatus4Query = new DXMemoEdit();
            this.scc4MiddleLeft = new DevExpress.XtraEditors.SplitContainerControl();
            this.scc4Filter = new DevExpress.XtraEditors.SplitContainerControl();
            this.nbar4Left = new DevExpress.XtraNavBar.NavBarControl();
            this.ng4Tactic = new DevExpress.XtraNavBar.NavBarGroup("时间及备注");
            this.ng4Shops = new DevExpress.XtraNavBar.NavBarGroup("店号");
            this.ngc4NoteMemo = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.ngc4ProdNoteStatus = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.ckcShops = new Wellario.EMS.BusiWinForms.CkbShops();
            this.btnQueryClear = new Wellario.EMS.BusiWinForms.ButQueryClear();
            this.SuspendLayout();
            this.cm4D.Items.AddRange(new ToolStripItem[] { this.ajustAssignToolStripMenuItem, this.tslToolStripSeparator1, this.mnuShowLogsToolStripMenuItem1, this.tslToolStripSeparator2, this.toposid4DetailIdToolStripMenuItem });
            this.ajustAssignToolStripMenuItem.Click += new EventHandler(this.ajustAssignToolStripMenuItem_Click);
            this.gridListTakeOvers.OnUserStrike += new EventHandler<EventArgs>(this.ajustAssignToolStripMenuItem_Click);
            this.pnlDateTimeScopeOp1.Location = new System.Drawing.Point(4, 4);
            this.pnlDateTimeScopeOp1.Size = new System.Drawing.Size(200, 80);
            this.memProdNoteStatus4Query.Location = new System.Drawing.Point(4, 90);
            this.memProdNoteStatus4Query.Size = new System.Drawing.Size(200, 40);
            this.memProdNoteStatus4Query.EditValueChanged += new EventHandler(this.memProdNoteStatus4Query_EditValueChanged);
            this.ngc4NoteMemo.Controls.AddRange(new Control[] { this.pnlDateTimeScopeOp1, this.memProdNoteStatus4Query });
            this.ng4Tactic.ControlContainer = this.ngc4NoteMemo;
            this.ng4Tactic.GroupClientHeight = 135;
            this.ckcShops.Dock = DockStyle.Fill;
            this.ngc4ProdNoteStatus.Controls.Add(this.ckcShops);
            this.ckcShops.SelectedIndexChanged += new EventHandler(this.ckcShops_CheckedChanged);
            this.pnlDateTimeScopeOp1.OnScopeSelected += new EventHandler(this.pnlDateTimeScopeOp1_ValueChanged);
            this.ng4Shops.ControlContainer = this.ngc4ProdNoteStatus;
            foreach (DevExpress.XtraNavBar.NavBarGroup vGroup in new DevExpress.XtraNavBar.NavBarGroup[] { this.ng4Tactic, this.ng4Shops }) {
                vGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
                vGroup.Expanded = true;
                this.nbar4Left.Groups.Add(vGroup);
            }
            this.nbar4Left.Dock = DockStyle.Fill;
            this.btnQueryClear.Dock = DockStyle.Top;
            this.btnQueryClear.OnButtonQueryClicked += new EventHandler<EventArgs>(this.btnQueryClear_Query);
            this.btnQueryClear.OnButtonClearClicked += new EventHandler<EventArgs>(this.btnQueryClear_Clear);
            this.gridListTakeOvers.Dock = DockStyle.Fill;
            this.gridListTakeOvers.ContextMenuStrip = this.cm4D;
            this.gridListTakeOvers.KeyColumnName = "Code";
            this.scc4Filter.Dock = DockStyle.Fill;
            this.scc4Filter.Panel2Collapsed = true;
            this.scc4Filter.Panel1.Controls.Add(this.nbar4Left);
            this.scc4Filter.Panel1.Controls.Add(this.btnQueryClear);
            this.scc4MiddleLeft.Dock = DockStyle.Fill;
            this.scc4MiddleLeft.SplitterDistance = 220;
            this.scc4MiddleLeft.Panel1.Controls.Add(this.scc4Filter);
            this.scc4MiddleLeft.Panel2.Controls.Add(this.gridListTakeOvers);
            this.Controls.Add(this.scc4MiddleLeft);
            this.Name = "BenchProduceTakeOvers";
            this.Title = "班组交接";
            this.ResumeLayout(false);
        }

        public override void OnPrepareControlsAfterShown() {
            pnlDateTimeScopeOp1.Active(Wellario.EMS.BusiWinForms.DateTimeScopeStyle.From30DaysBefore);
        }

        public override void OnClearCondition() {
            memProdNoteStatus4Query.Text = "";
            pnlDateTimeScopeOp1.Active(Wellario.EMS.BusiWinForms.DateTimeScopeStyle.From30DaysBefore);
        }

        /// <summary>
        /// 按交接时间段与备注（包含）查询班组交接
        /// </summary>
        public override Result OnQuery() {
            IDictionary<string, object> vConditions = new Dictionary<string, object>();
            // Both start-time bounds are always sent. The remark match is added only when text was
            // entered.
            vConditions.Add("StartTime >=", pnlDateTimeScopeOp1.Start);
            vConditions.Add("StartTime <=", pnlDateTimeScopeOp1.End);
            if (memProdNoteStatus4Query.Text.Length > 0) vConditions.Add("Remark LIKE", "%" + memProdNoteStatus4Query.Text + "%");
            // Newest handovers come first.
            return Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(ProduceTakeOver).FullName, "", vConditions, "StartTime DESC");
        }
    }
}
