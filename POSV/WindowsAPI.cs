/*
 * Declares the user32 functions used to find windows and send them messages.
 */
using System;
using System.Runtime.InteropServices;

namespace POSV
{
    /// <summary>
    /// user32窗口函数,只在Windows上调用
    /// </summary>
    public static partial class WindowsAPI
    {
        /// <summary>
        /// CharSet.Auto selects the Unicode entry points on Windows NT.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindow(string className, string windowName);

        /// <summary>
        /// The message result is returned as an int.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
    }
}
