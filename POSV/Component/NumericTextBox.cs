/*
 * Numeric text box that filters keystrokes so only digits and a few allowed symbols get through.
 * It cuts decimals beyond MaxDecimalDigit on every text change and reports the trimmed text
 * through OnValueChanged, and through OnEnterClick when Return is pressed. OnKeyPress filters keys
 * before they change the text, then OnTextChanged trims the result. The typed value properties
 * parse Text on each read and fall back to 0. On focus it can select all, and it sends a close
 * command to the Windows touch keyboard window if one is open.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace POSV.Component
{
    public class NumericTextBox : TextBoxX
    {
        private const int WM_RBUTTONDOWN = 516;
        private bool allowDecimalSeparator = true;
        /// <summary>
        /// Defaults to 2 digits after the point; OnTextChanged cuts anything longer.
        /// </summary>
        private int maxDecimalDigit = 2;
        /// <summary>
        /// This flag and the next one are false by default, so OnKeyPress blocks spaces and minus
        /// signs until they are enabled.
        /// </summary>
        private bool allowSpace;
        private bool allowNegativeSign;

        /// <summary>
        /// This nested delegate shadows System.EventHandler inside the class, so both events pass
        /// an EnterEventArg holding the trimmed text.
        /// </summary>
        public delegate void EventHandler(object sender, EnterEventArg e);

        public event EventHandler OnEnterClick;
        public event EventHandler OnValueChanged;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // These are reapplied on every paint, so Height, Multiline or TextAlign set elsewhere
            // are overridden at the next repaint.
            this.Height = 40;
            this.Multiline = false;
            this.TextAlign = HorizontalAlignment.Left;
            this.Border.TextLineAlignment = eStyleTextAlignment.Center;//文字离顶端的位置 
        }

        protected override void WndProc(ref Message m)
        {
            // Returning before base.WndProc drops the right-button press, so the control never
            // processes it.
            if (m.Msg == WM_RBUTTONDOWN) return;
            base.WndProc(ref m);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && OnEnterClick != null)
                OnEnterClick(this, new EnterEventArg(Text.Trim()));
            base.OnKeyDown(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            //处理小数点位数
            var txt = Text.ToString();
            var index = txt.IndexOf(".");
            // Truncates when the part from the point onward has at least maxDecimalDigit + 1
            // characters; with 2 digits, "12.345" gives ".345" (4 characters) and becomes "12.34",
            // while "12.34" is rewritten unchanged.
            if (!string.IsNullOrEmpty(txt) && index > -1 && txt.Substring(index).Length >= this.maxDecimalDigit + 1)
            {
                this.Text = txt.Substring(0, index + (this.maxDecimalDigit + 1));
            }
            // The caret position uses the length read before any truncation.
            SelectionStart = txt.Length;//keep the Cursor to end

            // This fires after truncation, so handlers receive the cut text.
            if (this.OnValueChanged != null)
                this.OnValueChanged(this, new EnterEventArg(Text.Trim()));
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // The culture is fixed to zh-CN rather than taken from the machine, so the accepted
            // separator and sign do not depend on system settings.
            var format = CultureInfo.GetCultureInfo("zh-CN").NumberFormat;
            var decimalSep = format.NumberDecimalSeparator;
            var negativeSign = format.NegativeSign;
            var currentChar = e.KeyChar.ToString();

            // A second '.' is rejected wherever the caret is.
            if (e.KeyChar == '.' && Text.IndexOf('.') > -1)
                e.Handled = true;

            // When the box is not empty, '-' is rejected unless the caret is at position 0 and the
            // text has no '-' yet.
            if (Text.Length == 0)
            {
                SelectionStart = Text.Length;
                if (e.KeyChar == '-' && Text.LastIndexOf('-') > -1)
                    e.Handled = true;
            }
            else if ((e.KeyChar == '-' && (Text.IndexOf('-') > -1 || SelectionStart != 0)) ||
                     (e.KeyChar == '-' && SelectionStart != 0))
                e.Handled = true;


            // Non-digits are blocked except the decimal separator and minus sign when their flags
            // allow them, backspace, a space when AllowSpace is set, and Return; a '-' that passed
            // the checks above is still blocked here unless AllowNegativeSign is true.
            if (!Char.IsDigit(e.KeyChar))
            {
                if (allowDecimalSeparator && currentChar.Equals(decimalSep))
                {
                    // In an empty box the text first becomes "0" with the caret at the end, and
                    // the unhandled key then appends the separator, giving "0.".
                    if (Text.Length == 0)
                    {
                        Text = "0";
                        SelectionStart = Text.Length;
                    }
                }
                else if (allowNegativeSign && currentChar.Equals(negativeSign))
                {
                }
                else if (e.KeyChar == 8)
                {
                }
                else if (allowSpace && e.KeyChar == ' ')
                {
                }
                else if (e.KeyChar == (char)Keys.Return)
                {
                }
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// The setter only stores the value; OnTextChanged reads it on the next text change, and
        /// text already in the box is not trimmed.
        /// </summary>
        public int MaxDecimalDigit
        {
            get
            {
                return maxDecimalDigit;
            }
            set
            {
                maxDecimalDigit = value;
            }
        }

        /// <summary>
        /// Each value property parses Text on every read; a failed parse leaves 0, so "12.5" reads
        /// as 0 from both LongValue and IntegerValue.
        /// </summary>
        public long LongValue
        {
            get
            {
                long value;
                Int64.TryParse(Text, out value);
                return value;
            }
        }

        public int IntegerValue
        {
            get
            {
                int value;
                Int32.TryParse(Text, out value);
                return value;
            }
        }

        public decimal DecimalValue
        {
            get
            {
                decimal value;
                Decimal.TryParse(Text, out value);
                return value;
            }
        }

        public bool AllowSpace
        {
            get
            {
                return this.allowSpace;
            }
            set
            {
                allowSpace = value;
            }
        }

        public bool AllowNegativeSign
        {
            get
            {
                return allowNegativeSign;
            }
            set
            {
                allowNegativeSign = value;
            }
        }

        /// <summary>
        /// When false, OnKeyPress sends the separator key to the blocked case.
        /// </summary>
        public bool AllowDecimalSeparator
        {
            get
            {
                return allowDecimalSeparator;
            }
            set
            {
                allowDecimalSeparator = value;
            }
        }

        public double DoubleValue
        {
            get
            {
                // Empty text returns 0.0 directly; any other text that fails to parse also gives
                // 0.
                if (Text == "")
                    return 0.0;
                double value;
                double.TryParse(Text, out value);
                return value;
            }
        }
        /// <summary>
        /// The private setter keeps this at 数字 for code outside the class.
        /// </summary>
        public KeyboardType Keyboard
        {
            get { return _keyboardType; }
            private set { _keyboardType = value; }
        }
        private KeyboardType _keyboardType = KeyboardType.数字;

        /// <summary>
        /// 获得焦点时全选
        /// </summary>
        public bool AutoSelectAll { get; set; }

        /// <summary>
        /// 回车作为输入键处理,以触发OnEnterClick
        /// </summary>
        public bool IsEnterInputKey { get; set; }

        protected override bool IsInputKey(Keys keyData)
        {
            // With IsEnterInputKey set, Return counts as an input key, so it reaches OnKeyDown and
            // fires OnEnterClick instead of being processed as a dialog key by the form.
            return (IsEnterInputKey && keyData == Keys.Return) || base.IsInputKey(keyData);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (AutoSelectAll) SelectAll();
            // The touch keyboard window exists only on Windows.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return;
            // Looks up the touch keyboard by its window class name; a zero handle means the window
            // was not found, and nothing is sent.
            var wintipHandle = WindowsAPI.FindWindow("IPTip_Main_Window", null);
            if (wintipHandle != IntPtr.Zero)
            {
                //关闭小键盘
                WindowsAPI.SendMessage(wintipHandle, 0x0112, 0xF060, 0);
            }
        }
    }
}
