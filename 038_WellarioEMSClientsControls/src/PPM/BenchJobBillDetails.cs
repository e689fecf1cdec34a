namespace Wellario.EMS.ClientsControls.PPM
{
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.Benchs;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.CRM;
    using Wellario.EMS.Models.PPM;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraTab;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public sealed partial class BenchJobBillDetails : BenchQuery, IBenchQuery, IBench
    {
        /// <summary>
        /// Query bench for job bill details, with filters in the nav bar groups and results in the
        /// grid.
        /// </summary>
        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 查看单据RToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private DXDgvViewer dxDgvViewer;
        private SplitContainerControl splitContainerControl1;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private NavBarGroupControlContainer navBarGroupControlContainer3;
        private NavBarGroupControlContainer navBarGroupControlContainer4;
        private NavBarGroup navBarGroup2;
        private NavBarGroup navBarGroup3;
        private NavBarGroup navBarGroup4;
        private ButQueryClear butQueryClear1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem3;
        private PnlDateTimeScope pnlDateTimeScope1;
        private DXTextEdit dxTextEdit1;
        private LabelControl labelControl1;
        private DXTextEdit dxTextEdit2;
        private LabelControl labelControl2;
        private SltCustomer sltCustomer1;
        private LabelControl labelControl3;
        private DXTextEdit dxTextEdit3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private DXTextEdit dxTextEdit4;
        private DXTextEdit dxTextEdit5;
        private LabelControl labelControl6;
        private DXTextEdit dxTextEdit6;
        private LabelControl labelControl7;
        private DXTextEdit dxTextEdit7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private CmbUsers cmbUser1;
        private LabelControl labelControl10;
        private CmbUsers cmbUser2;
        private CmbCustomerGroups cmbCustomerGroup1;
        private LabelControl labelControl11;
        private NavBarGroupControlContainer navBarGroupControlContainer5;
        private NavBarGroup navBarGroup5;
        private CkbShops ckbShops1;
        private LabelControl labelControl12;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;

        /// <summary>
        /// The context menu item reuses the grid's double-click handler with null arguments, so
        /// that handler must not use sender or e.
        /// </summary>
        private void 查看单据RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dxDgvViewer_DoubleClick(null, null);
        }

        private void barButtonItem_Click(object sender, EventArgs e)
        {
            base.Query();
        }

        /// <summary>
        /// Clears every condition and then requests an automatic query, so the grid refreshes to
        /// unfiltered results when the base allows immediate queries.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            base.ClearCondition();
            base.QueryAutoImmediately();
        }

        /// <summary>
        /// The query buttons call Query directly, unlike filter changes, which go through
        /// QueryAutoImmediately.
        /// </summary>
        private void buttonQuery_Click(object sender, EventArgs e)
        {
            base.Query();
        }

        /// <summary>
        /// Each change to a filter control requests an automatic query. Whether it runs right away
        /// is left to BenchQuery.
        /// </summary>
        private void cmbCustomerGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        private void cmbUser1_SelectedIndexChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        private void cmbUser2_SelectedIndexChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        private void ckbShops1_SelectedIndexChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        /// <summary>
        /// A date range change re-queries the same way as the other filters.
        /// </summary>
        private void pnlDateTimeScope1_ValueChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        static BenchJobBillDetails()
        {
            HappyToLogMsg.Startup();
        }
    }
}
