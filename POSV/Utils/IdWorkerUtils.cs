/*
 * Produces 64-bit, time-ordered IDs as decimal strings: milliseconds since a fixed epoch in the
 * high bits, a 10-bit worker number taken from the machine name, and a 12-bit per-millisecond
 * sequence. One shared instance is created lazily, and NextId serializes callers so the sequence
 * and last timestamp stay consistent.
 */
using System;

namespace POSV.Utils
{
    /// <summary>
    /// 雪花算法ID:41位毫秒时间戳 + 10位机器号 + 12位序列
    /// </summary>
    public class IdWorkerUtils
    {
        private const long Epoch = 1288834974657L;
        private const int WorkerIdBits = 10;
        private const int SequenceBits = 12;
        /// <summary>
        /// Evaluates to 4095 (twelve one bits) and is used to wrap the sequence.
        /// </summary>
        private const long SequenceMask = -1L ^ (-1L << SequenceBits);

        private static readonly object _lock = new object();
        private static IdWorkerUtils _instance;

        private readonly long _workerId;
        private long _sequence = 0L;
        private long _lastTimestamp = -1L;

        public static IdWorkerUtils Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            // The machine-name hash has its sign bit cleared and is reduced modulo
                            // 1024 so it fits the 10 worker bits.
                            _instance = new IdWorkerUtils((Environment.MachineName.GetHashCode() & 0x7fffffff) % (1 << WorkerIdBits));
                        }
                    }
                }
                return _instance;
            }
        }

        public IdWorkerUtils(long workerId)
        {
            _workerId = workerId;
        }

        public string NextId()
        {
            lock (this)
            {
                long timestamp = TimeGen();
                // A clock that moves backwards would repeat earlier IDs, so generation fails until
                // time passes the last stamp.
                if (timestamp < _lastTimestamp)
                {
                    throw new InvalidSystemClock(string.Format("系统时钟回拨,{0}毫秒内拒绝生成ID", _lastTimestamp - timestamp));
                }
                if (timestamp == _lastTimestamp)
                {
                    _sequence = (_sequence + 1) & SequenceMask;
                    // Within one millisecond the sequence runs 0..4095; the 4096th call wraps to 0
                    // and spins until the next millisecond.
                    if (_sequence == 0)
                    {
                        while (timestamp <= _lastTimestamp)
                        {
                            timestamp = TimeGen();
                        }
                    }
                }
                else
                {
                    _sequence = 0;
                }
                _lastTimestamp = timestamp;
                // Example: 5 ms after the epoch, worker 3 and sequence 2 give (5<<22)|(3<<12)|2 =
                // 20971520+12288+2 = 20983810.
                long id = ((timestamp - Epoch) << (WorkerIdBits + SequenceBits)) | (_workerId << SequenceBits) | _sequence;
                return id.ToString();
            }
        }

        private static long TimeGen()
        {
            return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        }
    }
}
