using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POSV.Component
{
    /// <summary>
    /// 标签坐标的单位
    /// </summary>
    public enum LableUnit
    {
        NONE = 0
    }

    /// <summary>
    /// 标签设计区里的字段,按住鼠标可拖到新位置
    /// </summary>
    public class TextBoxExt : TextBox
    {
        private Point _mouseDown;
        private bool _dragging;

        public TextBoxExt(IContainer container)
        {
            container?.Add(this);
        }

        public LableUnit XUnit { get; set; }

        public LableUnit YUnit { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            _mouseDown = e.Location;
            // Only the left button starts a drag. The grab point is kept in the box's own
            // coordinates.
            _dragging = e.Button == MouseButtons.Left;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragging)
            {
                // The grab point stays under the cursor. For example, grabbed at (5, 3), a move to
                // (12, 3) shifts Left by 7.
                Location = new Point(Left + e.X - _mouseDown.X, Top + e.Y - _mouseDown.Y);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dragging = false;
            // The parent is repainted once the drag ends.
            Parent?.Refresh();
        }
    }
}
