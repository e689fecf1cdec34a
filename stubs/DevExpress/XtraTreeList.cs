// Stand-in for the DevExpress WinForms suite, which no registry serves: only the namespaces, types and
// members that the EMS code calls, written from those callers. This file: DevExpress.XtraTreeList, a
// TreeView whose nodes keep one value for each column and show the value of the first visible column.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Each node shows one value as its TreeView text, the value of the first visible column, with
    /// no column headers. The DevExpress TreeList shows a cell for every visible column.
    /// </summary>
    public class TreeList : TreeView
    {
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public TreeList() { Columns = new TreeListColumnCollection(this); }

        public TreeListColumnCollection Columns { get; }

        public TreeListNode FocusedNode
        {
            get { return SelectedNode as TreeListNode; }
            set { SelectedNode = value; }
        }

        /// <summary>
        /// Here this is always the first visible column and cannot be set. In DevExpress it follows
        /// the focused cell and can be assigned.
        /// </summary>
        public TreeListColumn FocusedColumn { get { return Columns.FirstOrDefault(c => c.Visible); } }

        /// <summary>
        /// Adds a node holding nodeData (one value for each column) under parentNode, or at the root.
        /// </summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = new TreeListNode(this, nodeData as object[] ?? new[] { nodeData });
            if (parentNode == null) Nodes.Add(node); else parentNode.Nodes.Add(node);
            return node;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(e.Node as TreeListNode));
        }
    }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node) { Node = node; }

        public TreeListNode Node { get; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        internal TreeList TreeList;

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        /// <summary>
        /// VisibleIndex and Width are stored but nothing here reads them. DevExpress orders and
        /// sizes the shown columns by them.
        /// </summary>
        public int VisibleIndex { get; set; }
        public int Width { get; set; }

        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }
    }

    public class TreeListColumnCollection : ChangeList<TreeListColumn>
    {
        private readonly TreeList mTreeList;

        internal TreeListColumnCollection(TreeList treeList) { mTreeList = treeList; }

        public TreeListColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            item.TreeList = mTreeList;
            base.InsertItem(index, item);
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public partial class TreeListNode : TreeNode
    {
        private object[] mValues;
        private readonly TreeList mTreeList;

        internal TreeListNode(TreeList treeList, object[] values)
        {
            mTreeList = treeList;
            mValues = values;
            ShowText();
        }

        public TreeList TreeList { get { return mTreeList; } }
        public TreeListNode ParentNode { get { return Parent as TreeListNode; } }

        /// <summary>
        /// The value in a column given as a TreeListColumn, its index or its field name.
        /// </summary>
        public object GetValue(object column)
        {
            int i = IndexOf(column);
            return i >= 0 && i < mValues.Length ? mValues[i] : null;
        }

        public void SetValue(object column, object value)
        {
            int i = IndexOf(column);
            if (i < 0) return;
            if (i >= mValues.Length) Array.Resize(ref mValues, i + 1);
            mValues[i] = value;
            ShowText();
        }

        public string GetDisplayText(object column)
        {
            object value = GetValue(column);
            return value == null ? "" : value.ToString();
        }

        private int IndexOf(object column)
        {
            if (column is int) return (int)column;
            if (column is TreeListColumn) return ((TreeListColumn)column).AbsoluteIndex;
            TreeListColumn named = mTreeList.Columns[column as string];
            return named == null ? -1 : named.AbsoluteIndex;
        }

        private void ShowText()
        {
            TreeListColumn shown = mTreeList.FocusedColumn;
            Text = GetDisplayText(shown == null ? 0 : shown.AbsoluteIndex);
        }
    }
}
