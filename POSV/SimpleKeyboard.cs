/*
 * Shows one borderless on-screen keyboard window over a given area, closing any earlier one first.
 * ShowKeyboard builds a 5-row, 10-column grid from Rows. It puts Back, Clear and Enter in columns
 * 7 to 9 of the last letter row and a full-width close key below, and routes every key through one
 * press handler. That handler either edits a private input line and passes the callback the whole
 * text, or edits the owner's active text box. The static _form field lets Showing and
 * CloseKeyboard find the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace POSV
{
    /// <summary>
    /// On-screen letter and digit keyboard over a given screen area. With a callback it keeps its
    /// own input line and hands the callback the whole text on each key ("Enter" for the Enter
    /// key); without one it types into the owner's active text box.
    /// </summary>
    public static class SimpleKeyboard
    {
        /// <summary>
        /// The grid is 10 columns wide, so no row may exceed ten keys, and the last row must leave
        /// columns 7 to 9 free for the command keys.
        /// </summary>
        private static readonly string[] Rows = { "1234567890", "QWERTYUIOP", "ASDFGHJKL", "ZXCVBNM" };
        private static Form _form;

        public static bool Showing()
        {
            return _form != null && !_form.IsDisposed && _form.Visible;
        }

        public static void CloseKeyboard()
        {
            if (_form != null && !_form.IsDisposed) _form.Close();
            // Nulled even when the window was already disposed, so Showing then returns false and
            // ShowKeyboard starts fresh.
            _form = null;
        }

        public static void ShowKeyboard(Form owner, Point location, Size size, bool showInput, Action<string> callback)
        {
            CloseKeyboard();
            var form = new KeyboardForm { Location = location, Size = size };
            var input = new TextBox { Dock = DockStyle.Top, Font = new Font(owner.Font.FontFamily, 16f), Visible = showInput };
            var keys = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 10, RowCount = Rows.Length + 1 };
            for (int i = 0; i < 10; i++) keys.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10f));
            // Five equal rows of 20% each: four key rows plus the close row.
            for (int i = 0; i <= Rows.Length; i++) keys.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / (Rows.Length + 1)));
            Action<string> press = key =>
            {
                if (callback != null)
                {
                    if (key == "Enter") { callback(key); return; }
                    // Example: with text "AB", Back gives "A", Clear gives "" and W gives "ABW";
                    // Enter, handled above, leaves the text untouched.
                    input.Text = key == "Back" ? (input.Text.Length > 0 ? input.Text.Substring(0, input.Text.Length - 1) : "") : key == "Clear" ? "" : input.Text + key;
                    callback(input.Text);
                    return;
                }
                // Without a callback, keys go to the owner's focused text box, and a key is
                // dropped when none is focused; Enter here only refocuses the box.
                var box = ActiveTextBox(owner);
                if (box == null) return;
                if (key == "Enter") box.Focus();
                else if (key == "Clear") box.Clear();
                else if (key == "Back") { if (box.TextLength > 0) box.Text = box.Text.Substring(0, box.TextLength - 1); }
                else box.AppendText(key);
            };
            for (int r = 0; r < Rows.Length; r++)
                for (int c = 0; c < Rows[r].Length; c++)
                    keys.Controls.Add(KeyButton(Rows[r][c].ToString(), Rows[r][c].ToString(), press), c, r);
            keys.Controls.Add(KeyButton("←", "Back", press), 7, Rows.Length - 1);
            keys.Controls.Add(KeyButton("清空", "Clear", press), 8, Rows.Length - 1);
            keys.Controls.Add(KeyButton("确定", "Enter", press), 9, Rows.Length - 1);
            var close = KeyButton("关闭", "", k => CloseKeyboard());
            keys.Controls.Add(close, 0, Rows.Length);
            keys.SetColumnSpan(close, 10);
            form.Controls.Add(keys);
            // Added after the key panel so the top-docked input claims its strip first and the
            // filled panel takes the rest.
            form.Controls.Add(input);
            _form = form;
            form.Show(owner);
        }

        private static TextBoxBase ActiveTextBox(Form owner)
        {
            // Descends through nested container controls to the innermost focused control.
            Control c = owner.ActiveControl;
            while (c is ContainerControl cc && cc.ActiveControl != null) c = cc.ActiveControl;
            return c as TextBoxBase;
        }

        private static Button KeyButton(string text, string key, Action<string> press)
        {
            var b = new Button { Text = text, Dock = DockStyle.Fill, Margin = new Padding(1), FlatStyle = FlatStyle.Flat, BackColor = Color.WhiteSmoke, TabStop = false };
            b.Click += (o, e) => press(key);
            return b;
        }

        private class KeyboardForm : Form
        {
            public KeyboardForm()
            {
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                BackColor = Color.DimGray;
            }

            /// <summary>
            /// Shown without activating, so the owner form keeps focus on the field being typed
            /// into.
            /// </summary>
            protected override bool ShowWithoutActivation { get { return true; } }
        }
    }
}
