/*
 * Base for the program's user controls, giving them the same logger, focus, font, message and
 * toast helpers as BaseForm by forwarding to UiHelper. AbstractFlyoutPanelEx adds a FlyoutPanelEx
 * that fills the control, plus accept, cancel and change events raised through overridable On
 * methods. AbstractNotifyPanelEx adds a single button event.
 */
using NLog;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace POSV
{
    /// <summary>
    /// 用户控件基类:日志、提示信息和字体
    /// </summary>
    public class BaseUserControl : UserControl
    {
        protected readonly Logger LOGGER = LogManager.GetCurrentClassLogger();

        public BaseUserControl()
        {
            // Double buffering with all painting done in WM_PAINT reduces flicker when these
            // controls redraw.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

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

        public void ShowToastNotify(Control parent, string message, int timeout = 2000)
        {
            UiHelper.ShowToastNotify(parent, message, timeout);
        }
    }

    /// <summary>
    /// 浮动面板基类:确认、取消和内容变化事件
    /// </summary>
    public class AbstractFlyoutPanelEx : BaseUserControl
    {
        protected POSV.Component.FlyoutPanelEx flyoutPanelEx;

        public AbstractFlyoutPanelEx()
        {
            // Built and docked in the base constructor, so subclasses find it ready to take their
            // content.
            this.flyoutPanelEx = new POSV.Component.FlyoutPanelEx();
            this.flyoutPanelEx.Dock = DockStyle.Fill;
            this.Controls.Add(this.flyoutPanelEx);
        }

        public event FlyoutEventHandler AcceptButtonClick;

        public event FlyoutEventHandler CancelButtonClick;

        /// <summary>
        /// Reports an in-place change without closing anything; FlavorDialogForm turns each one
        /// into an accept so its owner can redraw the line while the panel stays open.
        /// </summary>
        public event FlyoutEventHandler NotifyChanged;

        /// <summary>
        /// Each On method raises its event synchronously and does nothing when no handler is
        /// attached.
        /// </summary>
        public virtual void OnAcceptButtonClick(FlyoutEventArgs e)
        {
            this.AcceptButtonClick?.Invoke(this, e);
        }

        public virtual void OnCancelButtonClick(FlyoutEventArgs e)
        {
            this.CancelButtonClick?.Invoke(this, e);
        }

        public virtual void OnNotifyChanged(FlyoutEventArgs e)
        {
            this.NotifyChanged?.Invoke(this, e);
        }

        /// <summary>
        /// 浮动窗口关闭前调用
        /// </summary>
        public virtual void CloseFlyout()
        {
        }
    }

    /// <summary>
    /// 提示面板基类
    /// </summary>
    public class AbstractNotifyPanelEx : BaseUserControl
    {
        public event NofityEventHandler ButtonClick;

        public virtual void OnButtonClick(NotifyEventArgs e)
        {
            this.ButtonClick?.Invoke(this, e);
        }
    }
}
