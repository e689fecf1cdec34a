using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Wellario.Common.Interoperation;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.HRM;
using DevExpress.XtraTreeList.Nodes;
namespace Wellario.EMS.ClientsControls.HRM
{
    public sealed partial class BenchUsersInHighers : BenchQuery, IBenchQuery, IBench
    {
        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private SplitContainerControl splitContainerControl1;
        private NavBarControl navBarControl1;
        private TreeList treeList1;
        private TreeListColumn treeListColumn1;
        private TreeListColumn treeListColumn2;
        public BenchUsersInHighers()
        {
            InitializeComponent();
        }
        private void menuView_Click(object sender, EventArgs e)
        {
        }
        private void menuRefresh_Click(object sender, EventArgs e)
        {
            Query();
        }
        private void menuEdit_Click(object sender, EventArgs e)
        {
        }
        private void menuNew_Click(object sender, EventArgs e)
        {
            FormInfo.Present(new User());
        }
        void IBench.OnPrepareControlsAfterShown()
        {
        }
        void IBench.OnPrepareDataAfterShown()
        {
            Query();
        }
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
        }
        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
        }
        void IBenchQuery.OnClearCondition()
        {
        }
        Result IBenchQuery.OnQuery()
        {
            return Results.Succeed;
        }
        private void butQuery_Click(object sender, EventArgs e)
        {
            Query();
        }
        private void butClear_Click(object sender, EventArgs e)
        {
            ClearCondition();
            QueryAutoImmediately();
        }
        private void condition_Changed(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }
    }
}
