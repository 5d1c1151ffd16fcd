using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace POSV.Utils
{
    /// <summary>
    /// 模拟键盘输入
    /// </summary>
    public class InputSimulatorUtils
    {
        /// <summary>
        /// Win32 keyboard functions. GetKeyState reports key state as seen by the calling thread's
        /// message queue.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern short GetKeyState(int nVirtKey);

        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, uint dwExtraInfo);

        /// <summary>
        /// 扩展键
        /// </summary>
        private const uint KEYEVENTF_EXTENDEDKEY = 0x0001;

        /// <summary>
        /// 松开按键
        /// </summary>
        private const uint KEYEVENTF_KEYUP = 0x0002;

        /// <summary>
        /// Ctrl
        /// </summary>
        public const byte vbKeyControl = 0x11;//vbKeyControl

        /// <summary>
        /// Shift
        /// </summary>
        public const byte vbKeyShift = 0x10;//vbKeyShift

        public enum VirtualKeys : byte
        {
            /// <summary>
            /// NumLock键
            /// </summary>
            VK_NUMLOCK = 0x90,
            /// <summary>
            /// ScrLk键
            /// </summary>
            VK_SCROLL = 0x91,
            /// <summary>
            /// A
            /// </summary>
            VK_A = 0x3e,
            /// <summary>
            /// 大写字母锁定键
            /// </summary>
            VK_CAPITAL = 0x14
        };


        /// <summary>
        /// 判断按键的状态
        /// </summary>
        /// <param name="Key"></param>
        /// <returns></returns>
        public static bool GetState(VirtualKeys Key)
        {
            // This compares the whole returned short with 1. The low bit carries the toggle state
            // of keys such as NumLock and CapsLock.
            return GetKeyState((byte)Key) == 1;
        }

        /// <summary>
        /// 设置按键的状态
        /// </summary>
        /// <param name="Key"></param>
        /// <param name="State"></param>
        public static void SetState(VirtualKeys Key, bool State)
        {
            // Toggle keys flip on every press. A press and release pair is sent only when the
            // current state differs; sending it otherwise would flip the state away from the one
            // asked for.
            if (State != GetState(Key))
            {
                // Press, then release. Without the key-up event, the system sees the key held
                // down.
                keybd_event((byte)Key, 0x45, KEYEVENTF_EXTENDEDKEY, 0);
                keybd_event((byte)Key, 0x45, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
            }
        }

        /// <summary>
        /// 模拟键盘输入
        /// </summary>
        /// <param name="key"></param>
        public static void SendKey(VirtualKeyCode key)
        {
            if (System.Environment.OSVersion.Platform != System.PlatformID.Win32NT)
            {
                // No user32 under Mono, and SendKeys goes to the focused window, which without a window manager is not always the
                // newest form (a flyout's overlay keeps it): characters, Enter and Backspace go to the newest form's active control.
                var text = key >= VirtualKeyCode.VK_0 && key <= VirtualKeyCode.VK_9 ? ((char)key).ToString() : key switch
                {
                    VirtualKeyCode.DECIMAL or VirtualKeyCode.OEM_PERIOD => ".", VirtualKeyCode.SUBTRACT => "-", VirtualKeyCode.SPACE => " ",
                    VirtualKeyCode.BACK => "{BACKSPACE}", VirtualKeyCode.RETURN => "{ENTER}", VirtualKeyCode.ESCAPE => "{ESC}",
                    VirtualKeyCode.PRIOR => "{PGUP}", VirtualKeyCode.NEXT => "{PGDN}", _ => "{" + key + "}"
                };
                Control c = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                while (c is ContainerControl cc && cc.ActiveControl != null) c = cc.ActiveControl;
                if (c is TextBoxBase tb && key == VirtualKeyCode.BACK) { if (tb.SelectionLength == 0 && tb.SelectionStart > 0) tb.Select(tb.SelectionStart - 1, 1); tb.SelectedText = ""; }
                else if (c != null && (text.Length == 1 || key == VirtualKeyCode.RETURN))
                    WndProc.Invoke(c, new object[] { Message.Create(c.Handle, text.Length == 1 ? 0x102 : 0x100, (IntPtr)(text.Length == 1 ? text[0] : (int)Keys.Enter), IntPtr.Zero) });
                else SendKeys.SendWait(text);
                return;
            }
            // Every key is sent with the extended-key flag, both on press and on release.
            keybd_event((byte)key, 0, KEYEVENTF_EXTENDEDKEY, 0);
            keybd_event((byte)key, 0, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, 0);
        }

        static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// 同时按下CTRL和SHIFT键
        /// </summary>
        public static void SendCtrlShift()
        {
            // Both keys go down before either comes up, so the system sees Ctrl and Shift held
            // together as one chord.
            keybd_event(vbKeyControl, 0, 0, 0);
            keybd_event(vbKeyShift, 0, 0, 0);

            keybd_event(vbKeyControl, 0, KEYEVENTF_KEYUP, 0);
            keybd_event(vbKeyShift, 0, KEYEVENTF_KEYUP, 0);
        }
    }
}
