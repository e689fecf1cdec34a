/*
 * Declares an employee query bench on BenchQuery. OnQuery builds a condition dictionary from the
 * name and code boxes and the leave and lock check boxes. It asks the remote proxy for HRM_User
 * rows as a DataTable ordered by Code, then deletes rows whose ParentQuarterCode is not among the
 * checked department codes. OnClearCondition resets every input OnQuery reads, and the clear
 * button chains base.ClearCondition with an immediate re-query. The properties and purview actions
 * load the grid's selected user through LoadSelectedUser, which yields null when nothing is
 * selected.
 */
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
        /// <summary>
        /// Builds the designer controls, which every handler below reads.
        /// </summary>
        public BenchUsers ()
        {
            InitializeComponent();
        }

        #region 自行添加
        #region 操作 - 查询
        private void ButQuickSearch_Query(object sender, EventArgs e)
        {
            // The query button runs base.Query with the current inputs.
            base.Query();
        }
        #endregion//操作 - 查询

        #region 操作 - 新建
        private void menuNew_Click(object sender, EventArgs e)
        {
            // Each click presents a newly created User.
            FormInfo.Present(new Wellario.EMS.Models.HRM.User());
        }
        #endregion//操作 - 新建

        #region 操作 - 状态变化 - 是否离职、是否锁定
        private void chkIsLeave_CheckedChanged(object sender, EventArgs e)
        {
            // Either status box re-queries immediately. OnQuery always sends IsLeave and IsLock,
            // so an unchecked box still filters by false rather than leaving the status open.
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
            // Every edit of the code box re-runs base.Query.
            base.Query();
        }
        #endregion//操作 - 工号卡号 改变后立即查询

        #region 操作 - 清空条件
        private void ButQuickSearch_Clear(object sender, EventArgs e)
        {
            // Conditions are cleared before the immediate query so it runs without the old
            // filters.
            base.ClearCondition();
            base.QueryAutoImmediately();
        }
        /// <summary>
        /// Returns every input OnQuery reads to its empty state: both text boxes to "", both check
        /// boxes to false, and the checked department codes to null.
        /// </summary>
        public override void OnClearCondition()
        {
            txtName.Text = txtIdOrCardId.Text = "";
            chkIsLeave.Checked = chkIsLock.Checked = false;
            lsbDeptments.CheckedBilayerSubCodes = null;
        }
        #endregion//操作 - 清空条件

        #region 操作 - 部门或岗位发生变化
        /// <summary>
        /// A change in the department tree triggers an immediate re-query.
        /// </summary>
        private void lsbDeptments_SelectionChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }
        #endregion//操作 - 部门或岗位发生变化

        #region 操作 - 查询员工（姓名、工号模糊匹配，离职、锁定状态，所选部门岗位）
        /// <summary>
        /// Text filters are trimmed, wrapped in % for a contains match, and left out entirely when
        /// blank, while the two status flags are always sent. Department filtering happens on the
        /// client, after the remote call returns.
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            System.Collections.Generic.Dictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            // For example, input "  ab " becomes the condition "Name LIKE" = "%ab%".
            if (txtName.Text.Trim().Length > 0) vConditions["Name LIKE"] = "%" + txtName.Text.Trim() + "%";
            // The same box takes a work number or a card number, but only the Code column is
            // matched.
            if (txtIdOrCardId.Text.Trim().Length > 0) vConditions["Code LIKE"] = "%" + txtIdOrCardId.Text.Trim() + "%";
            vConditions["IsLeave"] = chkIsLeave.Checked;
            vConditions["IsLock"] = chkIsLock.Checked;
            // Asks for HRM_User rows of the User model type, sorted by Code.
            Dalsalia.Common.Interoperation.Result vResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.HRM.User).FullName, "HRM_User", vConditions, "Code");
            // The codes are separated by commas, as the Split below shows. An empty string means
            // no department is checked, and every row is kept.
            string vDepts = lsbDeptments.CheckedBilayerSubCodeString;
            // Filtering runs only when the call succeeded. Select() returns an array of rows, so
            // the loop does not walk the collection that Delete changes. With checked codes
            // "01,02", a row whose ParentQuarterCode is "03" is deleted and one with "02" stays.
            if (vResult.Succeed && vDepts.Length > 0)
                foreach (System.Data.DataRow vRow in vResult.DataAsDataTable.Select())
                    if (Array.IndexOf(vDepts.Split(','), vRow["ParentQuarterCode"].ToString()) < 0) vRow.Delete();
            // The same Result is returned, so the caller gets the table after the department
            // filter.
            return vResult;
        }
        #endregion//操作 - 查询员工

        #region 操作 - 打开所选员工的资料、权限
        /// <summary>
        /// Returns null when the grid has no selected key. Otherwise it returns the Data of the
        /// remote OnLoad cast to User, which is also null if that data is not a User.
        /// </summary>
        private Wellario.EMS.Models.HRM.User LoadSelectedUser()
        {
            string vCode = dgvViewer.SelectedKeyValue;
            if (string.IsNullOrEmpty(vCode)) return null;
            return Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnLoad(typeof(Wellario.EMS.Models.HRM.User).FullName, vCode).Data as Wellario.EMS.Models.HRM.User;
        }
        /// <summary>
        /// Reuses the properties handler, so this grid event behaves exactly like the Properties
        /// menu item.
        /// </summary>
        private void dgvViewer_OnUserStrike(object sender, EventArgs e)
        {
            menuPropertis_Click(sender, e);
        }
        private void menuPropertis_Click(object sender, EventArgs e)
        {
            Wellario.EMS.Models.HRM.User vUser = LoadSelectedUser();
            // The null check covers both no selection and a load that yields no User.
            if (vUser != null) FormInfo.Present(vUser);
        }
        private void menuSetAccessControl_Click(object sender, EventArgs e)
        {
            Wellario.EMS.Models.HRM.User vUser = LoadSelectedUser();
            // Opens the purview form modally, with this bench as owner, for the loaded user's
            // Code.
            if (vUser != null) new FormUserPurview(vUser.Code).ShowDialog(this);
        }
        #endregion//操作 - 打开所选员工的资料、权限

        static void InitializeStaticFields()
        {
        }

        /// <summary>
        /// Startup runs first, then InitializeStaticFields, once per type.
        /// </summary>
        static BenchUsers ()
        {
            HappyToLogMsg.Startup();
            InitializeStaticFields();
        }
        #endregion//自行添加
    }
}
