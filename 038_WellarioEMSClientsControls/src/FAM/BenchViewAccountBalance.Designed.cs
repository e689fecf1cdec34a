/*
 * Declares an account-balance viewing bench on BenchQuery. Its fields describe the context menu,
 * result grid, detail check box, shop selector, balance-type radio group and navigation bar. Each
 * handler ends in a re-query. The audit and reverse items, the query button and the show-detail
 * box call base.Query. Clearing calls base.ClearCondition and then base.QueryAutoImmediately.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.Common.WinForms4DXperience;
namespace Wellario.EMS.ClientsControls.FAM {
    public sealed class BenchViewAccountBalance : BenchQuery
    {
        private IContainer components;
        private ContextMenuStrip ContextMenuStrip1;
        private ToolStripMenuItem menuAuditAll;
        private ToolStripSeparator ToolStripSeparator1;
        private ToolStripMenuItem menuReverseAll;
        private DXDgvViewer dgvViewer;
        private CheckEdit chkShowDetail;
        private ToolStripMenuItem menuReverseFinished;
        private ToolStripSeparator ToolStripSeparator2;
        private SplitContainerControl splitContainerControl1;
        private CkbShops ucScheduleLocations1;
        private NavBarControl NavBarControl1;
        private NavBarGroup NavBarGroup1;
        private NavBarGroup NavBarGroup2;
        private NavBarGroup NavBarGroup3;
        private NavBarGroupControlContainer NavBarGroupControlContainer1;
        private NavBarGroupControlContainer NavBarGroupControlContainer2;
        private NavBarGroupControlContainer NavBarGroupControlContainer3;
        private RadioGroup rbtBalanceType;

        #region 操作 - 审核 和 假审核
        private void menuAuditAll_Click(object sender, EventArgs e)
        {
            base.Query();
        }
        #endregion //操作 - 审核 和 假审核

        #region 操作 - 反审核
        private void menuReverseAll_Click(object sender, EventArgs e)
        {
            base.Query();
        }
        #endregion //操作 - 反审核

        #region 操作 - 查询
        private void ButQuickSearch_Query(object sender, EventArgs e)
        {
            base.Query();
        }
        #endregion //操作 - 查询

        #region 操作 - 清空条件
        private void ButQuickSearch_Clear(object sender, EventArgs e)
        {
            // The reset must come first, or the immediate query would still use the previous
            // conditions.
            base.ClearCondition();
            base.QueryAutoImmediately();
        }
        #endregion //操作 - 清空条件

        #region 操作 - 显示明细发生变化
        private void chkShowDetail_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the detail box re-runs base.Query, so the grid reflects the new checked
            // state.
            base.Query();
        }
        #endregion //操作 - 显示明细发生变化

        /// <summary>
        /// Calls Startup once, before the type is first used.
        /// </summary>
        static BenchViewAccountBalance ()
        {
            HappyToLogMsg.Startup();
        }
    }
}
