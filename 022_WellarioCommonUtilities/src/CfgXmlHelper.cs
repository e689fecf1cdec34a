namespace Wellario.Common.Utilities
{
  public static partial class CfgXmlHelper
  {
    public static string GetValue(string aKey)
    {
      return GetValue(aKey, string.Empty);
    }

    static CfgXmlHelper()
    {
      HappyToLogMsg.Startup();
    }
  }
}
