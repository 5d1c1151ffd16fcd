/*
 * Supplies the shared behaviour of the program's forms. Each form gets a per-class logger and
 * accept and cancel events that subclasses raise through overridable methods. Each form is also
 * subscribed to the "system:network" message from OnLoad until OnFormClosed. The font, message and
 * toast helpers only forward to UiHelper, which BaseUserControl also uses, so forms and user
 * controls behave the same. UiHelper re-posts calls made off the UI thread through BeginInvoke,
 * and it builds a temporary centred label for each toast.
 */
using NLog;
using POSV.MessageEvent;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace POSV
{
    /// <summary>
    /// 窗体基类:日志、提示信息、网络状态通知和确认/取消事件
    /// </summary>
    public class BaseForm : Form
    {
        protected readonly Logger LOGGER = LogManager.GetCurrentClassLogger();

        public event TransparentEventHandler AcceptButtonClick;

        public event TransparentEventHandler CancelButtonClick;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped in the designer so that opening the form there does not register with
            // MsgEvent.
            if (DesignMode) return;
            // Paired with the RemoveListener in OnFormClosed; a subclass overriding either method
            // must call base to keep the pair intact.
            MsgEvent.Receive("system:network", this.NetworkEventNotify, this);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            MsgEvent.RemoveListener("system:network", this.NetworkEventNotify, this);
            base.OnFormClosed(e);
        }

        /// <summary>
        /// 网络状态变化通知,NetworkJob发送"system:network"
        /// </summary>
        protected virtual void NetworkEventNotify(object sender, MsgEventArgs args)
        {
        }

        /// <summary>
        /// Raises the event synchronously on the caller's thread and does nothing when no handler
        /// is attached; subclasses may override to add work around it.
        /// </summary>
        public virtual void OnAcceptButtonClick(TransparentEventArgs e)
        {
            this.AcceptButtonClick?.Invoke(this, e);
        }

        public virtual void OnCancelButtonClick(TransparentEventArgs e)
        {
            this.CancelButtonClick?.Invoke(this, e);
        }

        /// <summary>
        /// Hooked to a text box's focus event, this selects all existing text so typing replaces
        /// it; senders that are not text boxes are ignored.
        /// </summary>
        protected void OnInputGotFocus(object sender, EventArgs e)
        {
            (sender as TextBoxBase)?.SelectAll();
        }

        protected Font GetSystemFont(SystemFont font)
        {
            return UiHelper.GetSystemFont(font);
        }

        protected void ShowMessage(Control label, string message, bool error = false)
        {
            UiHelper.ShowMessage(label, message, error);
        }

        /// <summary>
        /// 在控件中央短暂显示提示信息,默认2秒后消失
        /// </summary>
        public void ShowToastNotify(Control parent, string message, int timeout = 2000)
        {
            UiHelper.ShowToastNotify(parent, message, timeout);
        }
    }

    internal static class UiHelper
    {
        public static Font GetSystemFont(SystemFont font)
        {
            // Any SystemFont value not listed falls back to DEFAULT_FONT.
            switch (font)
            {
                case SystemFont.小字: return Constant.SMALL_FONT;
                case SystemFont.正常: return Constant.NORMAL_FONT;
                case SystemFont.大字: return Constant.BIG_FONT;
                default: return Constant.DEFAULT_FONT;
            }
        }

        public static void ShowMessage(Control label, string message, bool error)
        {
            // A null or disposed label is ignored, so messages reported after the form has gone do
            // nothing.
            if (label == null || label.IsDisposed) return;
            // From another thread the call re-enters itself through BeginInvoke, so it returns
            // before the label changes and never blocks the caller.
            if (label.InvokeRequired)
            {
                label.BeginInvoke(new Action(() => ShowMessage(label, message, error)));
                return;
            }
            label.ForeColor = error ? Color.Red : Color.Black;
            label.Text = message;
        }

        public static void ShowToastNotify(Control parent, string message, int timeout)
        {
            // A null or disposed parent is ignored, and calls from other threads are re-posted to
            // the UI thread as in ShowMessage.
            if (parent == null || parent.IsDisposed) return;
            if (parent.InvokeRequired)
            {
                parent.BeginInvoke(new Action(() => ShowToastNotify(parent, message, timeout)));
                return;
            }
            var toast = new Label
            {
                AutoSize = true,
                Text = message,
                Font = Constant.NORMAL_FONT,
                ForeColor = Color.White,
                BackColor = Color.FromArgb(64, 64, 64),
                Padding = new Padding(16, 10, 16, 10)
            };
            parent.Controls.Add(toast);
            // Centred using the preferred size that an AutoSize label reports before layout. The
            // result is clamped at 0, so a toast larger than its parent starts at the top-left
            // edge. Example: a parent 700 wide and a toast 300 wide give x = 200.
            toast.Location = new Point(Math.Max(0, (parent.ClientSize.Width - toast.PreferredWidth) / 2), Math.Max(0, (parent.ClientSize.Height - toast.PreferredHeight) / 2));
            // Brought to the front so that sibling controls added earlier do not cover it.
            toast.BringToFront();
            // A WinForms timer, so Tick runs on the UI thread; Interval must be positive, so a
            // timeout of 0 or less becomes 1 ms.
            var timer = new Timer { Interval = Math.Max(1, timeout) };
            timer.Tick += (o, e) =>
            {
                // Disposed on the first tick, so each toast is removed exactly once. The
                // IsDisposed check covers a parent that was disposed, taking the label with it,
                // before the timer fired.
                timer.Dispose();
                if (!toast.IsDisposed)
                {
                    toast.Parent?.Controls.Remove(toast);
                    toast.Dispose();
                }
            };
            timer.Start();
        }
    }
}
