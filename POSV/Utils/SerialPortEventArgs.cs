/*
 * Carries one chunk of bytes read from a serial port to receive-event handlers.
 */
using System;

namespace POSV.Utils
{
    /// <summary>
    /// 串口收到的数据
    /// </summary>
    public class SerialPortEventArgs : EventArgs
    {
        public SerialPortEventArgs(byte[] receivedBytes)
        {
            this.ReceivedBytes = receivedBytes;
        }

        public byte[] ReceivedBytes { get; private set; }
    }
}
