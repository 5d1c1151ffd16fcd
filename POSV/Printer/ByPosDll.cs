// Device stand-in for the receipt printer DLL (POS_Open/POS_StartDoc/POS_WriteFile/POS_EndDoc/POS_Close): each job's bytes go to <POSV_PRINTER_OUT or printer-out>/<port>.bin, or to a listener on the network printer's host:port.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace POSV.Printer
{
    /// <summary>
    /// Static state tracks one open printer: POS_Open sets the port, POS_StartDoc starts an
    /// in-memory job, POS_WriteFile appends to that job or writes at once when no job is open, and
    /// POS_EndDoc sends the job in one piece.
    /// </summary>
    public static class ByPosDll
    {
        private static string _port;
        /// <summary>
        /// Null unless nParam is 21 and the connection succeeded; without a client all output goes
        /// to the port's file.
        /// </summary>
        private static TcpClient _client;
        private static MemoryStream _job;

        /// <summary>
        /// nParam：3串口，18并口，19USB，20驱动，21网口（lpName 为 IP，可带 :端口，默认9100）。打不开时返回 -1
        /// </summary>
        public static IntPtr POS_Open(string lpName, uint nComBaudrate, int nComDataBits, int nComStopBits, int nComParity, int nParam)
        {
            // Closing first flushes any unfinished job of the previous printer.
            POS_Close();
            if (string.IsNullOrWhiteSpace(lpName) || "None".Equals(lpName)) return new IntPtr(-1);
            _port = lpName;
            // A failed connection still returns 1, so printing continues into the file.
            if (nParam == 21) _client = PrinterPort.Connect(lpName);
            return new IntPtr(1);
        }

        public static bool POS_StartDoc()
        {
            if (_port == null) return false;
            _job = new MemoryStream();
            return true;
        }

        public static int POS_WriteFile(IntPtr hPort, byte[] pszData, uint nBytesToWrite)
        {
            // Any handle other than -1 is accepted, and only the first nBytesToWrite bytes are
            // taken.
            if (_port == null || (int)hPort == -1) return -1;
            if (_job != null)
            {
                _job.Write(pszData, 0, (int)nBytesToWrite);
            }
            else
            {
                var data = new byte[nBytesToWrite];
                Array.Copy(pszData, data, nBytesToWrite);
                PrinterPort.Write(_port, _client, data);
            }
            return (int)nBytesToWrite;
        }

        public static bool POS_EndDoc()
        {
            if (_port == null || _job == null) return false;
            PrinterPort.Write(_port, _client, _job.ToArray());
            _job = null;
            return true;
        }

        public static int POS_Close()
        {
            if (_job != null) POS_EndDoc();
            _client?.Close();
            _client = null;
            _port = null;
            return 0;
        }
    }

    /// <summary>
    /// 打印机替身的输出：网口有监听时写到连接上，否则追加到输出目录下按端口命名的文件
    /// </summary>
    internal static class PrinterPort
    {
        /// <summary>
        /// Serializes file appends coming from different threads; socket writes are not under this
        /// lock.
        /// </summary>
        private static readonly object _lock = new object();

        public static string OutputFolder
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("POSV_PRINTER_OUT");
                return string.IsNullOrEmpty(dir) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printer-out") : dir;
            }
        }

        public static string FileOf(string port)
        {
            // Characters other than letters, digits, underscore, dot and hyphen become "_", so
            // "COM1" gives COM1.bin and "host:9101" gives host_9101.bin.
            return Path.Combine(OutputFolder, Regex.Replace(port, @"[^\w.\-]", "_") + ".bin");
        }

        public static TcpClient Connect(string address)
        {
            var parts = address.Split(':');
            // Without a colon the port is 9100; a non-numeric port part throws here.
            int port = parts.Length > 1 ? int.Parse(parts[1]) : 9100;
            var client = new TcpClient();
            try
            {
                // Gives up after 500 ms; a timeout or a refused connection closes the client and
                // returns null.
                if (client.ConnectAsync(parts[0], port).Wait(500)) return client;
            }
            catch (AggregateException)
            {
            }
            client.Close();
            return null;
        }

        public static void Write(string port, TcpClient client, byte[] data)
        {
            if (client != null && client.Connected)
            {
                client.GetStream().Write(data, 0, data.Length);
                return;
            }
            lock (_lock)
            {
                Directory.CreateDirectory(OutputFolder);
                using (var file = new FileStream(FileOf(port), FileMode.Append, FileAccess.Write))
                {
                    file.Write(data, 0, data.Length);
                }
            }
        }
    }
}
