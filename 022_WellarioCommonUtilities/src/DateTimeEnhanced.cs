/*
 * Gives the first and last instants of a value's day, for inclusive whole-day ranges.
 */
using System;

namespace Wellario.Common.Utilities
{
  public static partial class DateTimeEnhanced
  {
    public static DateTime StartOfToday(DateTime aInput)
    {
      return Minimize(aInput);
    }

    /// <summary>
    /// Unlike StartOfToday, this can be called as an extension on a DateTime.
    /// </summary>
    public static DateTime EndOfToday(this DateTime aInput)
    {
      return Maximize(aInput);
    }

    public static DateTime Minimize(DateTime aInput)
    {
      return aInput.Date;
    }

    public static DateTime Maximize(DateTime aInput)
    {
      // Next midnight minus one tick, which is 23:59:59.9999999 of the same day.
      return aInput.Date.AddDays(1).AddTicks(-1);
    }

    public static readonly string DateTimeFormatString4Full = "yyyy-MM-dd HH:mm:ss";

    static DateTimeEnhanced()
    {
      HappyToLogMsg.Startup();
    }
  }
}
