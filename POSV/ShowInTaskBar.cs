using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace POSV
{
    /// <summary>
    /// Shows a window in, or hides it from, the taskbar and alt-tab.
    /// </summary>
    static public class ShowInTaskBar
    {
        const int SW_HIDE = 0;
        const int SW_SHOW = 5;
        /// <summary>
        /// Extended style bit that gives a top-level window its own taskbar button.
        /// </summary>
        const int WS_EX_APPWINDOW = 0x40000;
        /// <summary>
        /// Extended style bit that keeps a window out of the taskbar and alt-tab.
        /// </summary>
        const int WS_EX_TOOLWINDOW = 0x80;
        /// <summary>
        /// Selects the extended style in GetWindowLong and SetWindowLong.
        /// </summary>
        const int GWL_EXSTYLE = (-20);

        [DllImport("User32.dll", EntryPoint = "SetWindowLong")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
        [DllImport("User32.dll", EntryPoint = "GetWindowLong")]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        
        /// <summary>
        /// force a window to show up in the taskbar. 
        /// </summary>
        /// <param name="pMainWindow">the form in question - in a winform app: this.handle</param>
        public static void ShowWindowInTaskbar(IntPtr pMainWindow)
        {
            // get the current window style. 
            int style = GetWindowLong(pMainWindow, GWL_EXSTYLE);
            // add the appwindow to the window style and remove the toolwindow:
            SetWindowLong(pMainWindow, GWL_EXSTYLE, (style | WS_EX_APPWINDOW) & (~WS_EX_TOOLWINDOW));

            // hide the window, then unhide it. 
            ShowWindow(pMainWindow, SW_HIDE);
            // The taskbar picks up the new style only when the window is shown again, so without
            // this hide and show the button stays as it was.
            ShowWindow(pMainWindow, SW_SHOW);
        }


        /// <summary>
        /// force a window to hide away from the taskbar and alt-tab. 
        /// </summary>
        /// <param name="pMainWindow">the form in question - in a winform app: this.handle</param>
        public static void HideWindowFromTaskbar(IntPtr pMainWindow)
        {
            // get the current window style. 
            int style = GetWindowLong(pMainWindow, GWL_EXSTYLE);
            // remove the appwindow from the window style and add the toolwindow:
            SetWindowLong(pMainWindow, GWL_EXSTYLE, (style & (~WS_EX_APPWINDOW)) | WS_EX_TOOLWINDOW);

            // hide the window, then unhide it. 
            ShowWindow(pMainWindow, SW_HIDE);
            // Same refresh as above; the window always ends visible, even if it was hidden before
            // the call.
            ShowWindow(pMainWindow, SW_SHOW);
        }
    }
}
