using System;
using System.Net.Sockets;

namespace POSV.Printer
{
    /// <summary>
    /// 到网络打印机的TCP连接，用于检测打印机是否在线
    /// </summary>
    public class TelnetConnection
    {
        private readonly TcpClient _client = new TcpClient();

        /// <summary>
        /// 连接被拒绝时抛出 SocketException，在 timeout 毫秒内连不上时抛出 TimeoutException
        /// </summary>
        public TelnetConnection(string hostname, int port, int timeout)
        {
            bool connected;
            try
            {
                connected = _client.ConnectAsync(hostname, port).Wait(timeout);
            }
            catch (AggregateException ex)
            {
                _client.Close();
                // Callers get the SocketException itself, not the AggregateException around it,
                // though its stack trace starts again here.
                throw ex.InnerException;
            }
            if (!connected)
            {
                _client.Close();
                throw new TimeoutException();
            }
        }

        /// <summary>
        /// Connected reflects the last socket operation, so it can stay true after the printer
        /// drops off.
        /// </summary>
        public bool IsConnected
        {
            get { return _client.Connected; }
        }

        public void DisConnect()
        {
            _client.Close();
        }
    }
}
