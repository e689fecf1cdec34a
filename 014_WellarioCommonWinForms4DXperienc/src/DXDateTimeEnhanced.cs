/*
 * The date texts the DX editors write back after validation: a date alone (DXTextEdit4Date) and a date
 * with its time (DXTextEdit4DateTime).
 */
using System;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 日期时间的显示格式
    /// </summary>
    public static class DXDateTimeEnhanced
    {
        /// <summary>
        /// 日期字符串，如 2024-03-05
        /// </summary>
        public static string ToWellarioDateString(this DateTime value)
        {
            return value.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// 日期时间字符串，如 2024-03-05 14:30:00
        /// </summary>
        public static string ToDateTimeWellarioString(this DateTime value)
        {
            return value.ToString(DateTimeEnhanced.DateTimeFormatString4Full);
        }
    }
}
