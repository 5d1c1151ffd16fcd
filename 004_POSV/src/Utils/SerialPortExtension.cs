using System;
using System.IO.Ports;

namespace POSV.Utils
{
    /// <summary>
    /// 串口收发:打开后收到的字节通过ReceiveDataEvent送出
    /// </summary>
    public class SerialPortExtension
    {
        private SerialPort _port;

        public event SerialPortEventHandler ReceiveDataEvent;

        public void Open(string portName, string baudRate, string dataBits, string stopBits, string parity, string handshake)
        {
            _port = new SerialPort(portName, int.Parse(baudRate), (Parity)int.Parse(parity), int.Parse(dataBits), (StopBits)int.Parse(stopBits));
            _port.Handshake = (Handshake)Enum.Parse(typeof(Handshake), handshake);
            _port.DataReceived += (o, e) =>
            {
                var data = new byte[_port.BytesToRead];
                _port.Read(data, 0, data.Length);
                ReceiveDataEvent?.Invoke(this, new SerialPortEventArgs(data));
            };
            _port.Open();
        }

        public void Send(byte[] data)
        {
            _port.Write(data, 0, data.Length);
        }

        public void Close()
        {
            if (_port != null && _port.IsOpen) _port.Close();
        }
    }
}
