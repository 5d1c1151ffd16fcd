/*
 * Re-raises each keypad button's before-click and click as this control's TouchBefore and
 * TouchAfter events, wrapping the button's value in a KeyboardEventArgs; all twelve buttons share
 * the same two handlers.
 */
using System.Windows.Forms;

namespace POSV.Component
{
    public partial class KeyboardX : UserControl
    {
        public KeyboardX()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 在按钮点击发送事件之前，传递点击的按键值
        /// </summary>
        public event KeyboardEventHandler TouchBefore;

        protected virtual void OnTouchBefore(KeyboardEventArgs e)
        {
            // With no subscribers the event is null, so nothing is raised.
            TouchBefore?.Invoke(this, e);
        }

        /// <summary>
        /// 在按钮点击之后，传递点击的按键值
        /// </summary>
        public event KeyboardEventHandler TouchAfter;

        protected virtual void OnTouchAfter(KeyboardEventArgs e)
        {
            TouchAfter?.Invoke(this, e);
        }

        private void OnTouchBeforeClick(object sender, TouchEventArgs e)
        {
            // The sender button is ignored; only its value is forwarded.
            OnTouchBefore(new KeyboardEventArgs(e.Value));
        }

        private void OnTouchClick(object sender, TouchEventArgs e)
        {
            OnTouchAfter(new KeyboardEventArgs(e.Value));
        }
    }
}
