/*
 * Query bench that shows employees who have not left as a tree under their superiors. OnQuery
 * fetches the HRM_User view with IsLeave false, ordered by Code. On success it clears the tree,
 * lets AppendUsers attach each employee recursively under its higher user, and expands every node.
 * The view and edit menus and a double-click all go through PresentFocusedUser, which reloads the
 * full User by the code held in the focused node. Data first loads once the bench is shown,
 * through OnPrepareDataAfterShown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Dalsalia.Common.Interoperation;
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
            PresentFocusedUser();
        }
        /// <summary>
        /// 打开所选节点的员工资料
        /// </summary>
        private void PresentFocusedUser()
        {
            // With no focused node there is nothing to open, and GetValue would otherwise be
            // called on null.
            if (treeList1.FocusedNode == null) return;
            // treeListColumn2 holds the employee code, because AppendUsers stores Name then Code
            // in each node; the full record is loaded from the server rather than built from the
            // row.
            User vUser = Majordomo.CurRemoteProxy.OnLoad(typeof(User).FullName, (string)treeList1.FocusedNode.GetValue(treeListColumn2)).Data as User;
            // A load that yields no User is ignored without a message.
            if (vUser != null) FormInfo.Present(vUser);
        }
        private void menuRefresh_Click(object sender, EventArgs e)
        {
            Query();
        }
        private void menuEdit_Click(object sender, EventArgs e)
        {
            PresentFocusedUser();
        }
        private void menuNew_Click(object sender, EventArgs e)
        {
            FormInfo.Present(new User());
        }
        void IBench.OnPrepareControlsAfterShown()
        {
        }
        /// <summary>
        /// Data is loaded only after the bench is shown, not in the constructor.
        /// </summary>
        void IBench.OnPrepareDataAfterShown()
        {
            Query();
        }
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // The first two menu items are enabled only while a node is focused, matching the
            // guard in PresentFocusedUser.
            toolStripMenuItem1.Enabled = toolStripMenuItem2.Enabled = treeList1.FocusedNode != null;
        }
        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            PresentFocusedUser();
        }
        /// <summary>
        /// No filter editors to reset; the only filter, IsLeave false, is fixed in OnQuery.
        /// </summary>
        void IBenchQuery.OnClearCondition()
        {
        }
        Result IBenchQuery.OnQuery()
        {
            Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(User).FullName, "HRM_User", new System.Collections.Generic.Dictionary<string, object> { { "IsLeave", false } }, "Code");
            // On failure the tree keeps its previous nodes, because Clear runs only after success.
            if (!vResult.Succeed) return vResult;
            treeList1.Nodes.Clear();
            AppendUsers(vResult.DataAsDataTable, null, null);
            treeList1.ExpandAll();
            return Results.Succeed;
        }
        /// <summary>
        /// 把上级为 higherUserCode 的员工挂到 parent 下（没有上级或上级不在列表中的员工在最上层）
        /// </summary>
        private void AppendUsers(System.Data.DataTable users, string higherUserCode, TreeListNode parent)
        {
            foreach (System.Data.DataRow vRow in users.Rows)
            {
                string vHigher = vRow["HigherUserCode"].ToString();
                // A row is top-level when its higher code is empty, names itself, or matches no
                // Code in the result. For example, a superior filtered out by IsLeave false leaves
                // the subordinate at the top. Quotes are doubled so that the Select filter stays a
                // valid string literal.
                bool vIsTop = vHigher.Length == 0 || vHigher == vRow["Code"].ToString() || users.Select("Code = '" + vHigher.Replace("'", "''") + "'").Length == 0;
                // A null higherUserCode collects roots. Otherwise the row must be non-top and name
                // this superior; the recursion then uses the new node as parent. A self-reference
                // counts as top, so it never recurses into itself.
                if (higherUserCode == null ? vIsTop : (!vIsTop && vHigher == higherUserCode))
                    AppendUsers(users, vRow["Code"].ToString(), treeList1.AppendNode(new object[] { vRow["Name"], vRow["Code"] }, parent));
            }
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
