/*
 * Declares static P/Invoke bindings to the native LF_ACS_C2.dll for zero, tare and read calls plus
 * printer and cash-drawer calls; the class keeps no state, and each integer result is passed back
 * unchanged.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace POSV
{
    public class LF_ACS_C2
    {
        [DllImport("LF_ACS_C2.dll", EntryPoint = "send_zero")]
        public static extern int send_zero();

        /// <summary>
        /// StringBuilder arguments are marshalled as writable ANSI buffers, so callers must give
        /// them enough capacity for the native reply.
        /// </summary>
        [DllImport("LF_ACS_C2.dll", EntryPoint = "clear_tare")]
        public static extern int clear_tare(StringBuilder buf);

        [DllImport("LF_ACS_C2.dll", EntryPoint = "send_tare")]
        public static extern int send_tare(StringBuilder buf);

        [DllImport("LF_ACS_C2.dll", EntryPoint = "read_standard")]
        public static extern int read_standard(StringBuilder buf);

        [DllImport("LF_ACS_C2.dll", EntryPoint = "OpenPrinter")]
        public static extern int OpenPrinter();

        [DllImport("LF_ACS_C2.dll", EntryPoint = "PrintText")]
        public static extern int PrintText(StringBuilder str, int fontSize);

        [DllImport("LF_ACS_C2.dll", EntryPoint = "BeginPrint")]
        public static extern int BeginPrint();

        [DllImport("LF_ACS_C2.dll", EntryPoint = "ClosePrinterEx")]
        public static extern int ClosePrinterEx();

        [DllImport("LF_ACS_C2.dll", EntryPoint = "OpenCashDrawerEx")]
        public static extern int OpenCashDrawerEx();
    }
}
