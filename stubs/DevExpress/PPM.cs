// Stand-in for DevExpress members that the PPM screens use (see XtraTreeList.cs); written from the callers.
using System.Collections;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Nodes
{
    public partial class TreeListNode
    {
        /// <summary>The child nodes, read as TreeListNodes.</summary>
        public new TreeListNodes Nodes { get { return new TreeListNodes(base.Nodes); } }
    }

    public class TreeListNodes : IEnumerable
    {
        private readonly TreeNodeCollection mNodes;

        internal TreeListNodes(TreeNodeCollection nodes) { mNodes = nodes; }

        public int Count { get { return mNodes.Count; } }
        public TreeListNode this[int index] { get { return (TreeListNode)mNodes[index]; } }
        public int Add(TreeNode node) { return mNodes.Add(node); }
        public IEnumerator GetEnumerator() { return mNodes.GetEnumerator(); }
    }
}
