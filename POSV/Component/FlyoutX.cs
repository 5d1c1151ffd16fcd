using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace POSV.Component
{
    /// <summary>
    /// The flyout TransparentShortcut opens: shown at given screen bounds with its content, the
    /// pointer on the given side.
    /// </summary>
    public class FlyoutX : Flyout
    {
        public void Show(Rectangle bounds, ePointerSide pointerSide, int pointerOffset, Control content)
        {
            PointerSide = pointerSide;
            Content = content;
            Show(bounds);
        }
    }
}
