// Stand-in for DevComponents DotNetBar: MetroForm, the tree node and the namespaces the program imports without using their types.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Metro
{
    public class MetroForm : Form
    {
        public bool SettingsButtonVisible { get; set; }
        public string TitleText { get => Text; set => Text = value; }
    }
}

namespace DevComponents.Tree
{
    public class Node
    {
        public Node() { }
        public Node(string text) { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Expanded { get; set; }
        public object Tag { get; set; }
    }
}

namespace DevComponents.DotNetBar.Validator
{
    public class SuperValidator : Component { }
}

namespace DevComponents.DotNetBar.Schedule
{
    public class CalendarView : Control { }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public class DateTimeInput : DateTimePicker { }
}
namespace DevComponents.Collections
{
    public class CustomCollection<T> : System.Collections.ObjectModel.Collection<T> { }
}

namespace DevComponents.DotNetBar.Controls
{
    public delegate void FlyoutShowingEventHandler(object sender, FlyoutShowingEventArgs e);
    public class FlyoutShowingEventArgs : CancelEventArgs { }

    public class Flyout : Component
    {
        Form _form;
        public Control Content { get; set; }
        public ePointerSide PointerSide { get; set; }
        public bool ActivateOnShow { get; set; } = true;
        public Color BorderColor { get; set; } = Color.SteelBlue;
        public bool DropShadow { get; set; }
        public Control Parent { get; set; }
        public Control TargetControl { get; set; }
        public bool TopMost { get; set; }
        public bool IsOpen => _form != null && _form.Visible;
        public event FlyoutShowingEventHandler FlyoutShowing;
        public event FormClosingEventHandler FlyoutClosing;
        public event FormClosedEventHandler FlyoutClosed;

        public void Show() { var t = TargetControl; Show(t == null ? new Rectangle(Cursor.Position, Content?.Size ?? new Size(200, 150)) : new Rectangle(t.PointToScreen(new Point(0, t.Height)), Content?.Size ?? new Size(200, 150))); }

        public void Show(Rectangle screenBounds)
        {
            var e = new FlyoutShowingEventArgs();
            FlyoutShowing?.Invoke(this, e);
            if (e.Cancel) return;
            Close();
            _form = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, TopMost = TopMost, BackColor = BorderColor, Padding = new Padding(1), Bounds = screenBounds };
            if (Content != null) { Content.Dock = DockStyle.Fill; _form.Controls.Add(Content); }
            _form.FormClosing += (s, a) => FlyoutClosing?.Invoke(this, a);
            _form.FormClosed += (s, a) => { if (Content != null) _form.Controls.Remove(Content); _form = null; FlyoutClosed?.Invoke(this, a); };
            var owner = (Parent ?? TargetControl)?.FindForm();
            if (owner != null) _form.Show(owner); else _form.Show();
            if (ActivateOnShow) _form.Activate();
        }

        public void Close() { _form?.Close(); }
    }
}
