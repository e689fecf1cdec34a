using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.Common.WinForms4DXperience;
namespace Wellario.EMS.ClientsControls.HRM {
    public sealed partial class BenchUsers : BenchQuery
    {
        private static readonly string ColName4IsLeave;
        private static readonly string ColName4IsLock;
        private static readonly string ColName4Name;
        private IContainer components;
        private ContextMenuStrip ContextMenuStrip1;
        private ToolStripMenuItem menuSubmitAudit;
        private ToolStripMenuItem menuNew;
        private ToolStripMenuItem menuRevoke;
        private ToolStripSeparator tssPunchCheck;
        private ToolStripMenuItem menuPropertis;
        private ToolStripSeparator tssAudit;
        private ToolStripMenuItem menuSetIdentity;
        private CheckEdit chkIsLock;
        private DXDgvViewer dgvViewer;
        private ToolStripSeparator tssPostion;
        private ToolStripMenuItem menuSetAccessControl;
        private ToolStripMenuItem menuUnitOnDuty;
        private ToolStripMenuItem menuReleaseCard;
        private LabelControl lblIdOrCardId;
        private ToolStripSeparator tssShiftExchange;
        private ToolStripMenuItem menuAccessControl;
        private LabelControl lblName;
        private CheckEdit chkIsLeave;
        private DXTextEdit txtIdOrCardId;
        private DXTextEdit txtName;
        private ToolStripSeparator tssClock;
        private ToolStripMenuItem menuReferTo;
        private ToolStripMenuItem menuPunchCheckGPS;
        private ToolStripMenuItem menuPostionConfig;
        private ButQueryClear ButQuickSearch;
        private SplitContainerControl split;
        private NavBarControl navBarMain;
        private NavBarGroup NavBarGroup1;
        private NavBarGroupControlContainer NavBarGroupControlContainer1;
        private NavBarGroupControlContainer NavBarGroupControlContainer2;
        private NavBarGroup NavBarGroup2;
        private CkbBilayers lsbDeptments;
        private ToolStripSeparator tssReversionRule;
        public BenchUsers ()
        {
            InitializeComponent();
        }

        #region 自行添加
        #region 操作 - 查询
        private void ButQuickSearch_Query(object sender, EventArgs e)
        {
            base.Query();
        }
        #endregion//操作 - 查询

        #region 操作 - 新建
        private void menuNew_Click(object sender, EventArgs e)
        {
            FormInfo.Present(new Wellario.EMS.Models.HRM.User());
        }
        #endregion//操作 - 新建

        #region 操作 - 状态变化 - 是否离职、是否锁定
        private void chkIsLeave_CheckedChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }
        private void chkIsLock_CheckedChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }
        #endregion//操作 - 状态变化 - 是否离职、是否锁定

        #region 操作 - 工号卡号 改变后立即查询
        private void txtIdOrCardId_EditValueChanged(object sender, EventArgs e)
        {
            base.Query();
        }
        #endregion//操作 - 工号卡号 改变后立即查询

        #region 操作 - 清空条件
        private void ButQuickSearch_Clear(object sender, EventArgs e)
        {
            base.ClearCondition();
            base.QueryAutoImmediately();
        }
        #endregion//操作 - 清空条件

        #region 操作 - 部门或岗位发生变化
        private void lsbDeptments_SelectionChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }
        #endregion//操作 - 部门或岗位发生变化

        static BenchUsers ()
        {
            HappyToLogMsg.Startup();
            InitializeStaticFields();
        }
        #endregion//自行添加
    }
}
