/*
 * The personal office-center bench. A left navigation bar opens other screens and dialogs. Three
 * grids on the right show the current user's missions, logs and notices. One remote view call
 * returns all three kinds, and OnQuery splits them by the 类型 column into separate tables. mDics
 * carries the query parameters: clearing replaces it with an empty dictionary, and each query
 * rewrites the user code and the current time. After showing, the bench clears and then queries
 * once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls.SYS
{
    /// <summary>
    /// 个人行政办公平台的功能主窗口。
    /// </summary>
    /// <remarks>
    /// <para>
    ///     <note type="important">
    ///         本类继承自抽象类BenchQuery，E.S.P.N.软件查询功能插件工作窗口的标识。
    ///     </note>
    /// </para>
    /// </remarks>
    public partial class BenchAppCenter4COA : BenchQuery ,IBenchQuery ,IBench {
        /// <summary>
        /// The parameters passed to the remote view. It is null until the first reset or query and
        /// is replaced, not emptied, on each clear.
        /// </summary>
        private IDictionary<string, object> mDics;
        private IContainer components;
        void Wellario.EMS.BusiWinForms.Benchs.IBenchQuery.OnClearCondition()
        {
            this.ResetPmssionStatus4DgvBussiness();
        }
        /// <summary>
        /// Clears before querying, so the first load starts from a fresh parameter dictionary.
        /// </summary>
        void Wellario.EMS.BusiWinForms.Benchs.IBench.OnPrepareDataAfterShown()
        {
            this.ClearCondition();
            this.Query();
        }
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private SplitContainerControl splitContainerControl1;
        private SplitContainerControl splitContainerControl2;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarGroup navBarGroup2;
        private NavBarItem mi_AppUser;
        private NavBarItem mi_AppUserGroup;
        private NavBarItem mi_AccessControl;
        private NavBarItem mi_TaskPlanningTable;
        private NavBarItem mi_UserSetting;
        private NavBarItem mi_UserSend;
        private NavBarItem mi_SysLogList;
        private NavBarItem mi_RuntimeMonitor;
        private NavBarItem mi_UpdateLog;
        private NavBarItem mi_MathCalEx;
        private DXDgvViewer dgvViewer3;
        private DXDgvViewer dgvViewer4;
        private ContextMenuStrip cmsPlan;
        private System.Windows.Forms.ToolStripMenuItem tsmiPlanResultExport;
        private System.Windows.Forms.ToolStripSeparator tssPlan;
        private System.Windows.Forms.ToolStripMenuItem tsmiIssueResultExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectAll;
        private ContextMenuStrip cmsIssue;
        private System.Windows.Forms.ToolStripSeparator tss1;
        private NavBarControl navBarControl2;
        private NavBarGroup navBarGroup4;
        private NavBarItem miDynamics;
        private System.Windows.Forms.ToolStripMenuItem tsmiPlanAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmiPlanRefresh;
        private System.Windows.Forms.ToolStripSeparator tssPlan2;
        private System.Windows.Forms.ToolStripMenuItem tsmiIssueAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmiIssueRefresh;
        private System.Windows.Forms.ToolStripMenuItem tsmiIssueSelectAll;
        private System.Windows.Forms.ToolStripSeparator tss2;
        private System.Windows.Forms.ToolStripSeparator tss3;
        private NavBarGroup navBarGroup3;
        private DXDgvViewer dgvViewer5;
        /// <summary>
        /// Presents a new, unsaved Mission; the grids refresh only on the next query.
        /// </summary>
        private void tsmiAddMission_Click(object sender, EventArgs e)
        {
            Wellario.EMS.Models.Proceeding proceeding = new Wellario.EMS.Models.PIM.Mission();
            FormProceeding.Present(proceeding);
        }

        /// <summary>
        /// 清除查询条件
        /// </summary>
        private void ResetPmssionStatus4DgvBussiness()
        {
            // Gives a new, empty dictionary, so keys set by earlier queries are dropped.
            mDics = new Dictionary<string, object>();
        }

        private void btnPlanRefresh_Click(object sender, EventArgs e)
        {
            this.Query();
        }

        private void tsmiAddLogy_Click(object sender, EventArgs e)
        {
            Wellario.EMS.Models.Proceeding proceeding = new Wellario.EMS.Models.PIM.Logy();
            FormProceeding.Present(proceeding);
        }

        private void btnIssueRefresh_Click(object sender, System.EventArgs e)
        {
            this.Query();
        }

        /// <summary>
        /// 列出当前员工进行中的任务、未回复的日志与有效的通知（PIM_AppCenterProceedings.sql）
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            // The null guard lets a query run even if no clear has happened yet.
            if (mDics == null) this.ResetPmssionStatus4DgvBussiness();
            mDics["UserCode"] = Majordomo.CurSession.User.Code;
            // Both keys are overwritten on every call, so each refresh uses the current time.
            mDics["Now"] = DateTime.Now;
            // The named view "PIM_AppCenterProceedings" is used with no sort order (null).
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.PIM.Mission).FullName, "PIM_AppCenterProceedings", mDics, null);
            // On failure, the grids keep their previous tables and the failed result is returned
            // as-is.
            if (!vResult.Succeed) return vResult;
            DataTable vTable = vResult.DataAsDataTable;
            // Each DataView filters on 类型 and ToTable copies the matching rows into a new table.
            // For example, a row whose 类型 is '日志' lands only in dgvViewer4. Rows with any other
            // value appear in none of the grids.
            this.dgvViewer3.DataSource = new DataView(vTable, "类型 = '任务'", "", DataViewRowState.CurrentRows).ToTable();
            this.dgvViewer4.DataSource = new DataView(vTable, "类型 = '日志'", "", DataViewRowState.CurrentRows).ToTable();
            this.dgvViewer5.DataSource = new DataView(vTable, "类型 = '通知'", "", DataViewRowState.CurrentRows).ToTable();
            // Once the split is done, the method returns the shared Succeed result instead of the
            // view call's result.
            return Dalsalia.Common.Interoperation.Results.Succeed;
        }

        /// <summary>
        /// 办公导航：各项打开其所指的界面（同菜单的方式），权限为当前员工的
        /// </summary>
        private void mi_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Two items are handled here directly. Each of the other six wired items carries a Tag
            // holding a screen name and a title for PresentScreen.
            if (sender == this.mi_AccessControl)
            {
                // Opens the permission dialog modally for the current user's code.
                new Wellario.EMS.ClientsControls.HRM.FormUserPurview(Majordomo.CurSession.User.Code).ShowDialog(this);
                return;
            }
            if (sender == this.mi_SysLogList)
            {
                BenchQuery4Bills vBench = new BenchQuery4Bills();
                vBench.Title = "系统日志";
                FormBench.Present(vBench, null);
                // The bench is presented first and then activated on OperationLog, using the
                // SYS_OperationLogs view and a month range.
                vBench.Active(typeof(Wellario.EMS.Models.SYS.OperationLog), "SYS_OperationLogs", DateTimeScopeStyle.Month_DateTime, null);
                return;
            }
            // The cast needs a string[] Tag with at least two elements. An item without one would
            // throw here.
            string[] vScreen = (string[])((NavBarItem)sender).Tag;
            FormClientCommon.PresentScreen(vScreen[0], vScreen[1]);
        }

        public BenchAppCenter4COA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only eight of the ten navigation items are wired to mi_LinkClicked. 动态 runs the same
        /// refresh as the menu items; its (object, EventArgs) handler is accepted because the link
        /// event's argument type derives from EventArgs. Both grid panels add their Fill grid
        /// before their edge-docked controls, so the notice grid (150 high) and the right-hand bar
        /// (160 wide) are laid out first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.splitContainerControl1 = new SplitContainerControl();
            this.splitContainerControl2 = new SplitContainerControl();
            this.navBarControl1 = new NavBarControl();
            this.navBarGroup1 = new NavBarGroup();
            this.navBarGroup2 = new NavBarGroup();
            this.navBarGroup3 = new NavBarGroup();
            this.mi_AppUser = new NavBarItem("员工");
            this.mi_AppUserGroup = new NavBarItem("员工分组");
            this.mi_AccessControl = new NavBarItem("权限");
            this.mi_TaskPlanningTable = new NavBarItem("任务计划表");
            this.mi_UserSetting = new NavBarItem("个人设置");
            this.mi_UserSend = new NavBarItem("发送消息");
            this.mi_SysLogList = new NavBarItem("系统日志");
            this.mi_RuntimeMonitor = new NavBarItem("运行监控");
            this.mi_UpdateLog = new NavBarItem("更新日志");
            this.mi_MathCalEx = new NavBarItem("计算器");
            this.navBarControl2 = new NavBarControl();
            this.navBarGroup4 = new NavBarGroup();
            this.miDynamics = new NavBarItem("动态");
            this.dgvViewer3 = new DXDgvViewer();
            this.dgvViewer4 = new DXDgvViewer();
            this.dgvViewer5 = new DXDgvViewer();
            this.cmsPlan = new ContextMenuStrip(this.components);
            this.tsmiPlanAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPlanRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tssPlan2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPlanResultExport = new System.Windows.Forms.ToolStripMenuItem();
            this.tssPlan = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsIssue = new ContextMenuStrip(this.components);
            this.tsmiIssueAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiIssueRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tss1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiIssueResultExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiIssueSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tss2 = new System.Windows.Forms.ToolStripSeparator();
            this.tss3 = new System.Windows.Forms.ToolStripSeparator();
            this.SuspendLayout();
            // 
            // navBarControl1: 办公导航
            // 
            this.navBarGroup1.Caption = "员工与权限";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.Add(this.mi_AppUser);
            this.navBarGroup1.ItemLinks.Add(this.mi_AppUserGroup);
            this.navBarGroup1.ItemLinks.Add(this.mi_AccessControl);
            this.navBarGroup2.Caption = "计划与消息";
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.ItemLinks.Add(this.mi_TaskPlanningTable);
            this.navBarGroup2.ItemLinks.Add(this.mi_UserSetting);
            this.navBarGroup2.ItemLinks.Add(this.mi_UserSend);
            this.navBarGroup3.Caption = "系统";
            this.navBarGroup3.Expanded = true;
            this.navBarGroup3.ItemLinks.Add(this.mi_SysLogList);
            this.navBarGroup3.ItemLinks.Add(this.mi_RuntimeMonitor);
            this.navBarGroup3.ItemLinks.Add(this.mi_UpdateLog);
            this.navBarGroup3.ItemLinks.Add(this.mi_MathCalEx);
            this.mi_AppUser.Tag = new string[] { "BenchUsers", "员工" };
            this.mi_AppUserGroup.Tag = new string[] { "BenchUsersInHighers", "组织结构" };
            this.mi_TaskPlanningTable.Tag = new string[] { "BenchMissions", "任务" };
            this.mi_UserSetting.Tag = new string[] { "FormChangePassword", "修改密码" };
            this.mi_UserSend.Tag = new string[] { "FormTextMessage", "内部消息" };
            this.mi_RuntimeMonitor.Tag = new string[] { "FormReport4Report4OperationMonitoring", "经营监控" };
            foreach (NavBarItem vItem in new NavBarItem[] { this.mi_AppUser, this.mi_AppUserGroup, this.mi_AccessControl, this.mi_TaskPlanningTable, this.mi_UserSetting, this.mi_UserSend, this.mi_SysLogList, this.mi_RuntimeMonitor })
                vItem.LinkClicked += new NavBarLinkEventHandler(this.mi_LinkClicked);
            this.navBarControl1.Dock = DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new NavBarGroup[] { this.navBarGroup1, this.navBarGroup2, this.navBarGroup3 });
            this.navBarGroup4.Caption = "动态";
            this.navBarGroup4.Expanded = true;
            this.navBarGroup4.ItemLinks.Add(this.miDynamics);
            this.miDynamics.LinkClicked += new NavBarLinkEventHandler(this.btnPlanRefresh_Click);
            this.navBarControl2.Dock = DockStyle.Right;
            this.navBarControl2.Width = 160;
            this.navBarControl2.Groups.Add(this.navBarGroup4);
            // 
            // cmsPlan / cmsIssue: 任务, 日志
            // 
            this.tsmiPlanAdd.Text = "新建任务";
            this.tsmiPlanAdd.Click += new EventHandler(this.tsmiAddMission_Click);
            this.tsmiPlanRefresh.Text = "刷新";
            this.tsmiPlanRefresh.Click += new EventHandler(this.btnPlanRefresh_Click);
            this.tsmiPlanResultExport.Text = "导出";
            this.tsmiSelectAll.Text = "全选";
            this.cmsPlan.Items.AddRange(new ToolStripItem[] { this.tsmiPlanAdd, this.tsmiPlanRefresh, this.tssPlan2, this.tsmiPlanResultExport, this.tssPlan, this.tsmiSelectAll });
            this.tsmiIssueAdd.Text = "新建日志";
            this.tsmiIssueAdd.Click += new EventHandler(this.tsmiAddLogy_Click);
            this.tsmiIssueRefresh.Text = "刷新";
            this.tsmiIssueRefresh.Click += new EventHandler(this.btnIssueRefresh_Click);
            this.tsmiIssueResultExport.Text = "导出";
            this.tsmiIssueSelectAll.Text = "全选";
            this.cmsIssue.Items.AddRange(new ToolStripItem[] { this.tsmiIssueAdd, this.tsmiIssueRefresh, this.tss1, this.tsmiIssueResultExport, this.toolStripSeparator5, this.tsmiIssueSelectAll, this.tss2, this.tss3 });
            // 
            // dgvViewer3 任务, dgvViewer4 日志, dgvViewer5 通知
            // 
            this.dgvViewer3.Dock = DockStyle.Fill;
            this.dgvViewer3.ContextMenuStrip = this.cmsPlan;
            this.dgvViewer4.Dock = DockStyle.Fill;
            this.dgvViewer4.ContextMenuStrip = this.cmsIssue;
            this.dgvViewer5.Dock = DockStyle.Bottom;
            this.dgvViewer5.Height = 150;
            this.splitContainerControl2.Dock = DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.SplitterPosition = 250;
            this.splitContainerControl2.Panel1.Controls.Add(this.dgvViewer3);
            this.splitContainerControl2.Panel2.Controls.Add(this.dgvViewer4);
            this.splitContainerControl2.Panel2.Controls.Add(this.dgvViewer5);
            this.splitContainerControl2.Panel2.Controls.Add(this.navBarControl2);
            // 
            // splitContainerControl1: 导航在左
            // 
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.SplitterPosition = 200;
            // 
            // BenchAppCenter4COA
            // 
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "BenchAppCenter4COA";
            this.Size = new System.Drawing.Size(900, 600);
            this.Title = "办公中心";
            this.ResumeLayout(false);
        }

        static BenchAppCenter4COA()
        {
            // global:: resolves the HappyToLogMsg in the global namespace, not the one in
            // Wellario.EMS.ClientsControls.
            global::HappyToLogMsg.Startup();
        }
    }
}
