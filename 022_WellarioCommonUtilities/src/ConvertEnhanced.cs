/*
 * Converts a loosely typed value, such as a database field, to bool. Null, DBNull, or text that is
 * neither a boolean nor a number gives the default.
 */
namespace Wellario.Common.Utilities
{
  public static partial class ConvertEnhanced
  {
    public static bool ToBool(object aValue)
    {
      return ToBool(aValue, false);
    }

    public static bool ToBool(object aValue, bool aDefault)
    {
      if (aValue == null || aValue is System.DBNull)
        return aDefault;
      if (aValue is bool)
        return (bool)aValue;
      string lText = aValue.ToString().Trim();
      bool lBool;
      if (bool.TryParse(lText, out lBool))
        return lBool;
      decimal lNumber;
      // Numeric text counts as true when non-zero, so "2" gives true and "0.0" gives false.
      if (decimal.TryParse(lText, out lNumber))
        return lNumber != 0;
      return aDefault;
    }

    static ConvertEnhanced()
    {
      HappyToLogMsg.Startup();
    }
  }
}
