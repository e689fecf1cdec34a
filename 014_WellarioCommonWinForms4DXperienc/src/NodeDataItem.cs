/*
 * Wraps a data object as a tree item, with a settable parent link and an internal list of child
 * items. Setting ParentNodeDataItem only stores the link and does not add the item to that
 * parent's SubItems.
 */
using System.Collections.Generic;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    public class NodeDataItem
    {
        private object dataItem;
        private NodeDataItem parentNodeDataItem;
        private IList<NodeDataItem> subItems;
        internal IList<NodeDataItem> SubItems { get; }
        public object DataItem { get { return dataItem; } set { dataItem = value; } }
        public NodeDataItem ParentNodeDataItem { get { return parentNodeDataItem; } set { parentNodeDataItem = value; } }

        static NodeDataItem()
        {
            HappyToLogMsg.Startup();
        }
    }
}
