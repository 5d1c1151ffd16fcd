// Stand-in for the 顶尖 PS1X scale driver (PS1.dll): managed, polls the scale over its serial port (0x05 → 15-byte frame).
using System;
using System.Linq;
using System.Text;
using System.Threading;
using POSV.Utils;

namespace POSV
{
    /// <summary>
    /// All state is static, so one scale port serves the whole process; Request sends a single
    /// command byte and polls a shared buffer that OnReceive fills from the port's receive event.
    /// </summary>
    public class PS1Dll
    {
        private static SerialPortExtension _port;
        /// <summary>
        /// Replaced with a new array rather than grown in place, so Request can read the reference
        /// without the lock and still see a whole snapshot.
        /// </summary>
        private static byte[] _buffer = new byte[0];
        /// <summary>
        /// Also serves as the lock object that guards _buffer.
        /// </summary>
        private static readonly AutoResetEvent _received = new AutoResetEvent(false);
        private static TOnShowWeight _onShowWeight;

        public static void CreateComm() { }

        public static void destoryComm()
        {
            closeport();
        }

        public static bool openport(string port, int baud)
        {
            try
            {
                _port = new SerialPortExtension();
                _port.ReceiveDataEvent += OnReceive;
                _port.Open(port, baud.ToString(), "8", "1", "0", "None");
                return true;
            }
            catch (Exception)
            {
                _port = null;
                return false;
            }
        }

        public static void closeport()
        {
            _port?.Close();
            _port = null;
        }

        private static void OnReceive(object sender, SerialPortEventArgs e)
        {
            lock (_received)
            {
                _buffer = _buffer.Concat(e.ReceivedBytes).ToArray();
            }
            _received.Set();
        }

        /// <summary>发送命令,等到应答满足complete或超时,返回收到的字节</summary>
        private static byte[] Request(byte command, Func<byte[], bool> complete)
        {
            if (_port == null) return new byte[0];
            // Clearing and resetting before the send keeps bytes of an earlier reply from
            // satisfying this request; if this were done after the send, a fast reply could be
            // wiped.
            lock (_received) _buffer = new byte[0];
            _received.Reset();
            _port.Send(new[] { command });
            // Waits up to one second in slices of at most 100 ms; on timeout whatever arrived is
            // returned, so callers recheck the frame.
            var end = DateTime.Now.AddMilliseconds(1000);
            byte[] data;
            while (!complete(data = _buffer) && DateTime.Now < end)
            {
                _received.WaitOne(100);
            }
            return data;
        }

        /// <summary>状态(S稳定/U不稳)+7位重量+2位单位,如 "S  1.250KG";无应答为空</summary>
        public static string GetAllValue()
        {
            // 秤先回0x06,再发 01 02 ... 03 04 的15字节帧
            var frame = Request(0x05, d => Start(d) >= 0);
            var i = Start(frame);
            // Offsets are counted from the 01 02 header: bytes 2 to 12 are the 11 ASCII characters
            // and bytes 13 and 14 the trailer; a frame without that trailer yields an empty
            // string.
            if (i < 0 || frame[i + 13] != 0x03 || frame[i + 14] != 0x04) return string.Empty;
            var value = Encoding.ASCII.GetString(frame, i + 2, 11);
            // For a value beginning "S  1.250KG", the callback gets 1, then 0, the number
            // GetDecimal yields for "  1.250" after commas become dots, unit "KG" and status "S";
            // index 10 of the value is unused.
            _onShowWeight?.Invoke(value[0] == 'S' ? 1 : 0, 0, (double)value.Substring(1, 7).Replace(",", ".").GetDecimal(), value.Substring(8, 2), value.Substring(0, 1));
            return value;
        }

        private static int Start(byte[] data)
        {
            for (int i = 0; i + 15 <= data.Length; i++)
            {
                if (data[i] == 0x01 && data[i + 1] == 0x02) return i;
            }
            return -1;
        }

        public static string GetWeight()
        {
            var value = GetAllValue();
            return value.Length == 0 ? value : value.Substring(1, 7).Trim();
        }

        public static string GetKeyAndWeight()
        {
            return GetAllValue();
        }

        /// <summary>置零:秤以0x06应答</summary>
        public static bool ClearZero()
        {
            // Completes as soon as any bytes have arrived, so success means 0x06 is among the
            // bytes present when the wait ended.
            return Request((byte)'Z', d => d.Length > 0).Contains((byte)0x06);
        }

        /// <summary>去皮:秤以0x06应答</summary>
        public static bool Peelskin()
        {
            return Request((byte)'T', d => d.Length > 0).Contains((byte)0x06);
        }

        public static void IniOnShowWeight(TOnShowWeight action)
        {
            _onShowWeight = action;
        }
    }
}
