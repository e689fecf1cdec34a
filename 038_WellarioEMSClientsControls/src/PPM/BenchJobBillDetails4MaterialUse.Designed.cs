/*
 * Builds the job-bill material-use bench: a nav bar of condition editors beside a grid of
 * usage-bill details keyed on JobBillCode. Condition changes, grid strikes, menu items and the
 * query and clear buttons route to handlers. OnQuery sends text, customer and date conditions to
 * the remote proxy, and menuView_Click opens the job bill behind the selected row.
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
    /// 工单用料：布局、条件、查询（领用单明细及其工单）
    /// </summary>
    public sealed partial class BenchJobBillDetails4MaterialUse
    {
        /// <summary>
        /// Group 3 holds three rows, at y 4, 32 and 60, so the date panel at y 88 (4 + 3 × 28) sits
        /// below them. GroupClientHeight 175 fits both.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem("查看工单(&V)");
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem("刷新(&R)");
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItem3 = new ToolStripMenuItem("复制(&C)");
            this.dxDgvViewer1 = new DXDgvViewer();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new NavBarGroup("工单");
            this.navBarGroup2 = new NavBarGroup("材料");
            this.navBarGroup3 = new NavBarGroup("领用人及时间");
            this.navBarGroup4 = new NavBarGroup("其他");
            this.navBarGroup5 = new NavBarGroup("门店");
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer5 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.butQueryClear1 = new ButQueryClear();
            this.pnlDateTimeScope1 = new PnlDateTimeScope();
            this.sltCustomer1 = new SltCustomer();
            this.cmbUsers1 = new CmbUsers();
            this.cmbUsers2 = new CmbUsers();
            this.cmbCustomerGroups1 = new CmbCustomerGroups();
            this.ckbShops1 = new CkbShops();
            this.dxTextEdit1 = new DXTextEdit(); this.dxTextEdit2 = new DXTextEdit(); this.dxTextEdit3 = new DXTextEdit(); this.dxTextEdit4 = new DXTextEdit();
            this.dxTextEdit5 = new DXTextEdit(); this.dxTextEdit6 = new DXTextEdit(); this.cmbMaterialStoreHouses1 = new CmbMaterialStoreHouses();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl(); this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl(); this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl(); this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl(); this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl(); this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripSeparator1, this.toolStripMenuItem2, this.toolStripSeparator2, this.toolStripMenuItem3 });
            this.toolStripMenuItem1.Click += new EventHandler(this.menuView_Click);
            Place(this.navBarGroupControlContainer1, this.labelControl1, "工单号", this.dxTextEdit1, this.labelControl2, "标题", this.dxTextEdit2, this.labelControl3, "客户", this.sltCustomer1, this.labelControl10, "客户分组", this.cmbCustomerGroups1);
            Place(this.navBarGroupControlContainer2, this.labelControl4, "材料名称", this.dxTextEdit3, this.labelControl5, "材料规格", this.dxTextEdit4, this.labelControl6, "浪费原因", this.dxTextEdit5);
            Place(this.navBarGroupControlContainer3, this.labelControl8, "领用人", this.cmbUsers1, this.labelControl9, "经手人", this.cmbUsers2, this.labelControl11, "仓库", this.cmbMaterialStoreHouses1);
            this.pnlDateTimeScope1.Location = new System.Drawing.Point(4, 88);
            this.pnlDateTimeScope1.Size = new System.Drawing.Size(200, 80);
            this.navBarGroupControlContainer3.Controls.Add(this.pnlDateTimeScope1);
            Place(this.navBarGroupControlContainer4, this.labelControl7, "备注", this.dxTextEdit6);
            this.ckbShops1.Dock = DockStyle.Fill;
            this.navBarGroupControlContainer5.Controls.Add(this.ckbShops1);
            NavBarGroup[] vGroups = { this.navBarGroup1, this.navBarGroup2, this.navBarGroup3, this.navBarGroup4, this.navBarGroup5 };
            DevExpress.XtraNavBar.NavBarGroupControlContainer[] vContainers = { this.navBarGroupControlContainer1, this.navBarGroupControlContainer2, this.navBarGroupControlContainer3, this.navBarGroupControlContainer4, this.navBarGroupControlContainer5 };
            for (int i = 0; i < vGroups.Length; i++)
            {
                vGroups[i].ControlContainer = vContainers[i];
                vGroups[i].GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
                vGroups[i].Expanded = true;
                this.navBarControl1.Groups.Add(vGroups[i]);
            }
            this.navBarGroup3.GroupClientHeight = 175;
            this.navBarControl1.Dock = DockStyle.Fill;
            this.sltCustomer1.OnSelectedChanged += new EventHandler(this.condition1_Changed);
            this.cmbUsers1.OnSelectedItemChanged += new EventHandler(this.condition2_Changed);
            this.cmbUsers2.OnSelectedItemChanged += new EventHandler(this.condition3_Changed);
            this.cmbCustomerGroups1.SelectedIndexChanged += new EventHandler(this.condition4_Changed);
            this.cmbMaterialStoreHouses1.SelectedIndexChanged += new EventHandler(this.condition5_Changed);
            this.pnlDateTimeScope1.OnScopeSelected += new EventHandler(this.condition6_Changed);
            this.dxDgvViewer1.OnUserStrike += new EventHandler<EventArgs>(this.dxDgvViewer1_DoubleClick);
            this.toolStripMenuItem2.Click += new EventHandler(this.menuRefresh_Click);
            this.butQueryClear1.Dock = DockStyle.Top;
            this.butQueryClear1.OnButtonQueryClicked += new EventHandler<EventArgs>(this.butQuery_Click);
            this.butQueryClear1.OnButtonClearClicked += new EventHandler<EventArgs>(this.butClear_Click);
            this.dxDgvViewer1.Dock = DockStyle.Fill;
            this.dxDgvViewer1.ContextMenuStrip = this.contextMenuStrip1;
            this.dxDgvViewer1.KeyColumnName = "JobBillCode";
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.SplitterDistance = 220;
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.butQueryClear1);
            this.splitContainerControl1.Panel2.Controls.Add(this.dxDgvViewer1);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "BenchJobBillDetails4MaterialUse";
            this.Title = "工单用料";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 容器里按行排放（标签、文字、编辑框）三元组
        /// </summary>
        private static void Place(Control container, params object[] items)
        {
            // Uses the same triple layout as the count-check bench: each row is 28 px tall, and
            // each label sits 3 px lower than its editor.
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
            pnlDateTimeScope1.Active(DateTimeScopeStyle.From30DaysBefore);
        }

        public override void OnClearCondition()
        {
            foreach (DXTextEdit vEdit in new DXTextEdit[] { dxTextEdit1, dxTextEdit2, dxTextEdit3, dxTextEdit4, dxTextEdit5, dxTextEdit6 })
                vEdit.Text = "";
            // User lists are not reset here; only the texts and the 30-day date scope return to
            // their defaults.
            pnlDateTimeScope1.Active(DateTimeScopeStyle.From30DaysBefore);
        }

        /// <summary>
        /// 按工单号、标题、客户、材料名称与时间段查询工单领用的材料
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            IDictionary<string, object> vConditions = new Dictionary<string, object>();
            // Empty texts and a missing customer become null, so cleared fields set no condition.
            vConditions.Add("JobBillCode", dxTextEdit1.Text.Length > 0 ? dxTextEdit1.Text : null);
            vConditions.Add("Title", dxTextEdit2.Text.Length > 0 ? dxTextEdit2.Text : null);
            vConditions.Add("CustomerCode", sltCustomer1.Customer == null ? null : sltCustomer1.Customer.Code);
            vConditions.Add("MaterialName", dxTextEdit3.Text.Length > 0 ? dxTextEdit3.Text : null);
            vConditions.Add("Start", pnlDateTimeScope1.Start);
            vConditions.Add("End", pnlDateTimeScope1.End);
            return Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.INM.UsedBillDetail).FullName, "PPM_BenchJobBillDetails4MaterialUse", vConditions, "");
        }

        /// <summary>
        /// 打开所选用料的工单
        /// </summary>
        private void menuView_Click(object sender, EventArgs e)
        {
            // The key column is JobBillCode, so SelectedKeyValue holds a job bill code. If no row
            // is selected, or the loaded Data is not a JobBill, nothing is shown.
            if (dxDgvViewer1.SelectedKeyValue == null) return;
            JobBill vBill = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnLoad(typeof(JobBill).FullName, dxDgvViewer1.SelectedKeyValue).Data as JobBill;
            if (vBill != null) FormBill.Present(vBill);
        }
    }
}
