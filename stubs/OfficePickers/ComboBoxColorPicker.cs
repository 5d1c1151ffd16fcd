// Stand-in for OfficePickers.ColorPicker.ComboBoxColorPicker: a combo box that shows one colour and picks another with the colour dialog.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OfficePickers.ColorPicker
{
    public class ComboBoxColorPicker : ComboBox
    {
        private Color _color = Color.Black;

        public event EventHandler SelectedColorChanged;

        public ComboBoxColorPicker()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public Color Color
        {
            get { return _color; }
            set
            {
                if (_color == value) return;
                _color = value;
                Invalidate();
                SelectedColorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            BeginInvoke(new Action(() =>
            {
                DroppedDown = false;
                using (var dialog = new ColorDialog { Color = _color, FullOpen = true })
                {
                    if (dialog.ShowDialog(FindForm()) == DialogResult.OK) Color = dialog.Color;
                }
            }));
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            var r = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, e.Bounds.Width - 4, e.Bounds.Height - 4);
            using (var brush = new SolidBrush(_color)) e.Graphics.FillRectangle(brush, r);
            e.Graphics.DrawRectangle(Pens.Gray, r);
        }
    }
}
