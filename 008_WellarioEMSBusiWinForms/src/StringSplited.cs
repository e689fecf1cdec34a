/*
 * Joins two pieces of a string with a separator and drops an empty piece.
 */
namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 字符串的分拆与组合
    /// </summary>
    internal static class StringSplited
    {
        /// <summary>
        /// 用分隔符组合两段字符串，空的一段不参与，如“139…”与“021…”组合为“139…,021…”
        /// </summary>
        internal static string SPCombinating(string first, string second, string separator)
        {
            // Examples: (null, "b") gives "b"; (null, null) gives ""; ("a", "") gives "a"; ("a",
            // "b") with "," gives "a,b".
            if (string.IsNullOrEmpty(first)) return second ?? string.Empty;
            if (string.IsNullOrEmpty(second)) return first;
            return first + separator + second;
        }
    }
}
