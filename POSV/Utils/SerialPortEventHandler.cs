/*
 * Event handler signature that passes the sender and a SerialPortEventArgs payload.
 */
namespace POSV.Utils
{
    public delegate void SerialPortEventHandler(object sender, SerialPortEventArgs e);
}
