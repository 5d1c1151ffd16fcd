/*
 * Paints a white on-screen keyboard where each key is a tan block with a bold, centered black
 * caption that turns moccasin while pressed. The close button is not drawn, and the top bar shows
 * only text.
 */
using System.Drawing;
using DevComponents.DotNetBar.Keyboard;

namespace POSV
{
    public class SearchRenderer : Renderer
    {
        StringFormat _format = null;

        Font _font = new Font("宋体", 15f, FontStyle.Bold);

        public SearchRenderer()
        {
            // The format is cloned so that setting it to center does not change the shared
            // GenericDefault instance used elsewhere.
            _format = (StringFormat) StringFormat.GenericDefault.Clone();
            _format.LineAlignment = StringAlignment.Center;
            _format.Alignment = StringAlignment.Center;
        }

        public override void DrawBackground(BackgroundRendererEventArgs args)
        {
            using (var brush = new SolidBrush(Color.White))
            {
                args.Graphics.FillRectangle(brush, args.Bounds);
            }
        }

        /// <summary>
        /// Left empty so that no close button is painted.
        /// </summary>
        public override void DrawCloseButton(CloseButtonRendererEventArgs args)
        {
        }

        public override void DrawKey(KeyRendererEventArgs args)
        {
            Rectangle rc = args.Bounds;
            // A key counts as pressed while it is held down or while its style is Pressed. The two
            // branches differ only in fill color.
            if (args.IsDown || args.Key.Style == KeyStyle.Pressed)
            {
                //　pressed
                using (var brush = new SolidBrush(Color.Moccasin))
                {
                    args.Graphics.FillRectangle(brush, rc);
                }
                using (var brush = new SolidBrush(Color.Black))
                {
                    args.Graphics.DrawString(args.Key.Caption, _font, brush,rc,_format);
                }
            }
            else
            {
                using (var brush = new SolidBrush(Color.Tan))
                {
                    args.Graphics.FillRectangle(brush, rc);
                }
                using (var brush = new SolidBrush(Color.Black))
                {
                    args.Graphics.DrawString(args.Key.Caption, _font, brush, rc, _format);
                }
            }
        }

        public override void DrawTopBar(TopBarRendererEventArgs args)
        {
            // This text uses no _format, so it starts at the top-left of the bounds. The brush
            // comes from ColorTable, so there is nothing to dispose.
            args.Graphics.DrawString(args.Text, _font, ColorTable.TopBarTextBrush, args.Bounds);
        }
    }
}
