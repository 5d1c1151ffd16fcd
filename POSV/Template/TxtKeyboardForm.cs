/*
 * Builds a text-entry dialog entirely in code: a text box prefilled with the given text, OK and
 * Cancel buttons, and an on-screen keyboard below them. Both buttons go through Finish, which
 * raises NotifyChanged with Accept or Cancel plus the current text, then closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Keyboard;

namespace POSV.Template
{
    /// <summary>
    /// 文本输入键盘:编辑给定文本,确定时以 NotifyAction.Accept 回传
    /// </summary>
    public class TxtKeyboardForm : BusinessForm
    {
        public event NofityEventHandler NotifyChanged;

        private readonly TextBox txtInput = new TextBox();

        public TxtKeyboardForm(string text)
        {
            this.ClientSize = new Size(800, 380);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.txtInput.Font = new Font("宋体", 18F);
            this.txtInput.SetBounds(10, 10, 560, 36);
            this.txtInput.Text = text;
            var btnOk = new Button { Text = "确定", Bounds = new Rectangle(580, 10, 100, 36) };
            var btnCancel = new Button { Text = "取消", Bounds = new Rectangle(690, 10, 100, 36) };
            var keyboard = new KeyboardControl { Bounds = new Rectangle(10, 56, 780, 314), IsTopBarVisible = false };
            btnOk.Click += (o, e) => Finish(NotifyAction.Accept);
            btnCancel.Click += (o, e) => Finish(NotifyAction.Cancel);
            this.Controls.AddRange(new Control[] { txtInput, btnOk, btnCancel, keyboard });
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // This runs after the form is on screen, so focus can land on the box. The caret goes
            // to the end so new input follows the existing text.
            this.txtInput.Focus();
            this.txtInput.SelectionStart = this.txtInput.TextLength;
        }

        private void Finish(NotifyAction action)
        {
            // Closing the window any other way skips this, so subscribers hear nothing. Cancel
            // still reports the edited text.
            this.NotifyChanged?.Invoke(this, new NotifyEventArgs(action, this.txtInput.Text));
            this.Close();
        }
    }
}
