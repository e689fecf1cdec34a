/*
 * The tree drop-down of DXCmbTree (used by the account picker CmbAccounts): the Items list, and a tree
 * built from it (each item under its ParentNodeDataItem) that opens with the edit's button.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Wellario.Common.WinForms4DXperience
{
    public partial class DXCmbTree
    {
        public DXCmbTree()
        {
            InitializeComponent();
            Items = new List<NodeDataItem>();
            treeView = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            treeView.MouseClick += new MouseEventHandler(TreeView_MouseClick);
            popupContainer = new PopupContainerControl { Size = new System.Drawing.Size(280, 260) };
            popupContainer.Controls.Add(treeView);
            Properties.PopupControl = popupContainer;
        }

        /// <summary>打开下拉前由 Items 重建树</summary>
        protected override void OnClickButton(EditorButton button)
        {
            treeView.Nodes.Clear();
            Dictionary<NodeDataItem, TreeNode> nodes = new Dictionary<NodeDataItem, TreeNode>();
            foreach (NodeDataItem item in Items)
                nodes[item] = new TreeNode(item.DataItem == null ? "" : item.DataItem.ToString()) { Tag = item.DataItem };
            foreach (NodeDataItem item in Items)
            {
                TreeNode parent;
                (item.ParentNodeDataItem != null && nodes.TryGetValue(item.ParentNodeDataItem, out parent) ? parent.Nodes : treeView.Nodes).Add(nodes[item]);
            }
            treeView.ExpandAll();
            base.OnClickButton(button);
        }
    }
}
