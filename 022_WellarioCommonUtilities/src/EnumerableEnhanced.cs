using System.Collections;

namespace Wellario.Common.Utilities
{
  /// <summary>
  /// 集合的扩展方法
  /// </summary>
  public static class EnumerableEnhanced
  {
    /// <summary>
    /// 集合为null或没有元素
    /// </summary>
    public static bool IsNullOrEmptyEx(this ICollection collection)
    {
      return collection == null || collection.Count == 0;
    }
  }
}
