/*
 * A popup editor whose dropdown holds a TreeView. A mouse click picks the node under the pointer,
 * and a node at or below the minimum selectable level is accepted. Its Tag becomes SelectedData
 * and its text fills the editor. The popup then closes and OnSelectedItemChanged fires. The static
 * constructor runs HappyToLogMsg.Startup once, before the type is first used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    public partial class DXCmbTree : PopupContainerEdit
    {
        private PopupContainerControl popupContainer;
        private TreeView treeView;
        private IList<NodeDataItem> items;
        /// <summary>
        /// A click on a node whose Level is less than this value is ignored; root nodes are level
        /// 0, so with the default 0 any node can be picked, and with 1 the roots cannot.
        /// </summary>
        private int miniSelectedNodeLevel;
        private object selectedData;
        private EventHandler selectedItemChangedHandler;
        private IContainer components;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList<NodeDataItem> Items { get; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedData { get; set; }
        public int MiniSelectedNodeLevel { set { miniSelectedNodeLevel = value; } }
        public event EventHandler OnSelectedItemChanged;

        static DXCmbTree()
        {
            HappyToLogMsg.Startup();
        }

        private void TreeView_MouseClick(object sender, MouseEventArgs e)
        {
            // GetNodeAt returns null when the click lands on empty space, and SelectCurrentNode
            // then does nothing.
            treeView.SelectedNode = treeView.GetNodeAt(e.X, e.Y);
            SelectCurrentNode();
        }

        /// <summary>
        /// 选定树上当前的节点（级别不小于可选择的最小级别）
        /// </summary>
        private void SelectCurrentNode()
        {
            TreeNode node = treeView.SelectedNode;
            if (node == null || node.Level < miniSelectedNodeLevel)
                return;
            SelectedData = node.Tag;
            Text = node.Text;
            // The popup closes before the event is raised, so handlers see the editor already
            // showing the chosen node's text.
            ClosePopup();
            OnSelectedItemChanged?.Invoke(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
