/*
 * A query bench for pickup and delivery arrangements. The left pane holds five collapsible groups
 * of condition editors, with the query and clear buttons above them, and the right pane holds the
 * result grid keyed on the Id column. OnPrepareControlsAfterShown and OnClearCondition set the
 * operator list and the default date range. OnQuery reads the editors into a condition dictionary
 * and returns the server's data table result unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.PPM;
using NavBarGroup = DevExpress.XtraNavBar.NavBarGroup;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 取送安排查询：布局、条件、查询
    /// </summary>
    public sealed partial class BenchProduceSendAndGets
    {
        public BenchProduceSendAndGets()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem("新建派发单(&N)");
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem("刷新(&R)");
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItem3 = new ToolStripMenuItem("复制(&C)");
            this.toolStripMenuItem4 = new ToolStripMenuItem("导出(&E)");
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripMenuItem5 = new ToolStripMenuItem("预览(&V)");
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripMenuItem6 = new ToolStripMenuItem("打印(&P)");
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripMenuItem7 = new ToolStripMenuItem("显示日志(&L)");
            this.dgvViewer = new DXDgvViewer();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new NavBarGroup("操作人及时间");
            this.navBarGroup2 = new NavBarGroup("作业单");
            this.navBarGroup3 = new NavBarGroup("门店");
            this.navBarGroup4 = new NavBarGroup("取送类型");
            this.navBarGroup5 = new NavBarGroup("状态");
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer5 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.butQueryClear = new ButQueryClear();
            this.pnlDateTimeScope = new PnlDateTimeScope();
            this.cmbUsers = new CmbUsers();
            this.sltCustomer = new SltCustomer();
            this.cmbStrings = new CmbStrings();
            this.ckbShops = new CkbShops();
            this.lstEnumItems1 = new LstEnumItems();
            this.lstEnumItems2 = new LstEnumItems();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit1 = new DXTextEdit(); this.textEdit2 = new DXTextEdit(); this.textEdit3 = new DXTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl(); this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl(); this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl(); this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripSeparator1, this.toolStripMenuItem2, this.toolStripSeparator2, this.toolStripMenuItem3, this.toolStripMenuItem4, this.toolStripSeparator3, this.toolStripMenuItem5, this.toolStripSeparator4, this.toolStripMenuItem6, this.toolStripSeparator5, this.toolStripMenuItem7 });
            this.toolStripMenuItem1.Click += new EventHandler(this.新建派发单ToolStripMenuItem_Click);
            this.toolStripMenuItem2.Click += new EventHandler(this.OnQueryClearClick);
            Place(this.navBarGroupControlContainer1, this.labelControl1, "操作人", this.cmbUsers);
            this.pnlDateTimeScope.Location = new System.Drawing.Point(4, 32);
            this.pnlDateTimeScope.Size = new System.Drawing.Size(200, 80);
            this.navBarGroupControlContainer1.Controls.Add(this.pnlDateTimeScope);
            Place(this.navBarGroupControlContainer2, this.labelControl2, "作业单号", this.textEdit1, this.labelControl3, "客户", this.sltCustomer, this.labelControl4, "地点", this.textEdit2, this.labelControl5, "联系人", this.textEdit3, this.labelControl6, "取送类型", this.cmbStrings);
            this.checkEdit1.Text = "未完成";
            this.checkEdit1.Location = new System.Drawing.Point(4, 144);
            this.checkEdit2.Text = "已完成";
            this.checkEdit2.Location = new System.Drawing.Point(104, 144);
            this.labelControl7.Location = new System.Drawing.Point(4, 170);
            this.navBarGroupControlContainer2.Controls.AddRange(new Control[] { this.checkEdit1, this.checkEdit2, this.labelControl7 });
            this.ckbShops.Dock = DockStyle.Fill;
            this.navBarGroupControlContainer3.Controls.Add(this.ckbShops);
            this.lstEnumItems1.Dock = DockStyle.Fill;
            this.navBarGroupControlContainer4.Controls.Add(this.lstEnumItems1);
            this.lstEnumItems2.Dock = DockStyle.Fill;
            this.navBarGroupControlContainer5.Controls.Add(this.lstEnumItems2);
            NavBarGroup[] vGroups = { this.navBarGroup1, this.navBarGroup2, this.navBarGroup3, this.navBarGroup4, this.navBarGroup5 };
            DevExpress.XtraNavBar.NavBarGroupControlContainer[] vContainers = { this.navBarGroupControlContainer1, this.navBarGroupControlContainer2, this.navBarGroupControlContainer3, this.navBarGroupControlContainer4, this.navBarGroupControlContainer5 };
            for (int i = 0; i < vGroups.Length; i++)
            {
                vGroups[i].ControlContainer = vContainers[i];
                vGroups[i].GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
                vGroups[i].Expanded = i < 2;
                this.navBarControl.Groups.Add(vGroups[i]);
            }
            this.navBarGroup1.GroupClientHeight = 115;
            this.navBarGroup2.GroupClientHeight = 175;
            this.navBarControl.Dock = DockStyle.Fill;
            this.sltCustomer.OnSelectedChanged += new EventHandler(this.sltCustomer_OnSelectedChanged);
            this.cmbUsers.OnSelectedItemChanged += new EventHandler(this.PubEventOnSelectedChanged);
            this.pnlDateTimeScope.OnScopeSelected += new EventHandler(this.PubEventOnSelectedChanged);
            this.textEdit1.KeyDown += (s, e) => this.txtnProduceTaskCode_KeyDown(s, e);
            this.textEdit2.TextChanged += new EventHandler(this.txtnPorduceBatch_TextChanged);
            this.textEdit3.KeyDown += (s, e) => this.txtnFinishInbound_KeyDown(s, e);
            this.cmbStrings.KeyDown += (s, e) => this.pubComboBoxRequestFinishType_KeyDown(s, e);
            this.cmbUsers.Enter += new EventHandler(this.comboBoxEditEntryEmployee_Enter);
            this.sltCustomer.Enter += new EventHandler(this.sltGoodstyle_Enter);
            this.checkEdit1.CheckedChanged += new EventHandler(this.PubEventOnSelectedChanged);
            this.checkEdit2.CheckedChanged += new EventHandler(this.PubEventOnSelectedChanged);
            this.lstEnumItems1.KeyDown += (s, e) => this.comboBoxEditProductNum_KeyDown(s, e);
            this.lstEnumItems2.KeyDown += (s, e) => this.txtnTotalReject_KeyDown(s, e);
            this.ckbShops.KeyDown += (s, e) => this.btnEntryStatus_KeyDown(s, e);
            this.butQueryClear.Dock = DockStyle.Top;
            this.butQueryClear.OnButtonQueryClicked += new EventHandler<EventArgs>(this.OnQueryClearClick);
            this.butQueryClear.OnButtonClearClicked += new EventHandler<EventArgs>(this.radioGroupVerifyStatus_SelectedIndexChanged);
            this.dgvViewer.Dock = DockStyle.Fill;
            this.dgvViewer.ContextMenuStrip = this.contextMenuStrip;
            this.dgvViewer.KeyColumnName = "Id";
            this.splitContainerControl.Dock = DockStyle.Fill;
            this.splitContainerControl.SplitterDistance = 220;
            this.splitContainerControl.Panel1.Controls.Add(this.navBarControl);
            this.splitContainerControl.Panel1.Controls.Add(this.butQueryClear);
            this.splitContainerControl.Panel2.Controls.Add(this.dgvViewer);
            this.Controls.Add(this.splitContainerControl);
            this.Name = "BenchProduceSendAndGets";
            this.Title = "取送安排";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Items come in triples of label, caption and editor, so the count must be a multiple of 3
        /// or the lookup of items[i + 2] goes out of range. Each triple gets its own row, 28 pixels
        /// lower than the last; the third triple (i = 6) puts its label at y = 63 and its editor at
        /// y = 60.
        /// </summary>
        private static void Place(Control container, params object[] items)
        {
            for (int i = 0; i < items.Length; i += 3)
            {
                Control vLabel = (Control)items[i], vEdit = (Control)items[i + 2];
                vLabel.Text = (string)items[i + 1];
                vLabel.Location = new System.Drawing.Point(4, 7 + i / 3 * 28);
                vEdit.Location = new System.Drawing.Point(64, 4 + i / 3 * 28);
                vEdit.Size = new System.Drawing.Size(140, 21);
                container.Controls.Add(vLabel);
                container.Controls.Add(vEdit);
            }
        }

        public override void OnPrepareControlsAfterShown()
        {
            cmbUsers.ActiveAll(true, false, false, true, false);
            pnlDateTimeScope.Active(DateTimeScopeStyle.From30DaysBefore);
        }

        public override void OnClearCondition()
        {
            textEdit1.Text = textEdit2.Text = textEdit3.Text = "";
            checkEdit1.Checked = checkEdit2.Checked = false;
            cmbUsers.EditValue = null;
            pnlDateTimeScope.Active(DateTimeScopeStyle.From30DaysBefore);
        }

        /// <summary>
        /// 按作业单号、客户、地点、联系人（包含）、取送类型、操作人与完成状态查询取送安排
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            IDictionary<string, object> vConditions = new Dictionary<string, object>();
            // Empty text is sent as null rather than as an empty string.
            vConditions.Add("JobBillCode", textEdit1.Text.Length > 0 ? textEdit1.Text : null);
            vConditions.Add("CustomerCode", sltCustomer.Customer == null ? null : sltCustomer.Customer.Code);
            vConditions.Add("Address", textEdit2.Text.Length > 0 ? textEdit2.Text : null);
            vConditions.Add("ContactMan", textEdit3.Text.Length > 0 ? textEdit3.Text : null);
            vConditions.Add("Style", cmbStrings.Text.Length > 0 ? cmbStrings.Text : null);
            vConditions.Add("OperUserCode", string.IsNullOrEmpty(cmbUsers.UserCode) ? null : cmbUsers.UserCode);
            // The flag is set only when exactly one box is ticked. With only 已完成 ticked it is
            // true, with only 未完成 ticked it is false, and with both or neither it is null.
            vConditions.Add("IsComplete", checkEdit1.Checked != checkEdit2.Checked ? (object)checkEdit2.Checked : null);
            return Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(ProduceSendAndGet).FullName, "PPM_BenchProduceSendAndGets", vConditions, "");
        }
    }
}
