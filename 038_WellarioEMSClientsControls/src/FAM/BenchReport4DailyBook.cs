/*
 * Provides the event handlers of the daily-book report query bench and passes each user action on
 * to the inherited BenchQuery workflow. A change of account selection or time scope calls
 * QueryAutoImmediately. The query button goes through QueryIfValid. Both context-menu items call
 * Query directly, including the export item. Clearing resets the conditions first and then
 * re-queries, so the new query sees the cleared state.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;

namespace Wellario.EMS.ClientsControls.FAM
{
    /// <summary>
    /// 日记账报表 的功能主窗口。
    /// </summary>
    /// <remarks>
    /// <para>
    ///     <note type="important">
    ///         本类继承自抽象类BenchQuery，E.M.S.软件查询功能插件工作窗口的标识。
    ///     </note>
    /// </para>
    /// </remarks>
    public sealed partial class BenchReport4DailyBook : BenchQuery, IBenchQuery, IBench
    {
        private IContainer components;
        private ToolStripMenuItem tsmiExcelResultExport;
        private ToolStripSeparator tssSeparator1;
        private ContextMenuStrip cms;
        private ToolStripMenuItem tsmiQuery;
        private ToolStripSeparator tssSeparator2;
        private ToolStripMenuItem tsmiCopy;
        private DXDgvViewer dgvViewer;
        private LabelControl labelControl1;
        private CmbAccounts cmbAccounts;
        private ToolStripMenuItem tsmiExcelResultSave;
        private PnlAccPIDScope pnlAccPIDScope;
        private ButQueryClear butQueryClear;
        private SplitContainerControl splitContainerControl1;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private LabelControl labelControl2;

        public BenchReport4DailyBook()
        {
            // Builds the child controls before anything can raise the handlers below.
            InitializeComponent();
        }
        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            // Passes nulls for both arguments, so QueryIfValid receives no sender or event data
            // from the button.
            this.QueryIfValid(null, null);
        }
        private void cmbAccounts_SelectedChanged(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }
        private void pnlAccPIDScope_TimeChanged(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }
        private void tsmiQuery_Click(object sender, System.EventArgs e)
        {
            this.Query();
        }
        /// <summary>
        /// Despite its name, this handler runs the same Query call as tsmiQuery.
        /// </summary>
        private void tsmiExcelResultExport_Click(object sender, System.EventArgs e)
        {
            this.Query();
        }

        private void tcmiClear_Click(object sender, System.EventArgs e)
        {
            // Resetting before re-querying matters: in the other order, the query would still use
            // the old conditions.
            this.ClearCondition();
            this.QueryAutoImmediately();
        }
        static BenchReport4DailyBook()
        {
            Wellario.EMS.ClientsControls.HappyToLogMsg.Startup();
        }
    }
}
