/*
 * Builds a dictionary by pairing two arrays index by index. Null arrays, or arrays of different
 * lengths, give an empty dictionary instead of an error.
 */
using System.Collections;
using System.Collections.Generic;

namespace Wellario.Common.Utilities
{
  public class CollectionEnhanced
  {
    public static IDictionary<TKey, TValue> DictionayBuild<TKey, TValue>(TKey[] aKeyArr, TValue[] aValourArr)
    {
      if (null == aKeyArr || null == aValourArr)
        return new Dictionary<TKey, TValue>();

      if (aKeyArr.Length != aValourArr.Length)
        return new Dictionary<TKey, TValue>();

      var lRetVal = new Dictionary<TKey, TValue>();
      for (int i = 0; i < aKeyArr.Length; i++)
        lRetVal.Add(aKeyArr[i], aValourArr[i]);

      return lRetVal;
    }

    public static IDictionary<string, object> DictionayBuild(string[] aKeyArr, object[] aValourArr)
    {
      return DictionayBuild<string, object>(aKeyArr, aValourArr);
    }

    static CollectionEnhanced()
    {
      HappyToLogMsg.Startup();
    }
  }
}
