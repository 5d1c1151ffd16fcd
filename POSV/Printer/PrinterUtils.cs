/*
 * Sends a list of print rows to a receipt printer over a serial, network, parallel, driver or USB
 * link, and separately checks whether such a link can be opened. PrintContent takes a shared lock
 * and picks a port helper from the printer's PortType, and for USB from its DynamicLibrary. It
 * then closes both printer libraries and deletes temporary image files whatever the outcome. The
 * ByPosDll helpers all follow one order: open, POS_StartDoc, write each row, POS_EndDoc. Their
 * image rows become raw raster bytes through BuilderBitmapByFile, while OpenYankeUsbPort hands
 * strings and image files to YkPosDll instead. CheckPrinterStatus only opens or connects and
 * closes again, returning a success flag and a message.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Drawing;
using QRCoder;
using NLog;
using System.Threading;
namespace POSV.Printer
{
    public class PrinterUtils
    {
        /// <summary>
        /// One NLog logger for the class; open failures and caught exceptions are recorded through
        /// it before they are thrown, swallowed or reported.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Unlike the other port helpers, this one catches its own exceptions and always closes the
        /// ByPos port in its finally block. A caught exception is logged and then rethrown to the
        /// catch in PrintContent.
        /// </summary>
        private static void OpenSerialPort(PrinterObject pobj, List<PrintContent> content)
        {
            try
            {
                IntPtr temp = IntPtr.Zero;
                var comName = pobj.Data["port"];
                var baudText = pobj.Data["baud"];
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("COM", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                var com = 0;
                int.TryParse(regex.Replace(comName, ""), out com);
                uint baud = 0;
                // If the baud text is missing or not a number, TryParse leaves baud at 0, and that
                // 0 is what POS_Open receives.
                uint.TryParse(baudText, out baud);
                temp = ByPosDll.POS_Open(comName, baud, 8, 0, 0, 3); //3代表串口
                // A failed open is logged here and again by the else branch below, because the
                // combined test also fails. No exception is raised, so PrintContent still reports
                // success.
                if ((int)temp == -1) { logger.Error($"串口打开失败!"); }
                if ((int)temp != -1 && content != null && content.Count > 0)
                {
                    // If POS_StartDoc returns false, nothing is written and POS_EndDoc is not
                    // called.
                    if (ByPosDll.POS_StartDoc())
                    {
                        foreach (var item in content)
                        {
                            switch (item.Format)
                            {
                                // Image rows send their optional caption text first, then the
                                // raster built from the temporary image file, then one line feed
                                // (0x0A). For a QR row with Content "No.12", the encoded caption
                                // bytes are followed directly by the bitmap bytes, with no line
                                // feed between them.
                                case RowFormat.Barcode:
                                    if (item.Content != null && !string.IsNullOrEmpty(item.Content.ToString()))
                                    {
                                        // Encoding.Default is the runtime's default encoding, so
                                        // non-ASCII caption text goes out in that encoding's
                                        // bytes.
                                        byte[] cot = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                        ByPosDll.POS_WriteFile(temp, cot, (uint)cot.Length);
                                    }
                                    var barcoridBytes = BuilderBitmapByFile(item.BitmapFile);
                                    ByPosDll.POS_WriteFile(temp, barcoridBytes, (uint)barcoridBytes.Length);
                                    ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                    break;
                                case RowFormat.QRCode:
                                    if (item.Content != null && !string.IsNullOrEmpty(item.Content.ToString()))
                                    {
                                        byte[] cot = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                        ByPosDll.POS_WriteFile(temp, cot, (uint)cot.Length);
                                    }
                                    var qrCodeBytes = BuilderBitmapByFile(item.BitmapFile);
                                    ByPosDll.POS_WriteFile(temp, qrCodeBytes, (uint)qrCodeBytes.Length);
                                    ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                    break;
                                case RowFormat.Bitmap:
                                    if (item.Content != null && !string.IsNullOrEmpty(item.Content.ToString()))
                                    {
                                        byte[] cot = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                        ByPosDll.POS_WriteFile(temp, cot, (uint)cot.Length);
                                    }
                                    var barBytes = BuilderBitmapByFile(item.BitmapFile);
                                    ByPosDll.POS_WriteFile(temp, barBytes, (uint)barBytes.Length);
                                    ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                    break;
                                // Every other format is treated as plain text: its Content is
                                // encoded and ended with one line feed.
                                default:
                                    byte[] text = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                    ByPosDll.POS_WriteFile(temp, text, (uint)text.Length);
                                    ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                    break;
                            }

                        }
                        // POS_EndDoc runs once after all rows, and only when POS_StartDoc
                        // succeeded.
                        ByPosDll.POS_EndDoc();
                    }
                }
                else
                {
                    logger.Error($"不满足打印条件!");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "串口打印异常");
                throw;
            }
            finally
            {
                // PrintContent's own finally calls POS_Close again, so this path closes the port
                // twice.
                ByPosDll.POS_Close();
            }

        }
        /// <summary>
        /// This helper has no try/finally of its own, so an exception goes straight to
        /// PrintContent, whose finally closes the port.
        /// </summary>
        private static void OpenNetPort(PrinterObject pobj, List<PrintContent> content)
        {
            IntPtr temp = IntPtr.Zero;
            // The ip value is passed to POS_Open as the port name, with every numeric argument
            // except the last fixed at 0.
            var ip = pobj.Data["ip"];
            temp = ByPosDll.POS_Open(ip, 0, 0, 0, 0, 21);
            // A network printer gets one retry after a 1000 ms pause. If the second open also
            // fails, nothing is printed; the failure is logged and thrown to the caller.
            if ((int)temp == -1) {
                logger.Error($"网口打开失败!重试一次！");
                Thread.Sleep(1000);
                temp = ByPosDll.POS_Open(ip, 0, 0, 0, 0, 21);
                if ((int)temp == -1)
                {
                    logger.Error($"重试网口依然打开失败!放弃打印！");
                    throw new IOException("网口打开失败");
                }
            }
            // After the retry, temp can only be valid here, so only the content test can skip
            // printing. Null or empty content returns without writing anything.
            if ((int)temp != -1 && content != null && content.Count > 0)
            {
                if (ByPosDll.POS_StartDoc())
                {
                    foreach (var item in content)
                    {
                        switch (item.Format)
                        {
                            case RowFormat.Barcode:
                                if (item.Content != null && !string.IsNullOrEmpty(item.Content.ToString()))
                                {
                                    byte[] cot = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                    ByPosDll.POS_WriteFile(temp, cot, (uint)cot.Length);
                                }
                                var barcoridBytes = BuilderBitmapByFile(item.BitmapFile);
                                ByPosDll.POS_WriteFile(temp, barcoridBytes, (uint)barcoridBytes.Length);
                                ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                break;
                            case RowFormat.QRCode:
                                if (item.Content != null && !string.IsNullOrEmpty(item.Content.ToString()))
                                {
                                    byte[] cot = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                    ByPosDll.POS_WriteFile(temp, cot, (uint)cot.Length);
                                }
                                var qrCodeBytes = BuilderBitmapByFile(item.BitmapFile);
                                ByPosDll.POS_WriteFile(temp, qrCodeBytes, (uint)qrCodeBytes.Length);
                                ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                break;
                            case RowFormat.Bitmap:
                                if (item.Content != null && !string.IsNullOrEmpty(item.Content.ToString()))
                                {
                                    byte[] cot = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                    ByPosDll.POS_WriteFile(temp, cot, (uint)cot.Length);
                                }
                                var barBytes = BuilderBitmapByFile(item.BitmapFile);
                                ByPosDll.POS_WriteFile(temp, barBytes, (uint)barBytes.Length);
                                ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                break;
                            default:
                                byte[] text = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                ByPosDll.POS_WriteFile(temp, text, (uint)text.Length);
                                ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                break;
                        }

                    }
                    ByPosDll.POS_EndDoc();
                }
            }
        }
        private static void OpenParallelPort(PrinterObject pobj, List<PrintContent> content)
        {
            IntPtr temp = IntPtr.Zero;
            // The lpt entry from pobj.Data is passed as the port name.
            temp = ByPosDll.POS_Open(pobj.Data["lpt"], 0, 0, 0, 0, 18);//18
            // An open failure is only logged. The method returns normally and PrintContent reports
            // success.
            if ((int)temp == -1) { logger.Error($"并口打开失败!"); }
            if ((int)temp != -1 && content != null && content.Count > 0)
            {
                if (ByPosDll.POS_StartDoc())
                {
                    foreach (var item in content)
                    {
                        switch (item.Format)
                        {
                            case RowFormat.Barcode:
                                if (item.Content != null && !string.IsNullOrEmpty(item.Content.ToString()))
                                {
                                    byte[] cot = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                    ByPosDll.POS_WriteFile(temp, cot, (uint)cot.Length);
                                }
                                var barcoridBytes = BuilderBitmapByFile(item.BitmapFile);
                                ByPosDll.POS_WriteFile(temp, barcoridBytes, (uint)barcoridBytes.Length);
                                ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                break;
                            case RowFormat.QRCode:
                                if (item.Content != null && !string.IsNullOrEmpty(item.Content.ToString()))
                                {
                                    byte[] cot = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                    ByPosDll.POS_WriteFile(temp, cot, (uint)cot.Length);
                                }
                                var qrCodeBytes = BuilderBitmapByFile(item.BitmapFile);
                                ByPosDll.POS_WriteFile(temp, qrCodeBytes, (uint)qrCodeBytes.Length);
                                ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                break;
                            case RowFormat.Bitmap:
                                if (item.Content != null && !string.IsNullOrEmpty(item.Content.ToString()))
                                {
                                    byte[] cot = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                    ByPosDll.POS_WriteFile(temp, cot, (uint)cot.Length);
                                }
                                var barBytes = BuilderBitmapByFile(item.BitmapFile);
                                ByPosDll.POS_WriteFile(temp, barBytes, (uint)barBytes.Length);
                                ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                break;
                            default:
                                byte[] text = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                ByPosDll.POS_WriteFile(temp, text, (uint)text.Length);
                                ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                break;
                        }

                    }
                    ByPosDll.POS_EndDoc();
                }
            }
        }

        /// <summary>
        /// Public, unlike the serial, network and parallel helpers. Called directly, it runs
        /// without _lock and without the closing and file cleanup that PrintContent performs.
        /// </summary>
        public static void OpenDrivePort(PrinterObject pobj, List<PrintContent> content)
        {
            IntPtr temp = IntPtr.Zero;
            // The drive entry from pobj.Data is passed as the port name, and a failed open is only
            // logged.
            temp = ByPosDll.POS_Open(pobj.Data["drive"], 0, 0, 0, 0, 20);
            if ((int)temp == -1) { logger.Error($"驱动打开失败!"); }
            if ((int)temp != -1 && content != null && content.Count > 0)
            {
                if (ByPosDll.POS_StartDoc())
                {
                    foreach (var item in content)
                    {
                        switch (item.Format)
                        {
                            case RowFormat.Barcode:
                                if (item.Content != null && !string.IsNullOrEmpty(item.Content.ToString()))
                                {
                                    byte[] cot = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                    ByPosDll.POS_WriteFile(temp, cot, (uint)cot.Length);
                                }
                                var barcoridBytes = BuilderBitmapByFile(item.BitmapFile);
                                ByPosDll.POS_WriteFile(temp, barcoridBytes, (uint)barcoridBytes.Length);
                                ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                break;
                            case RowFormat.QRCode:
                                if (item.Content != null && !string.IsNullOrEmpty(item.Content.ToString()))
                                {
                                    byte[] cot = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                    ByPosDll.POS_WriteFile(temp, cot, (uint)cot.Length);
                                }
                                var qrCodeBytes = BuilderBitmapByFile(item.BitmapFile);
                                ByPosDll.POS_WriteFile(temp, qrCodeBytes, (uint)qrCodeBytes.Length);
                                ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                break;
                            case RowFormat.Bitmap:
                                if (item.Content != null && !string.IsNullOrEmpty(item.Content.ToString()))
                                {
                                    byte[] cot = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                    ByPosDll.POS_WriteFile(temp, cot, (uint)cot.Length);
                                }
                                var barBytes = BuilderBitmapByFile(item.BitmapFile);
                                ByPosDll.POS_WriteFile(temp, barBytes, (uint)barBytes.Length);
                                ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                break;
                            default:
                                byte[] text = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                ByPosDll.POS_WriteFile(temp, text, (uint)text.Length);
                                ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                break;
                        }

                    }
                    ByPosDll.POS_EndDoc();
                }
            }
        }
        /// <summary>
        /// Also public, so a direct call skips _lock and the cleanup in PrintContent. The port name
        /// is fixed rather than read from pobj.Data.
        /// </summary>
        public static void OpenBeiyangUsbPort(PrinterObject pobj, List<PrintContent> content)
        {
            IntPtr temp = IntPtr.Zero;
            temp = ByPosDll.POS_Open("BYUSB-0", 0, 0, 0, 0, 19); //19代表USB-0通道
            // An invalid handle from POS_Open is treated as an error before the content is
            // checked.
            if ((int)temp == -1) { logger.Error($"北洋USB打开失败!"); throw new IOException("北洋USB打开失败"); }
            // Null or empty content returns without POS_StartDoc, leaving the open port for the
            // caller's POS_Close.
            if (content != null && content.Count > 0)
            {
                if (ByPosDll.POS_StartDoc())
                {
                    foreach (var item in content)
                    {
                        switch (item.Format)
                        {
                            case RowFormat.Barcode:
                                if (item.Content != null && !string.IsNullOrEmpty(item.Content.ToString()))
                                {
                                    byte[] cot = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                    ByPosDll.POS_WriteFile(temp, cot, (uint)cot.Length);
                                }
                                var barcoridBytes = BuilderBitmapByFile(item.BitmapFile);
                                ByPosDll.POS_WriteFile(temp, barcoridBytes, (uint)barcoridBytes.Length);
                                ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                break;
                            case RowFormat.QRCode:
                                if (item.Content != null && !string.IsNullOrEmpty(item.Content.ToString()))
                                {
                                    byte[] cot = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                    ByPosDll.POS_WriteFile(temp, cot, (uint)cot.Length);
                                }
                                var qrCodeBytes = BuilderBitmapByFile(item.BitmapFile);
                                ByPosDll.POS_WriteFile(temp, qrCodeBytes, (uint)qrCodeBytes.Length);
                                ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                break;
                            case RowFormat.Bitmap:
                                if (item.Content != null && !string.IsNullOrEmpty(item.Content.ToString()))
                                {
                                    byte[] cot = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                    ByPosDll.POS_WriteFile(temp, cot, (uint)cot.Length);
                                }
                                var barBytes = BuilderBitmapByFile(item.BitmapFile);
                                ByPosDll.POS_WriteFile(temp, barBytes, (uint)barBytes.Length);
                                ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                break;
                            default:
                                byte[] text = System.Text.Encoding.Default.GetBytes(item.Content.ToString());
                                ByPosDll.POS_WriteFile(temp, text, (uint)text.Length);
                                ByPosDll.POS_WriteFile(temp, new byte[] { 0x0A }, 1);
                                break;
                        }

                    }
                    ByPosDll.POS_EndDoc();
                }
            }
        }
        /// <summary>
        /// Uses YkPosDll instead of ByPosDll: there is no document start or end, strings and image
        /// file paths are handed over directly, and YkOpenDevice signals success with 0 rather than
        /// returning a handle.
        /// </summary>
        private static void OpenYankeUsbPort(PrinterObject pobj, List<PrintContent> content)
        {
            var pdt = YkPosDll.YkOpenDevice(13, 0);
            if (pdt != 0) { logger.Error($"USB打开失败!"); throw new IOException("USB打开失败"); }
            // Each row is printed as soon as it is read; no batch start or end surrounds the loop.
            foreach (var item in content)
            {
                switch (item.Format)
                {
                    case RowFormat.Barcode:
                        if (item.Content != null && !string.IsNullOrEmpty(item.Content.ToString()))
                        {
                            YkPosDll.YkPrintStr(item.Content);
                        }
                        // The image goes to the library as a file path, so BuilderBitmapByFile is
                        // not used on this path. The second argument is fixed at 0.
                        YkPosDll.YkDownloadBitmapAndPrint(item.BitmapFile, 0);
                        break;
                    case RowFormat.QRCode:
                        if (item.Content != null && !string.IsNullOrEmpty(item.Content.ToString()))
                        {
                            YkPosDll.YkPrintStr(item.Content);
                        }
                        YkPosDll.YkDownloadBitmapAndPrint(item.BitmapFile, 0);
                        break;
                    case RowFormat.Bitmap:
                        if (item.Content != null && !string.IsNullOrEmpty(item.Content.ToString()))
                        {
                            YkPosDll.YkPrintStr(item.Content);
                        }
                        YkPosDll.YkDownloadBitmapAndPrint(item.BitmapFile, 0);
                        break;
                    // Plain text rows end with YkFeedPaper instead of a written 0x0A.
                    default:
                        YkPosDll.YkPrintStr(item.Content);
                        YkPosDll.YkFeedPaper();
                        break;
                }
            }
        }

        /// <summary>
        /// This is the single entry point for printing. It returns true whenever no exception
        /// reaches this method. Some open failures inside the helpers are only logged, so they still
        /// give a true result.
        /// </summary>
        public static Tuple<bool, string> PrintContent(PrinterObject pobj, List<PrintContent> content)
        {
            // The whole content list is logged as JSON before the lock is taken, so a job still
            // waiting on the lock already appears in the log.
            logger.Info($"打印入口，打印内容：{JSON.Serialize(content)}");
            // The class-wide _lock is held through dispatch, closing and file deletion, so two
            // PrintContent calls never interleave their open, write and close steps. POS_StartDoc,
            // POS_EndDoc and POS_Close take no handle argument.
            lock (_lock)
            {
                Tuple<bool, string> resut = null;
                try
                {
                    IntPtr temp = IntPtr.Zero;
                    var dl = pobj.DynamicLibrary;
                    // Dispatch depends only on PortType, and for USB also on DynamicLibrary.
                    // PortType.None prints nothing but still counts as success.
                    switch (pobj.PortType)
                    {
                        case PortType.串口:
                            OpenSerialPort(pobj, content);
                            break;
                        case PortType.网口:
                            OpenNetPort(pobj, content);
                            break;
                        case PortType.并口:
                            OpenParallelPort(pobj, content);
                            break;
                        case PortType.驱动:
                            OpenDrivePort(pobj, content);
                            break;
                        case PortType.USB:
                            // Any DynamicLibrary value other than the one tested here, including
                            // 0, sends the job to OpenYankeUsbPort.
                            if (dl != 0 && dl == DynamicLibrary.北洋打印机专用)
                            {
                                OpenBeiyangUsbPort(pobj, content);
                            }
                            else
                            {
                                OpenYankeUsbPort(pobj, content);
                            }
                            break;
                        case PortType.None:
                            break;
                    }
                    // Reached only when the chosen helper returned without throwing.
                    resut = new Tuple<bool, string>(true, "打印成功");
                }
                catch (Exception)
                {
                    // The exception is neither logged nor rethrown here, so the caller gets only
                    // this generic message. Only the serial helper logs its own exceptions.
                    resut = new Tuple<bool, string>(false, "打印出现错误，请检查配置");
                }
                finally
                {
                    // Both libraries are closed on every path, whichever one was used, with 10 ms
                    // pauses between the calls.
                    ByPosDll.POS_Close();
                    Thread.Sleep(10);
                    YkPosDll.YkCloseDevice();
                    Thread.Sleep(10);
                    // Temporary image files of Barcode, QRCode and Bitmap rows are deleted whether
                    // printing succeeded or not. Text rows have no file and are skipped, but every
                    // row still waits 10 ms.
                    foreach (var item in content)
                    {
                        switch (item.Format)
                        {
                            case RowFormat.Barcode:
                            case RowFormat.QRCode:
                            case RowFormat.Bitmap:
                                if (item.BitmapFile != null && File.Exists(item.BitmapFile))
                                    FileHelper.KillFile(item.BitmapFile, 2, true, false);
                                break;
                        }
                        Thread.Sleep(10);
                    }
                }
                return resut;
            }
        }

        /// <summary>
        /// Converts an image file into ESC/POS bit-image bytes. The output is a line-spacing
        /// command followed by one band per 24 pixel rows, each band made of an ESC * header, three
        /// bytes per pixel column and a line feed.
        /// </summary>
        internal static byte[] BuilderBitmapByFile(string filename)
        {

            using (MemoryStream stream = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(stream))
                {
                    // ESC 3 with value 0 sets line spacing to zero. After it is written, bt is
                    // cleared and reused as the three-byte buffer for a single column.
                    byte[] bt = new byte[] { 0x1B, 0x33, 0x00 };
                    bw.Write(bt);
                    bt[0] = 0x00;
                    bt[1] = 0x00;
                    bt[2] = 0x00; Color mycolor;
                    // The second argument tells GDI+ to apply the file's embedded color management
                    // while loading.
                    Bitmap MyBitmap = new Bitmap(filename, true);
                    // Mode byte 33 goes in Prt[2], and Prt[3] and Prt[4] hold the width as low
                    // byte then high byte. For a 300-pixel-wide image, 300 % 256 = 44 and 300 /
                    // 256 = 1.
                    byte[] Prt = new byte[] { 0x1B, 0x2a, 0x00, 0x00, 0x00 };
                    Prt[2] = 33;
                    Prt[3] = (byte)(MyBitmap.Width % 256);
                    Prt[4] = (byte)(MyBitmap.Width / 256);
                    // Height / 24 + 1 bands are written. A 50-pixel image gives 2 + 1 = 3 bands,
                    // the last covering rows 48 to 71, of which only 48 and 49 exist. A height
                    // that is an exact multiple of 24 still gets one extra band whose rows all
                    // fall outside, so each of its columns is three zero bytes.
                    for (int j = 0; j < MyBitmap.Height / 24 + 1; j++)
                    {
                        bw.Write(Prt);
                        for (int x = 0; x < MyBitmap.Width; x++)
                        {
                            for (int y = 0; y < 24; y++)
                            {
                                // Rows past the bottom stay as 0 bits, so the last band is padded
                                // with blank dots.
                                if (j * 24 + y >= MyBitmap.Height)
                                {
                                    continue;
                                }
                                mycolor = MyBitmap.GetPixel(x, j * 24 + y);
                                // A pixel counts as a printed dot only when its red channel is 0;
                                // green and blue are not read.
                                if (mycolor.R == 0)
                                {
                                    // Row y of the band sets bit 0x80 >> (y % 8) in byte y / 8, so
                                    // the band's top pixel is the highest bit of the first byte.
                                    // For example, y = 10 gives byte 1 with mask 0x20.
                                    bt[y / 8] += (byte)(((byte)0x80) >> (y % 8));
                                }
                            }
                            // Writing bt and then zeroing it gives each column its own three
                            // bytes. Without the reset, bits from one column would carry into the
                            // next.
                            bw.Write(bt);
                            bt[0] = 0x00;
                            bt[1] = 0x00;
                            bt[2] = 0x00;
                        }
                        byte[] bLine = new byte[] { 0x0A };
                        // Each band ends with a line feed so the next band prints below it.
                        bw.Write(bLine);
                    }
                    bw.Flush();
                    MyBitmap.Dispose();
                    return stream.ToArray();
                }
            }
        }

        #region 检测打印机
        /// <summary>
        /// Tests whether a port can be opened, without printing anything, and maps each result or
        /// exception to a flag and message. Unlike PrintContent, it does not take _lock.
        /// </summary>
        public static Tuple<bool, string> CheckPrinterStatus(PrinterObject pobj)
        {
            Tuple<bool, string> resut = null;
            TelnetConnection connection = null;
            IntPtr temp = IntPtr.Zero;
            try
            {
                // PortType.None has no case here, so the method returns null for it.
                switch (pobj.PortType)
                {
                    case PortType.串口:
                        var comName = pobj.Data["port"];
                        var baudText = pobj.Data["baud"];
                        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("COM", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                        var com = 0;
                        int.TryParse(regex.Replace(comName, ""), out com);
                        uint baud = 0;
                        uint.TryParse(baudText, out baud);
                        temp = ByPosDll.POS_Open(comName, baud, 8, 0, 0, 3); //3代表串口
                        if ((int)temp != -1)
                        {
                            resut = new Tuple<bool, string>(true, "打印机串口检测正常");
                        }
                        else
                        {
                            resut = new Tuple<bool, string>(false, "打印机串口打开失败,请检测配置");
                        }
                        break;
                    case PortType.并口:
                        temp = ByPosDll.POS_Open(pobj.Data["lpt"], 0, 0, 0, 0, 18);//18
                        if ((int)temp != -1)
                        {
                            resut = new Tuple<bool, string>(true, "打印机并口检测正常");
                        }
                        else
                        {
                            resut = new Tuple<bool, string>(false, "打印机并口检测错误");
                        }
                        break;
                    case PortType.网口:
                        // The network check opens a TCP connection to port 9100 on the configured
                        // ip, with 1000 as the last argument, instead of going through ByPosDll.
                        connection = new TelnetConnection(pobj.Data["ip"], 9100, 1000);
                        if (connection.IsConnected)
                        {
                            resut = new Tuple<bool, string>(true, "网路打印机连接正常");
                        }
                        else
                        {
                            resut = new Tuple<bool, string>(false, "网路打印机连接超时，请检测网络配置");
                        }
                        break;
                    case PortType.USB:
                        var dl = pobj.DynamicLibrary;
                        if (dl == DynamicLibrary.北洋打印机专用)
                        {
                            temp = ByPosDll.POS_Open("BYUSB-0", 0, 0, 0, 0, 19); //19代表USB-0通道
                            if ((int)temp != -1)
                            {
                                resut = new Tuple<bool, string>(true, "北洋打印机USB口检测正常");
                            }
                            else
                            {
                                resut = new Tuple<bool, string>(false, "北洋打印机USB口检测错误");
                            }

                        }
                        else
                        {
                            var pdt = YkPosDll.YkOpenDevice(13, 0);
                            // YkOpenDevice reports success with 0, so this test is the reverse of
                            // the ByPosDll handle checks.
                            if (pdt == 0)
                            {
                                resut = new Tuple<bool, string>(true, "打印机USB口工作正常");
                            }
                            else
                            {
                                resut = new Tuple<bool, string>(false, "打印机USB口不能正常工作,请检测配置");
                            }
                        }

                        break;
                    case PortType.驱动:
                        temp = ByPosDll.POS_Open(pobj.Data["drive"], 0, 0, 0, 0, 20);
                        if ((int)temp != -1)
                        {
                            resut = new Tuple<bool, string>(true, "打印机驱动检测正常");
                        }
                        else
                        {
                            resut = new Tuple<bool, string>(false, "打印机驱动检测错误");
                        }
                        break;
                }
            }
            catch (System.Net.Sockets.SocketException)
            {
                resut = new Tuple<bool, string>(false, "连接网络打印机异常，请检查配置");
            }
            catch (TimeoutException)
            {
                resut = new Tuple<bool, string>(false, "连接网络打印机超时，请检查配置");
            }
            catch (Exception)
            {
                resut = new Tuple<bool, string>(false, "打印测试出现异常，请检查配置");
            }
            finally
            {
                // Resources are released whatever the port type: the telnet connection if one was
                // made, then both printer libraries.
                if (connection != null) connection.DisConnect();
                YkPosDll.YkCloseDevice();
                ByPosDll.POS_Close();
            }
            return resut;
        }
        #endregion

        /// <summary>
        /// Lock object used by PrintContent. Because it is public, other code can lock on it too.
        /// </summary>
        public static object _lock = new object();
    }
}
