/*
 * Builds 24-character hex IDs from 8 digits of UTC seconds, 6 of the machine-name hash, 4 of the
 * process id and 6 of a counter that starts at a random value.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace POSV.Utils
{
    /// <summary>
    /// 24位十六进制的唯一编号：秒级时间戳(4字节) + 机器(3) + 进程(2) + 计数(3)
    /// </summary>
    public static class ObjectId
    {
        private static readonly int machine = Environment.MachineName.GetHashCode() & 0xFFFFFF;
        private static readonly int process = Process.GetCurrentProcess().Id & 0xFFFF;
        private static int counter = new Random().Next(0xFFFFFF);

        public static string GenerateNewStringId()
        {
            long seconds = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
            // Interlocked gives concurrent callers distinct values; the mask wraps the counter at
            // 2^24, so 0xFFFFFF+1 becomes 0.
            int count = Interlocked.Increment(ref counter) & 0xFFFFFF;
            return string.Format("{0:x8}{1:x6}{2:x4}{3:x6}", seconds & 0xFFFFFFFF, machine, process, count);
        }
    }
}
