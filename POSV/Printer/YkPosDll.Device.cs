// Device stand-in for YkPosdll.dll (used unless NATIVE_PRINTER is defined): what the code prints goes to <POSV_PRINTER_OUT or printer-out>/<port>.bin.
#if !NATIVE_PRINTER
using System.Text;

namespace POSV.Printer
{
    public class YkPosDll
    {
        private static string _port;

        /// <summary>
        /// iport：1-10 串口，11/12 并口，13 USB，14 网口。成功返回 0
        /// </summary>
        public static int YkOpenDevice(int iport, int baud)
        {
            _port = iport <= 10 ? "COM" + iport : iport <= 12 ? "LPT" + (iport - 10) : iport == 13 ? "YKUSB" : "YKNET";
            return 0;
        }

        public static int YkCloseDevice()
        {
            _port = null;
            return 0;
        }

        public static int YkPrintStr(StringBuilder pstr)
        {
            return Write(Encoding.Default.GetBytes(pstr.ToString()));
        }

        /// <summary>
        /// 位图按 ESC/POS 光栅指令写出
        /// </summary>
        public static int YkDownloadBitmapAndPrint(string bmpfile, int m)
        {
            return Write(PrinterUtils.BuilderBitmapByFile(bmpfile));
        }

        public static int YkFeedPaper()
        {
            return Write(new byte[] { 0x0A });
        }

        private static int Write(byte[] data)
        {
            if (_port == null) return -1;
            PrinterPort.Write(_port, null, data);
            return 0;
        }
    }
}
#endif
