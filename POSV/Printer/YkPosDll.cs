#if NATIVE_PRINTER
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace POSV.Printer
{
    /// <summary>
    /// Calls into the native YkPosdll.dll. The DLL must be loadable at run time, or the first call
    /// throws DllNotFoundException. Every call returns an int status.
    /// </summary>
    public class YkPosDll
    {
        [DllImport("YkPosdll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int YkOpenDevice(int iport, int baud);

        [DllImport("YkPosdll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int YkCloseDevice();

        [DllImport("YkPosdll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int YkGetDeviceHandle();

        [DllImport("YkPosdll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int YkIsConnected();

        [DllImport("YkPosdll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int YkInitPrinter();

        /// <summary>
        /// Marshalled as an ANSI string in the system code page, so characters outside that code
        /// page do not reach the printer as written.
        /// </summary>
        [DllImport("YkPosdll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int YkPrintStr([MarshalAs(UnmanagedType.LPStr)]StringBuilder pstr);

        /// <summary>
        /// With the default DllImport character set, the file path is passed as ANSI.
        /// </summary>
        [DllImport("YkPosdll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int YkPrintRasterBmp(string bmpfile);

        [DllImport("YkPosdll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int YkDownloadBitmapAndPrint(string bmpfile, int m);

        [DllImport("YkPosdll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int YkFeedPaper();

        /// <summary>
        /// Takes a single byte, so the argument must fit in 0 to 255.
        /// </summary>
        [DllImport("YkPosdll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int YkGetStatus(Byte n);

        [DllImport("YkPosdll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int YkGetPrinterStatus(Byte n);

        [DllImport("YkPosdll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int YkCutPaper(int m, int n);

        [DllImport("YkPosdll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int YkSetCashBoxDriveMode(int m, int t1, int t2);
    }
}
#endif
