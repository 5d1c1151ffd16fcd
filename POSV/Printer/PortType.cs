/*
 * How a printer connects: serial, parallel, network, USB or driver; None is unset.
 */
namespace POSV.Printer
{
    /// <summary>
    /// 端口类型
    /// </summary>
    public enum PortType
    {
        None,
        串口,
        并口,
        网口,
        USB,
        驱动,
    }
}
