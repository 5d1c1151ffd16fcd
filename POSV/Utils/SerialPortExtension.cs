/*
 * Opens a serial port from text settings, or the device file directly when SerialPort fails on a
 * pseudo-terminal. A background thread then reads bytes and raises ReceiveDataEvent with each
 * chunk. Send writes to the current stream. Close clears the shared _stream field, which is how
 * the reader thread learns to stop.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;

namespace POSV.Utils
{
    /// <summary>
    /// 串口收发:打开后收到的字节通过ReceiveDataEvent送出
    /// </summary>
    public class SerialPortExtension
    {
        private SerialPort _port;
        private Stream _stream;

        public event SerialPortEventHandler ReceiveDataEvent;

        public void Open(string portName, string baudRate, string dataBits, string stopBits, string parity, string handshake)
        {
            // Parity and stop bits are parsed as numeric enum values ("0" is Parity.None, "1" is
            // StopBits.One); non-numeric text throws FormatException.
            _port = new SerialPort(portName, int.Parse(baudRate), (Parity)int.Parse(parity), int.Parse(dataBits), (StopBits)int.Parse(stopBits));
            // Handshake is parsed by enum name such as "None", though a numeric string is also
            // accepted.
            _port.Handshake = (Handshake)Enum.Parse(typeof(Handshake), handshake);
            try
            {
                _port.Open();
                _stream = _port.BaseStream;
            }
            catch (IOException) when (File.Exists(portName))
            {
                // 伪终端(socat)没有DTR/RTS信号线,Mono的SerialPort打不开,按设备文件直接读写
                _port = null;
                _stream = new FileStream(portName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            }
            // The thread keeps this local copy and runs only while _stream still refers to it, so
            // Close or a later Open ends it.
            var stream = _stream;
            // Mono不触发DataReceived,收数据用后台线程
            new Thread(() =>
            {
                var buffer = new byte[256];
                try
                {
                    // Only the device-file path yields a descriptor; SerialPort's BaseStream is
                    // not a FileStream, so fd stays null and Read blocks.
                    var fd = (stream as FileStream)?.SafeFileHandle.DangerousGetHandle().ToInt32();
                    while (stream == _stream)
                    {
                        // 设备文件:等到有数据再读,关闭后不再占着读
                        if (fd.HasValue && poll(new[] { new PollFd { fd = fd.Value, events = 1 } }, 1, 200) <= 0) continue;
                        var n = stream.Read(buffer, 0, buffer.Length);
                        // Zero bytes means end of stream; the second test drops data read after
                        // Close.
                        if (n <= 0 || stream != _stream) break;
                        var data = new byte[n];
                        Array.Copy(buffer, data, n);
                        // Handlers run on the reader thread, so UI code must marshal to its own
                        // thread.
                        ReceiveDataEvent?.Invoke(this, new SerialPortEventArgs(data));
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd { public int fd; public short events; public short revents; }

        [DllImport("libc")]
        private static extern int poll(PollFd[] fds, uint nfds, int timeout);

        public void Send(byte[] data)
        {
            // Throws NullReferenceException if called before Open or after Close.
            _stream.Write(data, 0, data.Length);
            _stream.Flush();
        }

        public void Close()
        {
            var stream = _stream;
            _stream = null;
            // A port opened through SerialPort is closed through it; the device-file path closes
            // the FileStream.
            if (_port != null && _port.IsOpen) _port.Close();
            else stream?.Close();
        }
    }
}
