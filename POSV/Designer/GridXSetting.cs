/*
 * Builds a design-time preview of a printed table inside a GridX control and exposes its settings
 * to a property grid. The constructor links the setting to a GridX and creates a template from the
 * data source. The Template, FontStyle and AlignStyle properties call RefreshLayout, which
 * disposes the panel's old labels and rebuilds a two-row grid. Row 0 holds one header label per
 * template column and row 1 holds one sample cell per column, both aligned by the current
 * AlignStyle.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing;
using POSV.Printer;

namespace POSV.Designer
{
    /// <summary>
    /// 表格模块设置类
    /// </summary>
    public class GridXSetting : AbstractSettingX
    {
        /// <summary>
        /// The GridX whose Table panel is cleared and refilled on every RefreshLayout call.
        /// </summary>
        private GridX _table;

        /// <summary>
        /// Holds the column list and row templates that drive the preview; it is replaced through
        /// the Template setter.
        /// </summary>
        private GridXTemplate _template = null;

        private POSV.Printer.FontStyle _fontStyle;

        private AlignStyle _alignStyle = AlignStyle.居左;

        private LineStyle _lineStyle = LineStyle.双划线;

        public GridXSetting(GridX table)
            : base(table.DataSource)
        {
            _table = table;
            // Built after _table is assigned, from the inherited DataSource, so the template
            // starts on the same source the base class received.
            _template = new GridXTemplate(DataSource);
        }

        #region 属性

        /// <summary>
        /// 列模版
        /// </summary>
        [TypeConverter(typeof(GridXStringConverter))]
        [Editor(typeof(GridXUIEditor), typeof(UITypeEditor))]
        [Category("表格模版"), DisplayName("表格编辑"), Description("设置表格参数")]
        public GridXTemplate Template
        {
            get 
            {
                // Each read points the template at the current DataSource and rebuilds the
                // preview, so the grid reflects data source changes made since the last refresh.
                _template.DataSource = base.DataSource;
                RefreshLayout();
                return _template; 
            }
            set
            {
                _template = value;
                RefreshLayout();
            }
        }

        /// <summary>
        /// 字体样式
        /// </summary>
        [Category("字体设置"), DisplayName("打印字体"), Description("设置打印机支持的字体格式")]
        public POSV.Printer.FontStyle FontStyle
        {
            get { return _fontStyle; }
            set
            {
                _fontStyle = value;
                RefreshLayout();
            }
        }

        /// <summary>
        /// 对齐样式
        /// </summary>
        [Category("字体设置"), DisplayName("对齐方式"), Description("设置打印机支持的对齐方式")]
        public AlignStyle AlignStyle
        {
            get { return _alignStyle; }
            set
            {
                _alignStyle = value;
                RefreshLayout();
            }
        }

        /// <summary>
        /// 表头下划线
        /// </summary>
        [DisplayName("表头下划线"), Description("设置表头下划线的格式")]
        public LineStyle LineStyle
        {
            get { return _lineStyle; }
            // Unlike the properties above, changing this value does not call RefreshLayout, so the
            // preview is not rebuilt.
            set { _lineStyle = value; }
        }

        #endregion

        /// <summary>
        /// 刷新布局
        /// </summary>
        public void RefreshLayout()
        {
            DesignerTableLayoutPanelX layout = _table.Table;
            // The controls are copied into an array before Clear so they can still be disposed
            // afterwards; Clear only removes them from the panel and does not release their
            // handles.
            Control[] oldControls = layout.Controls.Cast<Control>().ToArray();
            layout.Controls.Clear();
            foreach (Control oldControl in oldControls)
            {
                oldControl.Dispose();
            }
            layout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            layout.Refresh();
            // Column styles are added back in BuilderGridHeader, one per template column.
            layout.ColumnStyles.Clear();
            layout.RowStyles.Clear();

            //根据列数初始化表格
            int col = _template.Columns.Count();
            layout.ColumnCount = col;
            // The row count is fixed at two: row 0 holds the headers and row 1 is the single
            // sample data row, so the loop below runs once. With zero columns, neither builder
            // adds anything.
            layout.RowCount = 2;

            //头部列
            BuilderGridHeader(layout, col, 0);

            //数据行
            for (int row = 1; row < layout.RowCount; row++)
            {
                BuilderGridRow(layout, col, row);                
            }
        }

        /// <summary>
        /// 创建表格头
        /// </summary>
        /// <param name="layout"></param>
        /// <param name="col"></param>
        /// <param name="row"></param>
        private void BuilderGridHeader(DesignerTableLayoutPanelX layout, int col, int row)
        {
            for (int i = 0; i < col; i++)
            {
                GridColumn column = _template.Columns[i];

                // Absolute sizing uses the column's Width in pixels directly, so a width of 80
                // gives an 80-pixel column regardless of the panel's size.
                ColumnStyle cs = new ColumnStyle(SizeType.Absolute, column.Width);
                layout.ColumnStyles.Add(cs);

                Label label = new DesignerLabelEx();
                label.AutoSize = false;
                label.AllowDrop = true;
                label.Dock = DockStyle.Fill;
                label.Text = column.Name;
                // Only the three listed values set TextAlign; any other value leaves the label's
                // default alignment.
                switch (_alignStyle)
                {
                    case AlignStyle.居左:
                        label.TextAlign = ContentAlignment.MiddleLeft;
                        break;
                    case AlignStyle.居中:
                        label.TextAlign = ContentAlignment.MiddleCenter;
                        break;
                    case AlignStyle.居右:
                        label.TextAlign = ContentAlignment.MiddleRight;
                        break;
                }
                label.BackColor = SystemColors.ActiveCaption;
                label.Margin = new Padding(0);
                label.Height = 22;
                layout.Controls.Add(label, i, row);
            }
        }

        /// <summary>
        /// 创建表格行
        /// </summary>
        /// <param name="layout"></param>
        /// <param name="col"></param>
        /// <param name="row"></param>
        private void BuilderGridRow(DesignerTableLayoutPanelX layout, int col, int row)
        {
            // No column styles are added here; the widths come from the header pass, which
            // RefreshLayout runs first.
            for (int i = 0; i < col; i++)
            {
                GridColumn column = _template.Columns[i];

                // The cell is looked up by column.Index rather than by position i, so a column at
                // position 0 with Index 2 shows the content of RowTemplates[2].
                GridRowTemplate cell = _template.RowTemplates[column.Index];

                Label label = new DesignerLabelEx();
                label.AutoSize = false;
                label.AllowDrop = true;
                label.Dock = DockStyle.Fill;
                label.Text = cell.Content;
                switch (_alignStyle)
                {
                    case AlignStyle.居左:
                        label.TextAlign = ContentAlignment.MiddleLeft;
                        break;
                    case AlignStyle.居中:
                        label.TextAlign = ContentAlignment.MiddleCenter;
                        break;
                    case AlignStyle.居右:
                        label.TextAlign = ContentAlignment.MiddleRight;
                        break;
                }
                // The Window background separates data cells from the ActiveCaption-colored header
                // row.
                label.BackColor = SystemColors.Window;
                label.Margin = new Padding(0);
                label.Height = 22;
                layout.Controls.Add(label, i, row);
            }
        }
    }
}
