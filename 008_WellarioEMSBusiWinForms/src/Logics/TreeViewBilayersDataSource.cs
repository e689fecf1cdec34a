/*
 * Describes one node of the logical level tree (code, text, parent code, checked flag) and finds
 * nodes by level code in a dictionary the caller supplies.
 */
using System.Collections.Generic;

namespace Wellario.EMS.BusiWinForms.Logics
{
    /// <summary>
    /// 逻辑层次树上一个节点的信息
    /// </summary>
    public class MicaNodeInfo4GSS
    {
        /// <summary>层次编码</summary>
        public string Code { get; set; }

        /// <summary>显示的文本</summary>
        public string Text { get; set; }

        /// <summary>上级层次编码，主层次为空</summary>
        public string ParentCode { get; set; }

        /// <summary>是否被选中</summary>
        public bool IsChecked { get; set; }
    }

    /// <summary>
    /// 逻辑层次树的数据源：以层次编码为键的节点信息表
    /// </summary>
    public static class TreeViewBilayersDataSource
    {
        /// <summary>
        /// 取得编码对应的节点信息，没有时为null
        /// </summary>
        public static MicaNodeInfo4GSS GetNodeInfo(IDictionary<string, MicaNodeInfo4GSS> matrix, string code)
        {
            MicaNodeInfo4GSS vInfo;
            // A null table, a null code and a missing key all give null, so callers need only one
            // null check and never handle a lookup exception.
            if (matrix == null || code == null || !matrix.TryGetValue(code, out vInfo)) return null;
            return vInfo;
        }
    }
}
