/*
 * Reads an appSettings value by key, returning the supplied default, or an empty string, when the
 * key is absent.
 */
namespace Wellario.Common.Utilities
{
  public static partial class CfgXmlHelper
  {
    public static string GetValue(string aKey)
    {
      return GetValue(aKey, string.Empty);
    }

    public static string GetValue(string aKey, string aDefault)
    {
      string lValue = System.Configuration.ConfigurationManager.AppSettings[aKey];
      return lValue ?? aDefault;
    }

    static CfgXmlHelper()
    {
      HappyToLogMsg.Startup();
    }
  }
}
