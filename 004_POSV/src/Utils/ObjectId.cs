using System;
using System.Diagnostics;
using System.Threading;

namespace POSV.Utils
{
    /// <summary>
    /// 24位十六进制唯一标识:秒级时间戳 + 机器 + 进程 + 自增计数
    /// </summary>
    public class ObjectId
    {
        private static readonly int _machine = Environment.MachineName.GetHashCode() & 0xffffff;
        private static readonly int _process = Process.GetCurrentProcess().Id & 0xffff;
        private static int _counter = new Random().Next(0, 0xffffff);

        public static string GenerateNewStringId()
        {
            int seconds = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
            int increment = Interlocked.Increment(ref _counter) & 0xffffff;
            return string.Format("{0:x8}{1:x6}{2:x4}{3:x6}", seconds, _machine, _process, increment);
        }
    }
}
