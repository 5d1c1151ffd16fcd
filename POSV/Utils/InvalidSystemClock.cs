/*
 * Exception carrying only a message, for an invalid system clock.
 */
using System;

namespace POSV.Utils
{
    /// <summary>
    /// 无效的系统时间
    /// </summary>
    public class InvalidSystemClock : Exception
    {
        public InvalidSystemClock(string message) : base(message) { }
    }
}
