/*
 * Converts loose values, such as database cells, to text, decimals and ints, and formats amounts
 * with fixed or trimmed decimals. Every conversion goes through GetString, so null and DBNull read
 * as empty text and then as zero.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace POSV.Utils
{
    /// <summary>
    /// 字符串与数值转换、格式化
    /// </summary>
    public static class StringUtils
    {
        public static string GetString(object value)
        {
            return value == null || value == DBNull.Value ? string.Empty : value.ToString();
        }

        public static decimal GetDecimal(this object value)
        {
            decimal result;
            // A failed parse leaves 0. NumberStyles.Any with the invariant culture accepts
            // "1,234.5" as 1234.5, as well as surrounding signs and spaces.
            decimal.TryParse(GetString(value).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out result);
            return result;
        }

        public static int GetInt(this object value)
        {
            int result;
            // int.TryParse uses the current culture. The fallback truncates, so "3.9" gives 3 and
            // "abc" gives 0; a value beyond int range, such as "3000000000", throws
            // OverflowException on the cast.
            if (!int.TryParse(GetString(value).Trim(), out result))
            {
                result = (int)GetDecimal(value);
            }
            return result;
        }

        /// <summary>保留两位小数,如 3 => "3.00"</summary>
        public static string FormatDataTwoDigit(decimal value)
        {
            return DecimalUtils.ToRound(value, 2).ToString("0.00", CultureInfo.InvariantCulture);
        }

        public static string FormatDataTwoDigit(this object value)
        {
            return FormatDataTwoDigit(GetDecimal(value));
        }

        /// <summary>去掉多余的小数0,如 2.50 => "2.5", 3.00 => "3"</summary>
        public static string FormatDataNoDigit(decimal value)
        {
            // Keeps up to ten decimals and rounds beyond that, so 0.123456789012 gives
            // "0.1234567890" trimmed to "0.123456789".
            return value.ToString("0.##########", CultureInfo.InvariantCulture);
        }

        public static string FormatDataNoDigit(object value)
        {
            return FormatDataNoDigit(GetDecimal(value));
        }

        /// <summary>转为数值并保留两位小数</summary>
        public static decimal FormatDataTwoDigitObject(this object value)
        {
            return DecimalUtils.ToRound(GetDecimal(value), 2);
        }

        /// <summary>按指定小数位格式化</summary>
        public static string FormatDataSwitch(decimal value, int digit)
        {
            // The "F" format pads to exactly digit places, so 2.5 with 3 gives "2.500".
            return DecimalUtils.ToRound(value, digit).ToString("F" + digit, CultureInfo.InvariantCulture);
        }

        public static bool IsMobilePhone(string value)
        {
            // Matches 11 digits that start with 1. .NET's \d also matches non-ASCII digits.
            return !string.IsNullOrEmpty(value) && Regex.IsMatch(value, @"^1\d{10}$");
        }

        public static bool IsInteger(string value)
        {
            // Accepts an optional leading minus only; a plus sign, spaces or decimals fail.
            return !string.IsNullOrEmpty(value) && Regex.IsMatch(value, @"^-?\d+$");
        }
    }
}
