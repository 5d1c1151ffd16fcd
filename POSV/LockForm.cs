/*
 * A lock screen that stays open until the current worker's password is verified, with an analog
 * clock kept current by a one-second timer. Keypad presses reach OnTouchClick, which clears the
 * entry, types a digit by simulated keystroke, or validates and calls Verify; pressing Enter in
 * the box takes the same validate-then-verify path. Verify compares the trimmed entry with the
 * worker's stored BCrypt hash and sets DialogResult, which OnFormClosing reads to decide whether
 * closing is allowed. Timer ticks arrive off the UI thread and are posted back to it before the
 * clock is touched.
 */
using System;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using POSV.Component;
using POSV.Utils;

namespace POSV
{
    public partial class LockForm : BusinessForm
    {
        private const int TIMER_INTERVAL = 1000;
        private System.Timers.Timer _timer;
        /// <summary>
        /// Guards TimerStart so a second call does not restart a running timer; TimerStop clears
        /// it.
        /// </summary>
        private bool _isStart;

        public LockForm()
        {
            InitializeComponent();

            // Starting at None keeps OnFormClosing refusing every close until Verify sets OK.
            this.DialogResult = DialogResult.None;

            stylishAnalogClock1.ClockTime = DateTime.Now;

            // 初始化定时器并启动
            this._timer = new System.Timers.Timer(TIMER_INTERVAL);
            this._timer.Interval = TIMER_INTERVAL;
            this._timer.Elapsed += OnTimerElapsed;
            this.TimerStart();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Centres the panel on the form's current size, e.g. a 1920x1080 form and the 685x342
            // panel give (617, 369).
            mainPanel.Location = new System.Drawing.Point((Width - mainPanel.Width )/2 , (Height - mainPanel.Height) / 2);

            // 绑定事件
            this.txtPasswd.GotFocus += this.OnInputGotFocus;
            this.txtPasswd.Multiline = false;
            this.txtPasswd.Focus();
            // The Tag holds the untouched template, so the placeholder can be filled again after
            // error messages overwrite Text.
            this.lblInfo.Text = string.Format(this.lblInfo.Tag.ToString(), Global.Instance.Worker.No);
        }

        /// <summary>
        /// 验证输入密码
        /// </summary>
        private bool ValidateInputValue()
        {
            // Whitespace-only input counts as empty, so Verify is never reached with a blank
            // password.
            if (string.IsNullOrEmpty(this.txtPasswd.Text.Trim()))
            {
                base.ShowMessage(lblInfo, "密码不能为空...", false);
                this.txtPasswd.Focus();
                return false;
            }

            return true;
        }

        #region 按钮事件

        // 数字键盘输入
        private void OnTouchClick(object sender, TouchEventArgs e)
        {
            // e.Value is the pressed button's KeyCode: "clear", "accept", or a single digit.
            switch (e.Value)
            {
                case "clear": // 清除
                    if (this.ActiveControl is NumericTextBox)
                        (this.ActiveControl as NumericTextBox).Text = string.Empty;
                    break;
                case "accept": // 确认
                    if (!this.ValidateInputValue())
                        break;
                    this.Verify();
                    break;
                default:
                    // 输出值
                    InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
                    break;
            }
        }

        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // With no owner only this form's Close runs, and that is refused unless the password
            // was already accepted.
            this.Owner?.Close();

            this.Close();
        }

        #endregion

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Closing is refused unless DialogResult is OK, and only Verify sets OK, on a hash
            // match, so the form can only be closed by a correct password or along with its
            // owner (the close button closes the owner).
            e.Cancel = (this.DialogResult != DialogResult.OK && e.CloseReason != CloseReason.FormOwnerClosing);
        }

        private void OnInputValueChanged(object sender, EnterEventArg e)
        {
            // Editing the entry restores the prompt after an error message has replaced it.
            BeginInvoke(new MethodInvoker(() => { this.lblInfo.Text = string.Format(this.lblInfo.Tag.ToString(), Global.Instance.Worker.No); }));
        }

        /// <summary>
        /// 启动定时器
        /// </summary>
        public void TimerStart()
        {
            if (!_isStart)
            {
                this._timer.Start();
                _isStart = true;
            }
        }

        /// <summary>
        /// 停止定时器
        /// </summary>
        public void TimerStop()
        {
            _timer.Stop();
            _isStart = false;
        }

        /// <summary>
        /// 定时器事件
        /// </summary>
        private void OnTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so the clock update is
            // marshalled to the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    //// 时间控件为指针控件 需要刷新
                    stylishAnalogClock1.ClockTime = DateTime.Now;
                }));
            }
            else
            {
                //// 时间控件为指针控件 需要刷新
                stylishAnalogClock1.ClockTime = DateTime.Now;
            }
        }

        /// <summary>
        /// A null worker and a wrong password both set Cancel, which on a modal form attempts a
        /// close that OnFormClosing then refuses, so the form stays up for another try.
        /// </summary>
        private void Verify()
        {
            if (Global.Instance.Worker != null)
            {
                // 密码检验验证
                if (BCrypt.Net.BCrypt.Verify(this.txtPasswd.Text.Trim(), Global.Instance.Worker.Passwd))
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    BeginInvoke(new MethodInvoker(() => { this.lblInfo.Text = string.Format(" 密码错误，请重新输入"); }));
                    this.txtPasswd.Focus();
                    // Selecting the wrong entry lets the next keypress replace it instead of
                    // appending.
                    this.txtPasswd.SelectAll();
                    DialogResult = DialogResult.Cancel;
                }
            }
            else
            {
                BeginInvoke(new MethodInvoker(() => { this.lblInfo.Text = string.Format("咦！操作员去月球了...."); }));
                this.txtPasswd.Focus();
                this.txtPasswd.SelectAll();

                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void OnInputEnterClick(object sender, EnterEventArg e)
        {
            if (this.ValidateInputValue())
            {
                this.Verify();
            }
        }
    }
}
