/*
 * Holds the page-level settings of a designer host frame and shows them in a property grid under
 * category and display names. Setting the paper type or the background colour stores the value,
 * passes it to the host, then repaints the host. The data source is a dictionary of named
 * dictionaries that is filled with a default entry whenever it is read while empty.
 */
using POSV.Printer;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

namespace POSV.Designer
{
    public class HostSetting
    {
        /// <summary>
        /// 宿主控件
        /// </summary>
        HostFrame _host;

        /// <summary>
        /// 纸张类型
        /// </summary>
        PagerType _pager = PagerType.每行48个字符_80纸;

        /// <summary>
        /// 背景颜色
        /// </summary>
        Color _color = Color.White;

        /// <summary>
        /// The outer key names a data source and the inner dictionary maps variable names to their
        /// values.
        /// </summary>
        Dictionary<string, Dictionary<string, string>> _dataSource = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// 顶级对象设置
        /// </summary>
        /// <param name="host">宿主控件</param>
        public HostSetting(HostFrame host)
        {
            this._host = host;
        }

        /// <summary>
        /// 纸张类型
        /// </summary>
        [Category("纸张"), DisplayName("纸张规格"), Description("纸张类型")]
        public PagerType Pager
        {
            get { return _pager; }
            set
            {
                _pager = value;
                // The host is told of the new paper before Invalidate, so the repaint it requests
                // already uses the new paper.
                _host.PagerChanged(_pager);
                _host.Invalidate();
            }
        }

        /// <summary>
        /// 纸张背景颜色
        /// </summary>
        [DisplayName("背景颜色"), Description("仅仅用于设计模式下呈现不同颜色")]
        public Color BackColor
        {
            get { return _color; }
            set
            {
                _color = value;
                this._host.BackColor = _color;
                this._host.Invalidate();
            }
        }

        /// <summary>
        /// 调试数据源
        /// </summary>
        [TypeConverter(typeof(DataSourceStringConverter))]
        [Editor(typeof(DataSourceUIEditor), typeof(UITypeEditor))]
        [Category("数据源"), DisplayName("数据源模版"), Description("设计报表数据源参数")]
        public Dictionary<string, Dictionary<string, string>> DataSource
        {
            get
            {
                // Seeding here means a read never returns an empty map, even right after the
                // setter assigns an empty one.
                if (_dataSource.Count == 0)
                {
                    var dicsoure = new Dictionary<string, string>();
                    dicsoure.Add("不绑定变量", "");
                    _dataSource.Add("默认数据源", dicsoure);
                }
                return _dataSource;
            }
            set { _dataSource = value; }
        }
    }
}
