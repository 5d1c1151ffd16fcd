/*
 * Extends DoubleBufferPanelX with no border and a flat tan background.
 */
using DevComponents.DotNetBar;

namespace POSV.Component
{
    public class FlyoutPanelEx : DoubleBufferPanelX
    {
        public FlyoutPanelEx()
        {
            Style.Border = DevComponents.DotNetBar.eBorderType.None;
            // Both gradient ends get the same color, so the background shows no gradient.
            Style.BackColor1.Color = Style.BackColor2.Color = System.Drawing.Color.Tan;
        }
    }
}
