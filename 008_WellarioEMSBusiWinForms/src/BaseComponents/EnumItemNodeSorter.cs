using System.Collections;

namespace Wellario.EMS.BusiWinForms.BaseComponents
{
    /// <summary>枚举项节点排序器</summary>
    public partial class EnumItemNodeSorter : IComparer
    {
        public EnumItemNodeSorter()
        {
        }
    }
}
