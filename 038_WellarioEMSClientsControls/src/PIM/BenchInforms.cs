/*
 * A notice-list query bench. InitializeComponent puts a navigation bar with period and notice
 * filters on the left and a result grid on the right, and wires the menus and events. OnQuery
 * turns the filled filters into a condition dictionary for the remote Inform view, newest first.
 * Double-clicking a row loads that notice by its Id and opens it in FormProceeding. The add menu
 * opens a new, empty Inform the same way. After showing, and on clear, the period returns to All,
 * which means no time bounds.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;

namespace Wellario.EMS.ClientsControls.PIM
{
    /// <summary>
    /// 通知书列表 的功能主窗口。
    /// </summary>
    /// <remarks>
    /// <para>
    ///     <note type="important">
    ///         本类继承自抽象类BenchQuery，E.M.S.软件查询功能插件工作窗口的标识。
    ///     </note>
    /// </para>
    /// </remarks>
    public sealed partial class BenchInforms : BenchQuery, IBenchQuery, IBench
    {
        private IContainer components;
        private DXTextEdit txeSubject;
        private LabelControl labelControl1;
        private CmbUsers cmbUsers4SponsorStaffs;
        private LabelControl labelControl2;
        private ContextMenuStrip cms;
        private ToolStripMenuItem tsmiAdd;
        private ToolStripSeparator tssSeparator1;
        private ToolStripMenuItem tsmiQuery;
        private ToolStripSeparator tssSeparator2;
        private ToolStripMenuItem tsmiExcelResultExport;
        private ToolStripMenuItem tsmiExcelResultSave;
        private DXDgvViewer dgvViewer4Logs;
        private PnlDateTimeScope pnlDateTimeScope4Month;
        private ToolStripSeparator tssSeparator3;
        private LabelControl labelControl3;
        private DXTextEdit txeContent;
        private ButQueryClear butQueryClear;
        private SplitContainerControl splitContainerControl1;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private NavBarGroup navBarGroup2;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private DXTextEdit txeCreatorName;
        private LabelControl labelControl4;

        public BenchInforms()
        {
            InitializeComponent();
        }

        public override void OnPrepareControlsAfterShown()
        {
            // Starts with the All scope so the first query has no date limits.
            pnlDateTimeScope4Month.Active(DateTimeScopeStyle.All);
        }

        /// <summary>按条件查询通知：期间（建立时间）、主题、内容、发起人、建立人</summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            System.Collections.Generic.IDictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            // With the All style, neither bound is sent and notices from any time match.
            if (pnlDateTimeScope4Month.Style != DateTimeScopeStyle.All)
            {
                vConditions.Add("Sys4CreateTime >=", pnlDateTimeScope4Month.Start);
                vConditions.Add("Sys4CreateTime <=", pnlDateTimeScope4Month.End);
            }
            // The text is not trimmed here. A single space therefore gives "% %" and still filters
            // the results.
            if (txeSubject.Text.Length > 0) vConditions.Add("Title LIKE", "%" + txeSubject.Text + "%");
            if (txeContent.Text.Length > 0) vConditions.Add("Description LIKE", "%" + txeContent.Text + "%");
            if (txeCreatorName.Text.Length > 0) vConditions.Add("Acc4Sys4CreateUserName LIKE", "%" + txeCreatorName.Text + "%");
            // The sponsor is an exact match on the user code. An empty selection adds no
            // condition.
            if (!string.IsNullOrEmpty(cmbUsers4SponsorStaffs.UserCode)) vConditions.Add("ChargeUserCode", cmbUsers4SponsorStaffs.UserCode);
            // Sys4CreateTime DESC lists the most recent notices first.
            return Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.PIM.Inform).FullName, "", vConditions, "Sys4CreateTime DESC");
        }

        public override void OnClearCondition()
        {
            pnlDateTimeScope4Month.Active(DateTimeScopeStyle.All);
            txeSubject.Text = txeContent.Text = txeCreatorName.Text = "";
            // Setting EditValue to null empties UserCode, so OnQuery then skips the sponsor
            // condition.
            cmbUsers4SponsorStaffs.EditValue = null;
        }

        /// <summary>打开选中的通知</summary>
        private void dgvViewer4Logs_UserStrike(object sender, EventArgs e)
        {
            // SelectedKeyValue comes from the Id column, because KeyColumnName is set to "Id" in
            // InitializeComponent.
            string vId = dgvViewer4Logs.SelectedKeyValue;
            // When no row is selected, nothing is loaded.
            if (string.IsNullOrEmpty(vId)) return;
            // new Guid throws FormatException if the key text is not in a GUID format.
            Dalsalia.Common.Interoperation.Result vResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnLoad(typeof(Wellario.EMS.Models.PIM.Inform).FullName, new Guid(vId));
            // The form opens only if loading succeeded and returned a Proceeding. Otherwise the
            // result's ErrorExplanation is shown.
            if (vResult.Succeed && vResult.Data is Wellario.EMS.Models.Proceeding) FormProceeding.Present((Wellario.EMS.Models.Proceeding)vResult.Data);
            else this.NotifyMessage(vResult.ErrorExplanation);
        }

        /// <summary>
        /// Stacks each group's controls vertically at x = 4 and width 240. Labels are forced to a
        /// height of 18. Each next y is the previous y plus the control's height plus 4. For
        /// example, a label placed at y = 4 moves y to 26, and a 21-high edit box then moves it to
        /// 51. The final y becomes GroupClientHeight, so each group is tall enough for its
        /// controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.splitContainerControl1 = new SplitContainerControl();
            this.navBarControl1 = new NavBarControl();
            this.navBarGroup1 = new NavBarGroup();
            this.navBarGroup2 = new NavBarGroup();
            this.navBarGroupControlContainer1 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer2 = new NavBarGroupControlContainer();
            this.pnlDateTimeScope4Month = new PnlDateTimeScope();
            this.labelControl1 = new LabelControl();
            this.txeSubject = new DXTextEdit();
            this.labelControl3 = new LabelControl();
            this.txeContent = new DXTextEdit();
            this.labelControl4 = new LabelControl();
            this.txeCreatorName = new DXTextEdit();
            this.labelControl2 = new LabelControl();
            this.cmbUsers4SponsorStaffs = new CmbUsers();
            this.butQueryClear = new ButQueryClear();
            this.dgvViewer4Logs = new DXDgvViewer();
            this.cms = new ContextMenuStrip(this.components);
            this.tsmiAdd = new ToolStripMenuItem("发布通知(&N)");
            this.tssSeparator1 = new ToolStripSeparator();
            this.tsmiQuery = new ToolStripMenuItem("查询(&Q)");
            this.tssSeparator2 = new ToolStripSeparator();
            this.tsmiExcelResultExport = new ToolStripMenuItem("刷新结果(&R)");
            this.tsmiExcelResultSave = new ToolStripMenuItem("保存结果(&S)");
            this.tssSeparator3 = new ToolStripSeparator();
            this.SuspendLayout();
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.SplitterDistance = 260;
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.dgvViewer4Logs);
            this.navBarControl1.Dock = DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new NavBarGroup[] { this.navBarGroup1, this.navBarGroup2 });
            this.navBarGroup1.Caption = "期间";
            this.navBarGroup2.Caption = "通知";
            NavBarGroup[] vGroups = { navBarGroup1, navBarGroup2 };
            NavBarGroupControlContainer[] vContainers = { navBarGroupControlContainer1, navBarGroupControlContainer2 };
            Control[][] vRows = {
                new Control[] { pnlDateTimeScope4Month },
                new Control[] { labelControl1, txeSubject, labelControl3, txeContent, labelControl4, txeCreatorName, labelControl2, cmbUsers4SponsorStaffs, butQueryClear } };
            for (int i = 0; i < vGroups.Length; i++)
            {
                vGroups[i].GroupStyle = NavBarGroupStyle.ControlContainer;
                vGroups[i].ControlContainer = vContainers[i];
                vGroups[i].Expanded = true;
                int y = 4;
                foreach (Control vControl in vRows[i])
                {
                    vControl.SetBounds(4, y, 240, vControl is LabelControl ? 18 : vControl.Height);
                    y += vControl.Height + 4;
                    vContainers[i].Controls.Add(vControl);
                }
                vGroups[i].GroupClientHeight = y;
            }
            this.labelControl1.Text = "主题";
            this.labelControl3.Text = "内容";
            this.labelControl4.Text = "建立人";
            this.labelControl2.Text = "发起人";
            this.dgvViewer4Logs.Dock = DockStyle.Fill;
            this.dgvViewer4Logs.KeyColumnName = "Id";
            this.cms.Items.AddRange(new ToolStripItem[] { this.tsmiAdd, this.tssSeparator1, this.tsmiQuery, this.tssSeparator2, this.tsmiExcelResultExport, this.tsmiExcelResultSave, this.tssSeparator3 });
            this.dgvViewer4Logs.ContextMenuStrip = this.cms;
            this.butQueryClear.Click += new EventHandler(this.btnQuery_Click);
            this.cmbUsers4SponsorStaffs.OnSelectedItemChanged += new EventHandler(this.cmbUsers4SponsorStaffs_SelectedChanged);
            this.pnlDateTimeScope4Month.OnScopeSelected += new EventHandler(this.pnlDateTimeScope4Month_TimeChanged);
            this.tsmiAdd.Click += new EventHandler(this.tsmiAdd_Click);
            this.tsmiQuery.Click += new EventHandler(this.tsmiQuery_Click);
            this.tsmiExcelResultExport.Click += new EventHandler(this.tsmiExcelResultExport_Click);
            this.dgvViewer4Logs.OnUserStrike += new EventHandler<EventArgs>(this.dgvViewer4Logs_UserStrike);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "BenchInforms";
            this.Title = "通知";
            this.ResumeLayout(false);
        }

        //委托查询功能。
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Passes nulls for both arguments, as the other benches do.
            this.QueryIfValid(null, null);
        }
        private void dgvViewer4Logs_CurrentRowChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }
        //下面两个方法由用户修改的时候触发，这个对基础数据变化比较有用
        private void cmbUsers4SponsorStaffs_SelectedChanged(object sender, EventArgs e)
        {
            // A sponsor change re-queries at once, so the grid follows the selection.
            this.QueryAutoImmediately();
        }

        private void pnlDateTimeScope4Month_TimeChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void tsmiAdd_Click(object sender, EventArgs e)
        {
             // Creates an unsaved Inform, which opens the form in its new-notice state.
             Wellario.EMS.Models.Proceeding proceeding = new Wellario.EMS.Models.PIM.Inform();
             FormProceeding.Present(proceeding);
        }

        private void tsmiQuery_Click(object sender, EventArgs e)
        {
            this.Query();
        }
        private void tsmiExcelResultExport_Click(object sender, EventArgs e)
        {
            // This handler runs the same Query call as the query menu item.
            this.Query();
        }

        private void tcmiClear_Click(object sender, EventArgs e)
        {
            this.ClearCondition();
            // Clears first, so the automatic query uses the All period and empty texts.
            this.QueryAutoImmediately();
        }
        static BenchInforms()
        {
            HappyToLogMsg.Startup();
        }
    }
}
