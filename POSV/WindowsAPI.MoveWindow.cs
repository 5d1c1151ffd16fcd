/*
 * Lets a borderless form be dragged by sending the system move command after releasing mouse
 * capture.
 */
using System;
using System.Runtime.InteropServices;

namespace POSV
{
    public static partial class WindowsAPI
    {
        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        /// <summary>
        /// 按住标题区拖动窗口;只在Windows上有效
        /// </summary>
        public static void MoveWindows(IntPtr handle)
        {
            // On any platform other than Windows NT this returns, leaving the window where it is.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return;
            ReleaseCapture();
            // WM_SYSCOMMAND, SC_MOVE + HTCAPTION
            SendMessage(handle, 0x0112, 0xF012, 0);
        }
    }
}
