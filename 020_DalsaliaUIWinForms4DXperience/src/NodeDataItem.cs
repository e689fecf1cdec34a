/*
 * A tree node wrapping an arbitrary data object, with a link to its parent and a list of child
 * nodes; DXCmbTree holds these in Items. ToString passes the node itself to GetDescription for its
 * display text.
 */
using System.Collections.Generic;
namespace Dalsalia.UI.WinForms4DXperience
{
    /// <summary>
    /// 树形节点数据单元
    /// </summary>
    public partial class NodeDataItem
    {
        #region 属性
        /// <summary>
        /// 添加数据
        /// </summary>
        private object m_DataItem = null;
        private NodeDataItem m_ParentNodeDataItem = null;
        /// <summary>
        /// Created empty for each node; SubItems exposes this same list inside the assembly only,
        /// with no setter.
        /// </summary>
        private IList<NodeDataItem> m_SubItems = new List<NodeDataItem>();
        #endregion

        #region 内部属性
        internal IList<NodeDataItem> SubItems { get { return this.m_SubItems; } }
        #endregion

        #region 公共属性
        public object DataItem
        {
            get { return this.m_DataItem; }
            set { this.m_DataItem = value; }
        }
        /// <summary>
        /// Setting the parent only stores the reference; it does not add this node to the parent's
        /// SubItems.
        /// </summary>
        public NodeDataItem ParentNodeDataItem
        {
            get { return this.m_ParentNodeDataItem; }
            set { this.m_ParentNodeDataItem = value; }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 文本展示 = Description
        /// </summary>
        public override string ToString()
        {
            return GetDescription(this);
        }
        #endregion
    }
}
