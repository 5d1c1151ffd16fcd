/*
 * Text box that ignores right mouse presses, raises OnEnterClick with the trimmed text when Return
 * is pressed, and keeps a settable Keyboard value that defaults to 中文.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace POSV.Component
{
    public class NormalTextBox : TextBoxX
    {
        private const int WM_RBUTTONDOWN = 516;

        public delegate void EventHandler(object sender, EnterEventArg e);

        protected override void WndProc(ref Message m)
        {
            // Returning before base.WndProc drops the right-button press, so the control never
            // processes it.
            if (m.Msg == WM_RBUTTONDOWN) return;
            base.WndProc(ref m);
        }

        public event EventHandler OnEnterClick;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && OnEnterClick != null)
                OnEnterClick(this, new EnterEventArg(Text.Trim()));
            base.OnKeyDown(e);
        }


        public KeyboardType Keyboard
        {
            get { return _keyboardType; }
            set { _keyboardType = value; }
        }
        private KeyboardType _keyboardType = KeyboardType.中文;
    }
}
