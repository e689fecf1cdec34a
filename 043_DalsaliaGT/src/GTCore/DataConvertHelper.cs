/*
 * Converts loosely typed values, such as database cells, without throwing. StoneConvert falls back
 * to a default on null, DBNull or a failed conversion, and ToInt32 adds an inclusive range check.
 */
using System;

namespace Dalsalia.GTCore
{
    /// <summary>
    /// 数据转换帮助类：从数据库取出的值（可能为 null 或 DBNull）转换为指定类型
    /// </summary>
    public static class DataConvertHelper
    {
        /// <summary>
        /// 把值转换为 T；值为 null、DBNull 或无法转换时返回 defaultValue
        /// </summary>
        public static T StoneConvert<T>(this object value, T defaultValue)
        {
            if (value == null || value is DBNull)
                return defaultValue;
            if (value is T)
                return (T)value;
            try
            {
                // Nullable targets convert through their underlying type, so "42" to int? goes
                // through int and unboxes as 42.
                Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                // Guid and enum targets are built from the text because Convert.ChangeType handles
                // neither; enum text may be a member name or a number.
                if (type == typeof(Guid))
                    return (T)(object)new Guid(value.ToString());
                if (type.IsEnum)
                    return (T)Enum.Parse(type, value.ToString());
                return (T)Convert.ChangeType(value, type);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 把值转换为 T；值为 null、DBNull 或无法转换时返回 default(T)
        /// </summary>
        public static T StoneConvert<T>(this object value)
        {
            return StoneConvert(value, default(T));
        }

        /// <summary>
        /// 转换为整数；无法转换或不在 [minValue, maxValue] 之内时返回 defaultValue
        /// </summary>
        public static int ToInt32(object value, int defaultValue, int minValue, int maxValue)
        {
            // Parsing as long lets values beyond int range reach the range check instead of
            // failing; "  7 " gives 7, and "3.5" gives defaultValue.
            long result;
            if (value == null || !long.TryParse(value.ToString().Trim(), out result))
                return defaultValue;
            if (result < minValue || result > maxValue)
                return defaultValue;
            return (int)result;
        }
    }
}
