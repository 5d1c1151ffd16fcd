/*
 * Rounds amounts half away from zero, so 2.345 becomes 2.35 and -2.345 becomes -2.35. Fen2Yuan
 * divides by 100 and rounds, turning 12345 into 123.45.
 */
using System;

namespace POSV.Utils
{
    /// <summary>
    /// 金额工具
    /// </summary>
    public class DecimalUtils
    {
        /// <summary>四舍五入到指定小数位</summary>
        public static decimal ToRound(decimal value, int digits)
        {
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }

        /// <summary>分转元</summary>
        public static decimal Fen2Yuan(object fen)
        {
            return ToRound(StringUtils.GetDecimal(fen) / 100M, 2);
        }
    }
}
