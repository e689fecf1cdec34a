using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;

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
        private IDictionary<string, object> mDics;
        private IContainer components;
        void Wellario.EMS.BusiWinForms.Benchs.IBenchQuery.OnClearCondition()
        {
            this.ResetPmssionStatus4DgvBussiness();
        }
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

        static BenchAppCenter4COA()
        {
            global::HappyToLogMsg.Startup();
        }
    }
}
