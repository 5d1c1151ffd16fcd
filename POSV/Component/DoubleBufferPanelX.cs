using DevComponents.DotNetBar;
using System.ComponentModel;
using System.Windows.Forms;

namespace POSV.Component
{
    /// <summary>
    /// 双缓冲面板,避免重绘闪烁
    /// </summary>
    [ToolboxItem(true)]
    public class DoubleBufferPanelX : PanelEx
    {
        public DoubleBufferPanelX()
        {
            // Painting goes through an off-screen buffer, background erase is folded into
            // WM_PAINT, and a resize repaints the whole control.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }
    }

    /// <summary>
    /// 双缓冲表格布局面板
    /// </summary>
    [ToolboxItem(true)]
    public class DoubleBufferTableLayoutPanel : TableLayoutPanel
    {
        public DoubleBufferTableLayoutPanel()
        {
            // The same buffered painting as DoubleBufferPanelX, for a table layout.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }
    }
}
