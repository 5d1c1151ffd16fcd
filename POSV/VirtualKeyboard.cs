/*
 * A floating on-screen keyboard form that types into its owner window without ever keeping focus
 * itself. The window is created with a no-activate extended style, refuses mouse activation, and
 * passes activation back to Owner whenever it gets it or its top panel is pressed. The mode is
 * held in _defaultKeyboardType and applied either in OnLoad or by the "keyboard:changed" message.
 * Both paths check one of three radio-style boxes, and their shared CheckedChanged handler sets
 * the input language and the key layout. Owner must be set before any of these handlers run, as
 * ShowVirtualKeyboard does, because several of them call Owner.Activate.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Keyboard;
using POSV.Component;

namespace POSV
{
    public partial class VirtualKeyboard : BusinessForm
    {
        const int WM_MOUSEACTIVATE = 0x0021;
        const int MA_NOACTIVATE = 0x0003;
        const int WS_EX_NOACTIVATE = 0x08000000;

        KeyboardType _defaultKeyboardType = KeyboardType.英文;
        public VirtualKeyboard(KeyboardType keyboardType)
        {
            InitializeComponent();
            MessageEvent.MsgEvent.RemoveListener("keyboard:changed", KeyboardChangedEventNotify, null);
            MessageEvent.MsgEvent.Receive("keyboard:changed", KeyboardChangedEventNotify, null, false);
            _defaultKeyboardType = keyboardType;
        }

        protected void KeyboardChangedEventNotify(object sender, MessageEvent.MsgEventArgs args)
        {
            // Invoke runs the update on the form's UI thread, since the message may arrive from
            // another thread. args.Data must be a KeyboardType or the cast throws. Setting Checked
            // raises KeyboardChanged, which does the real switching.
            this.Invoke(new Action(() => {
                this._defaultKeyboardType = (KeyboardType)args.Data;
                switch(_defaultKeyboardType)
                {
                    case KeyboardType.英文:
                        chkEnglish.Checked = true;
                        break;
                    case KeyboardType.中文:
                        chkChinese.Checked = true;
                        break;
                    case KeyboardType.数字:
                        chkNumber.Checked = true;
                        break;
                }
            }));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (DesignMode)
                return;

            this.WindowState = FormWindowState.Normal;
            this.StartPosition = FormStartPosition.Manual;
            // Replaces the flat renderer assigned in InitializeComponent with a 3D one at run
            // time.
            keyboardControl.Renderer = new ThreeDRenderer();
            this.topPanel.MouseDown += new MouseEventHandler(OnTitleMouseDown);
            // Checking a box fires KeyboardChanged, so the starting layout and input language come
            // from this switch.
            switch(_defaultKeyboardType)
            {
                case KeyboardType.英文:
                    chkEnglish.Checked = true;
                    break;
                case KeyboardType.中文:
                    chkChinese.Checked = true;
                    break;
                case KeyboardType.数字:
                    chkNumber.Checked = true;
                    break;
            }
            this.Activate();
        }

        void OnTitleMouseDown(object sender, MouseEventArgs e)
        {
            WindowsAPI.MoveWindows(this.Handle);
            // Activation is handed back to Owner so its focused control keeps receiving the
            // keystrokes.
            this.Owner.Activate();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams result = base.CreateParams;
                // WS_EX_NOACTIVATE stops clicks from making this form the foreground window, so
                // the simulated keys reach the owner.
                result.ExStyle |= WS_EX_NOACTIVATE;
                return result;
            }
        }

        protected override void WndProc(ref Message m)
        {
            // Answering WM_MOUSEACTIVATE with MA_NOACTIVATE lets the click reach a key without
            // activating the form. Returning early skips the base handling of this message.
            if(m.Msg == WM_MOUSEACTIVATE)
            {
                m.Result = (IntPtr) MA_NOACTIVATE;
                return;
            }

            base.WndProc(ref m);
        }

        protected override void OnActivated(EventArgs e)
        {
            // base.OnActivated is not called, so Activated subscribers never run; activation is
            // passed straight back to Owner.
            this.Owner.Activate();
        }

        void OnCloseClick(object sender, EventArgs e)
        {
            this.Hide();
        }

        public void ShowVirtualKeyboard(IWin32Window owner,KeyboardType keyboardType)
        {
            this.Hide();
            this.Show(owner);
            // The mode is applied through the message bus, so KeyboardChangedEventNotify handles
            // it the same way as for any other sender.
            MessageEvent.MsgEvent.Send("keyboard:changed", keyboardType, null);
        }

        void KeyboardChanged(object sender,EventArgs e)
        {
            // This handler runs for the box being unchecked as well as the one being checked. Only
            // the checked box changes the mode, but the invalidate and the owner activation run
            // both times.
            CheckBoxX checkbox = sender as CheckBoxX;
            if(checkbox.Checked)
            {
                KeyboardType keyboardType = KeyboardType.中文;
                // Tag text must match a KeyboardType name. On failure TryParse resets the variable
                // to default(KeyboardType) rather than keeping 中文.
                Enum.TryParse(checkbox.Tag.ToString(), out keyboardType);
                switch(keyboardType)
                {
                    // Chinese mode still uses the default key layout; characters are composed by
                    // the zh-CN input method, which lblInputLanguage can toggle.
                    case KeyboardType.中文:
                        //显示中文输入法切换按钮
                        lblInputLanguage.Visible = true;
                        //切换输入法
                        InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(CultureInfo.GetCultureInfo("zh-CN"));
                        //面板设置为English
                        keyboardControl.Keyboard = Keyboard.CreateDefaultKeyboard();
                        break;
                    case KeyboardType.英文:
                        //隐藏中文输入法切换按钮
                        lblInputLanguage.Visible = false;
                        //切换输入法
                        InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(CultureInfo.GetCultureInfo("en-US"));
                        //面板设置为English
                        keyboardControl.Keyboard = Keyboard.CreateDefaultKeyboard();
                        break;
                    case KeyboardType.数字:
                        //隐藏中文输入法切换按钮
                        lblInputLanguage.Visible = false;
                        //面板设置为Number
                        keyboardControl.Keyboard = CreateNumericKeyboard();
                        break;
                }
            }
            //强制刷新
            keyboardControl.Invalidate();
            this.Owner.Activate();
        }

        Keyboard CreateNumericKeyboard()
        {
            Keyboard keyboard = new Keyboard();
            LinearKeyboardLayout layout = new LinearKeyboardLayout();
            // The layout has four rows: 7 8 9 Backspace, 4 5 6, 1 2 3 Enter, and 0 with "." last.
            // Keys are 10×10. Backspace and Enter are 10 wide and 21 tall, spanning two rows, and
            // 0 is 21 wide; 21 is two keys plus one unit.
            layout.AddKey("7", null, "", 10, 10, KeyStyle.Normal);
            layout.AddKey("8", null, "", 10, 10, KeyStyle.Normal);
            layout.AddKey("9", null, "", 10, 10, KeyStyle.Normal);
            layout.AddKey("Backspace", "{BACKSPACE}", "", 10, 21, KeyStyle.Normal);
            layout.AddLine();
            layout.AddKey("4", null, "", 10, 10, KeyStyle.Normal);
            layout.AddKey("5", null, "", 10, 10, KeyStyle.Normal);
            layout.AddKey("6", null, "", 10, 10, KeyStyle.Normal);
            layout.AddLine();
            layout.AddKey("1", null, "", 10, 10, KeyStyle.Normal);
            layout.AddKey("2", null, "", 10, 10, KeyStyle.Normal);
            layout.AddKey("3", null, "", 10, 10, KeyStyle.Normal);
            layout.AddKey("Enter", "{ENTER}", "", 10, 21, KeyStyle.Normal);
            layout.AddLine();
            layout.AddKey("0", null, "", 21, 10, KeyStyle.Normal);
            layout.AddKey(".", null, "", 10, 10, KeyStyle.Normal);

            keyboard.Layouts.Add(layout);
            return keyboard;
        }

        void OnChangedLanguage(object sender, EventArgs e)
        {
            //当前输入法为中文（简体）-搜狗拼音，按Shift+Ctrl切换输入法到英文
            POSV.Utils.InputSimulatorUtils.SendCtrlShift();
        }
    }
}
