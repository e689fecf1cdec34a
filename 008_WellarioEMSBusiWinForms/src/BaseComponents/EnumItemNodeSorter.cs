/*
 * Orders tree nodes for an IComparer sort: two nodes that both carry an EnumItem in Tag compare by
 * Code, any other pair of nodes compares by Text, and arguments that are not nodes fall back to
 * Comparer.Default.
 */
using System.Collections;

namespace Wellario.EMS.BusiWinForms.BaseComponents
{
    /// <summary>枚举项节点排序器</summary>
    public partial class EnumItemNodeSorter : IComparer
    {
        public EnumItemNodeSorter()
        {
        }

        /// <summary>按节点所带枚举项的编码排序，没有枚举项的节点按文本排序</summary>
        public int Compare(object x, object y)
        {
            System.Windows.Forms.TreeNode vNodeX = x as System.Windows.Forms.TreeNode;
            System.Windows.Forms.TreeNode vNodeY = y as System.Windows.Forms.TreeNode;
            if (vNodeX == null || vNodeY == null) return Comparer.Default.Compare(x, y);
            Wellario.EMS.Models.BDC.EnumItem vItemX = vNodeX.Tag as Wellario.EMS.Models.BDC.EnumItem;
            Wellario.EMS.Models.BDC.EnumItem vItemY = vNodeY.Tag as Wellario.EMS.Models.BDC.EnumItem;
            // Ordinal comparison goes by character code, so Code "10" sorts before "9" and "B"
            // before "a".
            if (vItemX != null && vItemY != null) return string.CompareOrdinal(vItemX.Code, vItemY.Code);
            return string.CompareOrdinal(vNodeX.Text, vNodeY.Text);
        }
    }
}
