/*
 * Keeps the design-time settings of a two-column receipt row and mirrors every change onto that
 * row's designer controls. The setters for Template, FontStyle, BackColor and LineStyle store the
 * value and call RefreshLayout. RefreshLayout sets the two table column widths from the templates'
 * percentages and paints both designer contents with the background colour. It then rebuilds each
 * side's preview text, padded with the line style's fill character according to that side's
 * alignment. Item1 of the template pair drives the left column and Item2 the right. The Template
 * getter rebinds both templates to the current DataSource and redraws before returning.
 */
using POSV.Printer;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;

namespace POSV.Designer
{
    public class R2Setting : AbstractSettingX
    {
        /// <summary>
        /// Row being configured; its table, both designer contents and its paper type are read or
        /// written through this reference.
        /// </summary>
        private R2 _r2;

        public R2Setting(R2 r2) : base(r2.DataSource)
        {
            _r2 = r2;
            // Each side gets its own template bound to the row's data source; RefreshLayout reads
            // both items of this pair.
            _template = new System.Tuple<R2Template, R2Template>(new R2Template(DataSource), new R2Template(DataSource));
        }

        private System.Tuple<R2Template, R2Template> _template;
        /// <summary>
        /// 模版
        /// </summary>
        [TypeConverter(typeof(R2TemplateStringConverter))]
        [Editor(typeof(R2TemplateUIEditor), typeof(UITypeEditor))]
        [Category("打印模版"), DisplayName("模版编辑"), Description("设置打印内容")]
        public System.Tuple<R2Template, R2Template> Template
        {
            get
            {
                // Every read rebinds both templates to the current DataSource and redraws the
                // preview, so a property grid fetching the value also refreshes the layout.
                _template.Item1.DataSource = DataSource;
                _template.Item2.DataSource = DataSource;
                RefreshLayout();
                return _template;
            }
            set
            {
                // The incoming pair is used as given; its templates are only rebound to DataSource
                // on the next read of the getter.
                _template = value;
                RefreshLayout();
            }
        }

        private POSV.Printer.FontStyle _fontStyle;
        /// <summary>
        /// 字体格式
        /// </summary>
        [Category("字体和格式"), DisplayName("打印字体"), Description("设置打印机支持的字体格式")]
        public POSV.Printer.FontStyle FontStyle
        {
            get
            {
                return _fontStyle;
            }
            set
            {
                _fontStyle = value;
                RefreshLayout();
            }
        }

        /// <summary>
        /// Starts as white until a different colour is chosen.
        /// </summary>
        private Color _color = Color.White;
        /// <summary>
        /// 背景色
        /// </summary>
        [TypeConverter(typeof(ColorConverter))]
        [DisplayName("背景颜色"), Description("仅仅用于设计模式下呈现不同颜色")]
        public Color BackColor
        {
            get
            {
                return _color;
            }
            set
            {
                _color = value;
                RefreshLayout();
            }
        }

        private POSV.Printer.LineStyle _lineStyle;
        /// <summary>
        /// 填充线条
        /// </summary>
        [DisplayName("填充线条"), Description("设置打印内容两端填充线条")]
        public POSV.Printer.LineStyle LineStyle
        {
            get
            {
                return _lineStyle;
            }
            set
            {
                _lineStyle = value;
                RefreshLayout();
            }
        }

        /// <summary>
        /// R2纸张类型
        /// </summary>
        [DisplayName("纸张类型"), Description("获取打印的纸张类型")]
        public POSV.Printer.PagerType PagerType
        {
            get
            {
                // Read-only; the value always comes from the row itself.
                return _r2.PagerType;
            }
        }

        public void RefreshLayout()
        {
            R2Template template1 = _template.Item1;
            R2Template template2 = _template.Item2;
            // Column 0 follows Item1 and column 1 follows Item2; the two percentages are copied as
            // they are and not scaled to sum to 100.
            _r2.Table.ColumnStyles[0].SizeType = SizeType.Percent;
            _r2.Table.ColumnStyles[0].Width = (float)template1.Percent;
            _r2.Table.ColumnStyles[1].SizeType = SizeType.Percent;
            _r2.Table.ColumnStyles[1].Width = (float)template2.Percent;
            _r2.LeftDesignerContent.BackColor = _color;
            _r2.RightDesignerContent.BackColor = _color;

            // Convert.ToChar on a string needs exactly one character, so the padding string must
            // be a single character or the conversion below throws.
            string paddingChar = DesignerUtils.GetPaddingCharByLineStyle(_lineStyle);

            // The preview text is the prefix, first variable, middle text, second variable and
            // suffix joined with no separators.
            var leftText = string.Format("{0}{1}{2}{3}{4}", template1.Prefix, template1.Var1.Value, template1.Middle, template1.Var2.Value, template1.Suffix);
            var graphics1 = _r2.LeftDesignerContent.CreateGraphics();
            // Measured with NoPadding and an unbounded size, so the width is the single-line text
            // width in pixels.
            float width1 = TextRenderer.MeasureText(graphics1, leftText, _r2.LeftDesignerContent.Font, new Size(0, 0), TextFormatFlags.NoPadding).Width;
            graphics1.Dispose();
            // Free pixels are divided by W.Item1, reduced by one and truncated toward zero. For
            // example, content width 200, text width 120 and W.Item1 of 8 give 80 / 8 - 1 = 9 fill
            // characters; negative results are clamped to zero below.
            int paddingWidth1 = (int)((_r2.LeftDesignerContent.Width - width1) / _r2.LeftDesignerContent.W.Item1 - 1f);
            switch (template1.AlignStyle)
            {
                // Left aligned: fill characters follow the text.
                case AlignStyle.居左:
                    _r2.LeftDesignerContent.TextAlign = ContentAlignment.MiddleLeft;
                    _r2.LeftDesignerContent.Text = string.Format("{0}{1}{2}",
                        "",
                        leftText,
                        "".PadRight(paddingWidth1 > 0 ? paddingWidth1 : 0, System.Convert.ToChar(paddingChar)));
                    break;
                // Centred: integer division halves the count for each side, so 9 gives 4 on each
                // side and the odd character is dropped.
                case AlignStyle.居中:
                    _r2.LeftDesignerContent.TextAlign = ContentAlignment.MiddleCenter;
                    _r2.LeftDesignerContent.Text = string.Format("{0}{1}{2}",
                        "".PadRight(paddingWidth1 / 2 > 0 ? paddingWidth1 / 2 : 0, System.Convert.ToChar(paddingChar)),
                        leftText,
                        "".PadRight(paddingWidth1 / 2 > 0 ? paddingWidth1 / 2 : 0, System.Convert.ToChar(paddingChar)));
                    break;
                // Right aligned: fill characters precede the text.
                case AlignStyle.居右:
                    _r2.LeftDesignerContent.TextAlign = ContentAlignment.MiddleRight;
                    _r2.LeftDesignerContent.Text = string.Format("{0}{1}{2}",
                        "".PadLeft(paddingWidth1 > 0 ? paddingWidth1 : 0, System.Convert.ToChar(paddingChar)),
                        "",
                        leftText);
                    break;
            }

            // Forces a repaint so the new text and colour show immediately.
            _r2.LeftDesignerContent.Invalidate();

            var rightText = string.Format("{0}{1}{2}{3}{4}", template2.Prefix, template2.Var1.Value, template2.Middle, template2.Var2.Value, template2.Suffix);
            var graphics2 = _r2.LeftDesignerContent.CreateGraphics();
            float width2 = TextRenderer.MeasureText(graphics2, rightText, _r2.RightDesignerContent.Font, new Size(0, 0), TextFormatFlags.NoPadding).Width;
            graphics2.Dispose();
            // Same formula as the left side, using the right content's width and W.Item1.
            int paddingWidth2 = (int)((_r2.RightDesignerContent.Width - width2) / _r2.RightDesignerContent.W.Item1 - 1f);
            switch (template2.AlignStyle)
            {
                case AlignStyle.居左:
                    _r2.RightDesignerContent.TextAlign = ContentAlignment.MiddleLeft;
                    _r2.RightDesignerContent.Text = string.Format("{0}{1}{2}",
                        "",
                        rightText,
                        "".PadRight(paddingWidth2 > 0 ? paddingWidth2 : 0, System.Convert.ToChar(paddingChar)));
                    break;
                case AlignStyle.居中:
                    _r2.RightDesignerContent.TextAlign = ContentAlignment.MiddleCenter;
                    _r2.RightDesignerContent.Text = string.Format("{0}{1}{2}",
                        "".PadRight(paddingWidth2 / 2 > 0 ? paddingWidth2 / 2 : 0, System.Convert.ToChar(paddingChar)),
                        rightText,
                        "".PadRight(paddingWidth2 / 2 > 0 ? paddingWidth2 / 2 : 0, System.Convert.ToChar(paddingChar)));
                    break;
                case AlignStyle.居右:
                    _r2.RightDesignerContent.TextAlign = ContentAlignment.MiddleRight;
                    _r2.RightDesignerContent.Text = string.Format("{0}{1}{2}",
                        "".PadLeft(paddingWidth2 > 0 ? paddingWidth2 : 0, System.Convert.ToChar(paddingChar)),
                        "",
                        rightText);
                    break;
            }

            // Repaints the right column after its text is rebuilt.
            _r2.RightDesignerContent.Invalidate();
        }
    }
}
