/*
 * Provides the event handlers of the personal work-note query bench. Changes to the sponsor combo,
 * the contacter combo or the month scope call QueryAutoImmediately, so the grid follows the
 * filters. The query button goes through QueryIfValid. The query and export menu items call Query
 * directly. The add item creates a new Logy and presents it in FormProceeding. Clearing resets the
 * conditions before re-querying. The static constructor runs a logging startup once.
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
    /// 个人工作笔记 的功能主窗口。
    /// </summary>
    /// <remarks>
    /// <para>
    ///     <note type="important">
    ///         本类继承自抽象类BenchQuery，E.M.S.软件查询功能插件工作窗口的标识。
    ///     </note>
    /// </para>
    /// </remarks>
    public sealed partial class BenchLogys : BenchQuery, IBenchQuery, IBench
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
        private CmbUsers cmbUsers4Contacter;
        private LabelControl labelControl4;
        private ButQueryClear butQueryClear;
        private SplitContainerControl splitContainerControl1;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private NavBarGroup navBarGroup2;
        private DXTextEdit txeContent;
        private LabelControl labelControl5;
        private DXTextEdit txeKeyword;

        //委托查询功能。
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Both arguments are null; the button passes no sender or event data on.
            this.QueryIfValid(null, null);
        }
        private void dgvViewer4Logs_CurrentRowChanged(object sender, EventArgs e)
        {
            // A row change in the grid also re-runs the automatic query.
            this.QueryAutoImmediately();
        }
        //下面两个方法由用户修改的时候触发，这个对基础数据变化比较有用
        private void cmbUsers4SponsorStaffs_SelectedChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void pnlDateTimeScope4Month_TimeChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void tsmiAdd_Click(object sender, EventArgs e)
        {
            // The new Logy is held through the GSS.Proceeding type, which FormProceeding.Present
            // accepts here.
            Wellario.EMS.Models.GSS.Proceeding proceeding = new Wellario.EMS.Models.PIM.Logy();
            FormProceeding.Present(proceeding);
        }

        private void tsmiQuery_Click(object sender, EventArgs e)
        {
            this.Query();
        }

        /// <summary>
        /// The contacter filter re-queries at once, like the sponsor filter.
        /// </summary>
        private void cmbUsers4Contacter_SelectedChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void tsmiExcelResultExport_Click(object sender, EventArgs e)
        {
            // This handler runs Query, the same call as tsmiQuery.
            this.Query();
        }

        private void tcmiClear_Click(object sender, EventArgs e)
        {
            // Order matters: clearing after the query would leave the grid showing results for the
            // old filters.
            this.ClearCondition();
            this.QueryAutoImmediately();
        }
        static BenchLogys()
        {
            Wellario.EMS.ClientsControls.HappyToLogMsg.Startup();
        }
    }
}
