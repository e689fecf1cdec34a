using System;

namespace Wellario.Common.Utilities
{
  public static partial class DateTimeEnhanced
  {
    public static DateTime StartOfToday(DateTime aInput)
    {
      return Minimize(aInput);
    }

    public static DateTime EndOfToday(DateTime aInput)
    {
      return Maximize(aInput);
    }

    public static readonly string DateTimeFormatString4Full = "yyyy-MM-dd HH:mm:ss";

    static DateTimeEnhanced()
    {
      HappyToLogMsg.Startup();
    }
  }
}
