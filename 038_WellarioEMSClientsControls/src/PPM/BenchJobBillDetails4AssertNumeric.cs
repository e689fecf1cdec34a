/*
 * Builds a query bench for count checks on job bill details. Five expanded nav-bar groups of
 * condition editors sit beside a grid keyed on the Id column. OnPrepareControlsAfterShown and
 * OnClearCondition set the default conditions, and OnQuery sends the current conditions to the
 * remote proxy.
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
    /// 工单明细的计数核对：布局、条件、查询
    /// </summary>
    public sealed partial class BenchJobBillDetails4AssertNumeric
    {
        public BenchJobBillDetails4AssertNumeric()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Group 3 holds two rows, at y 4 and y 32, so the date panel at y 60 (4 + 2 × 28) takes
        /// the third row slot. GroupClientHeight 145 leaves room for it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem("查询(&Q)");
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem("导出结果(&E)");
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItem3 = new ToolStripMenuItem("复制(&C)");
            this.dgvViewer = new DXDgvViewer();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new NavBarGroup("工单");
            this.navBarGroup2 = new NavBarGroup("资产计数");
            this.navBarGroup3 = new NavBarGroup("操作人及时间");
            this.navBarGroup4 = new NavBarGroup("其他");
            this.navBarGroup5 = new NavBarGroup("门店");
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer5 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.butQueryClear = new ButQueryClear();
            this.pnlDateTimeScope = new PnlDateTimeScope();
            this.sltCustomer = new SltCustomer();
            this.cmbUsers1 = new CmbUsers();
            this.cmbUsers2 = new CmbUsers();
            this.cmbCustomerGroups = new CmbCustomerGroups();
            this.ckbShops = new CkbShops();
            this.textEdit1 = new DXTextEdit(); this.textEdit2 = new DXTextEdit(); this.textEdit3 = new DXTextEdit(); this.textEdit4 = new DXTextEdit();
            this.textEdit5 = new DXTextEdit(); this.textEdit6 = new DXTextEdit(); this.textEdit7 = new DXTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl(); this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl(); this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl(); this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl(); this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl(); this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripSeparator1, this.toolStripMenuItem2, this.toolStripSeparator2, this.toolStripMenuItem3 });
            this.toolStripMenuItem1.Click += new EventHandler(this.OnQueryClearClick);
            Place(this.navBarGroupControlContainer1, this.labelControl1, "工单号", this.textEdit1, this.labelControl2, "标题", this.textEdit2, this.labelControl3, "客户", this.sltCustomer, this.labelControl11, "客户分组", this.cmbCustomerGroups);
            Place(this.navBarGroupControlContainer2, this.labelControl4, "资产名称", this.textEdit3, this.labelControl5, "计数规格", this.textEdit4, this.labelControl6, "浪费原因", this.textEdit5);
            Place(this.navBarGroupControlContainer3, this.labelControl9, "操作人", this.cmbUsers1, this.labelControl10, "录入人", this.cmbUsers2);
            this.pnlDateTimeScope.Location = new System.Drawing.Point(4, 60);
            this.pnlDateTimeScope.Size = new System.Drawing.Size(200, 80);
            this.navBarGroupControlContainer3.Controls.Add(this.pnlDateTimeScope);
            Place(this.navBarGroupControlContainer4, this.labelControl7, "计划出库", this.textEdit6, this.labelControl8, "完工入库", this.textEdit7);
            this.ckbShops.Dock = DockStyle.Fill;
            this.navBarGroupControlContainer5.Controls.Add(this.ckbShops);
            NavBarGroup[] vGroups = { this.navBarGroup1, this.navBarGroup2, this.navBarGroup3, this.navBarGroup4, this.navBarGroup5 };
            DevExpress.XtraNavBar.NavBarGroupControlContainer[] vContainers = { this.navBarGroupControlContainer1, this.navBarGroupControlContainer2, this.navBarGroupControlContainer3, this.navBarGroupControlContainer4, this.navBarGroupControlContainer5 };
            for (int i = 0; i < vGroups.Length; i++)
            {
                vGroups[i].ControlContainer = vContainers[i];
                vGroups[i].GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
                vGroups[i].Expanded = true;
                this.navBarControl.Groups.Add(vGroups[i]);
            }
            this.navBarGroup3.GroupClientHeight = 145;
            this.navBarControl.Dock = DockStyle.Fill;
            this.sltCustomer.OnSelectedChanged += new EventHandler(this.customerComboBoxEdit_SelectedIndexChanged);
            this.cmbUsers1.OnSelectedItemChanged += new EventHandler(this.PubEventOnSelectedChanged);
            this.cmbCustomerGroups.SelectedIndexChanged += new EventHandler(this.radioGroupAssertNumeric_SelectedIndexChanged);
            this.textEdit1.Enter += new EventHandler(this.OnEnter);
            this.cmbUsers2.Enter += new EventHandler(this.comboBoxEditEntryEmployee_Enter);
            this.textEdit3.Enter += new EventHandler(this.sltGoodstyle_Enter);
            this.textEdit6.Enter += new EventHandler(this.txtnPlanOutbound_Enter);
            this.textEdit7.Enter += new EventHandler(this.txtnFinishInbound_Enter);
            this.butQueryClear.Dock = DockStyle.Top;
            this.butQueryClear.OnButtonQueryClicked += new EventHandler<EventArgs>(this.OnQueryClearClick);
            this.butQueryClear.OnButtonClearClicked += new EventHandler<EventArgs>(this.radioGroupAssertNumeric_SelectedIndexChanged);
            this.dgvViewer.Dock = DockStyle.Fill;
            this.dgvViewer.ContextMenuStrip = this.contextMenuStrip;
            this.dgvViewer.KeyColumnName = "Id";
            this.splitContainerControl.Dock = DockStyle.Fill;
            this.splitContainerControl.SplitterDistance = 220;
            this.splitContainerControl.Panel1.Controls.Add(this.navBarControl);
            this.splitContainerControl.Panel1.Controls.Add(this.butQueryClear);
            this.splitContainerControl.Panel2.Controls.Add(this.dgvViewer);
            this.Controls.Add(this.splitContainerControl);
            this.Name = "BenchJobBillDetails4AssertNumeric";
            this.Title = "计数核对";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 容器里按行排放（标签、文字、编辑框）三元组
        /// </summary>
        private static void Place(Control container, params object[] items)
        {
            // Items must come in (label, caption, editor) triples, or the casts index past the
            // array. Row i / 3 is 28 px tall: for i = 3 the label goes to (4, 35) and the editor
            // to (64, 32).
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
            cmbUsers1.ActiveAll(true, false, false, true, false);
            cmbUsers2.ActiveAll(true, false, false, true, false);
            pnlDateTimeScope.Active(DateTimeScopeStyle.From30DaysBefore);
        }

        public override void OnClearCondition()
        {
            foreach (DXTextEdit vEdit in new DXTextEdit[] { textEdit1, textEdit2, textEdit3, textEdit4, textEdit5, textEdit6, textEdit7 })
                vEdit.Text = "";
            // Only the first user list is reset. The texts become empty, and OnQuery turns empty
            // text into null conditions.
            cmbUsers1.EditValue = null;
            pnlDateTimeScope.Active(DateTimeScopeStyle.From30DaysBefore);
        }

        /// <summary>
        /// 按工单号、标题、客户、资产名称、计数规格（编号或名称）、操作人与时间段查询工单明细的计数记录
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            IDictionary<string, object> vConditions = new Dictionary<string, object>();
            // Each key is added once, so Add never meets a duplicate. Empty texts and a missing
            // customer or user become null, while Start and End are taken directly from the date
            // panel.
            vConditions.Add("JobBillCode", textEdit1.Text.Length > 0 ? textEdit1.Text : null);
            vConditions.Add("Title", textEdit2.Text.Length > 0 ? textEdit2.Text : null);
            vConditions.Add("CustomerCode", sltCustomer.Customer == null ? null : sltCustomer.Customer.Code);
            vConditions.Add("AssertName", textEdit3.Text.Length > 0 ? textEdit3.Text : null);
            vConditions.Add("NumberSpec", textEdit4.Text.Length > 0 ? textEdit4.Text : null);
            vConditions.Add("OperUserCode", string.IsNullOrEmpty(cmbUsers1.UserCode) ? null : cmbUsers1.UserCode);
            vConditions.Add("Start", pnlDateTimeScope.Start);
            vConditions.Add("End", pnlDateTimeScope.End);
            // The model type's full name and a fixed view key tell the server what to return. The
            // Result is handed back unchanged.
            return Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(JobBillDetailNumericAssert).FullName, "PPM_BenchJobBillDetails4AssertNumeric", vConditions, "");
        }

        /// <summary>
        /// 客户改变：按新客户查询
        /// </summary>
        private void textEditBillCode_CustomerID(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }
    }
}
