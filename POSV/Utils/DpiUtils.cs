/*
 * Converts between screen pixels, millimetres and printer dots, rounding to the nearest whole
 * unit.
 */
using System;

namespace POSV.Utils
{
    /// <summary>
    /// 屏幕像素、毫米与打印机点数换算
    /// </summary>
    public class DpiUtils
    {
        /// <summary>TSS24字体半角字符宽度(点)</summary>
        private const int HALF_CHAR_DOTS = 12;

        public static int PixelsToDots(float screenDpi, int pixels, int printerDpi)
        {
            // A non-positive screen DPI returns the pixels unchanged. Otherwise, 100 px at 96 DPI
            // on a 203 DPI printer gives 211 dots.
            return screenDpi <= 0 ? pixels : (int)Math.Round(pixels * printerDpi / screenDpi);
        }

        public static int MillimetersToDots(int printerDpi, double millimeters)
        {
            return (int)Math.Round(millimeters * printerDpi / 25.4);
        }

        /// <summary>宽width毫米的标签一行可打的半角字符数</summary>
        public static int GetStrNumOneRow(int printerDpi, double width)
        {
            // 50 mm at 203 DPI is 400 dots, and integer division by 12 gives 33 characters.
            return MillimetersToDots(printerDpi, width) / HALF_CHAR_DOTS;
        }

        /// <summary>屏幕水平DPI</summary>
        public static float GetScreenDpi()
        {
            using (var g = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
            {
                return g.DpiX;
            }
        }

        /// <summary>毫米换算为屏幕像素</summary>
        public static int MillimetersToPixels(int millimeters)
        {
            // Queries the screen DPI on each call; 10 mm at 96 DPI gives 38 pixels.
            return (int)Math.Round(millimeters * GetScreenDpi() / 25.4);
        }
    }
}
