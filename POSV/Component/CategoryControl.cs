/*
 * Shows product categories in two child strips, a main strip and a sub strip, or in the sub strip
 * alone, which then holds either all top-level categories or all second-level categories,
 * depending on the show mode. On load it reads a JSON layout template from global config and
 * applies it through RefreshUi. It then loads every product type with products from the database,
 * may add a synthetic 全部 entry, and hands the list to BindDataSource. Each bind filters the cached
 * list on a worker task and marshals the result back with Invoke. A main-strip click rebinds the
 * sub strip to that category's children, and clicks in either strip are re-raised as
 * CategoryCheckedChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using POSV.Bean;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.Utils;

namespace POSV.Component
{
    [ToolboxItem(true)]
    public partial class CategoryControl : BaseUserControl
    {
        /// <summary>
        /// Raised for clicks in either child strip, with the clicked ProductType as data. A
        /// main-strip click first starts an asynchronous rebind of the sub strip, so subscribers
        /// hear of it before the new children appear.
        /// </summary>
        public event CategoryEventHandler CategoryCheckedChanged;
        /// <summary>
        /// Full list from the last BindDataSource call. Every Bind method filters this list instead
        /// of querying again, and the category:changed handler reuses it. BindDefaultCategory
        /// removes the 全部 entry from it in place.
        /// </summary>
        private List<ProductType> _dataSource;
        private bool _subCategoryCode;
        private SystemFont _subCategoryFont;
        /// <summary>
        /// Rows, item height and columns start at 1, 45 and 1. The setters below keep them at 1 or
        /// more, so every height computed as rows times item height stays positive.
        /// </summary>
        private int _subCategoryRows = 1;
        private int _subCategoryItemHeight = 45;
        private int _subCategoryColumns = 1;
        /// <summary>
        /// Colors are held as HTML color strings, because the child strips take their BackColor1,
        /// BackColor2, SelectedColor and TextColor settings as strings.
        /// </summary>
        private string _subCategoryBackColor1 = ColorTranslator.ToHtml(Color.DimGray);
        private string _subCategoryBackColor2 = ColorTranslator.ToHtml(Color.DimGray);
        private string _subCategorySelectedColor = ColorTranslator.ToHtml(Color.DimGray);
        private string _subCategoryTextColor = ColorTranslator.ToHtml(Color.White);
        private bool _subAutoPager = true;
        private bool _subAutoItemWidth = true;
        /// <summary>
        /// Custom item width handed to the child strip's ItemWidth in RefreshUi, together with the
        /// auto-width flag.
        /// </summary>
        private int _subItemWidth = 80;
        private SystemFont _mainCategoryFont;
        private bool _mainCategoryCode;
        private bool _mainAutoItemWidth = true;
        private int _mainItemWidth = 80;
        private int _mainCategoryRows = 1;
        private int _mainCategoryItemHeight = 45;
        private int _mainCategoryColumns = 1;
        private bool _mainAutoPager = true;
        private string _mainCategoryBackColor1 = ColorTranslator.ToHtml(Color.DimGray);
        private string _mainCategoryBackColor2 = ColorTranslator.ToHtml(Color.DimGray);
        private string _mainCategorySelectedColor = ColorTranslator.ToHtml(Color.DimGray);
        private string _mainCategoryTextColor = ColorTranslator.ToHtml(Color.White);
        /// <summary>
        /// Show mode. It decides which strips are visible, which group of settings styles them, how
        /// the height is computed and which filter BindDataSource applies. The default shows both
        /// strips.
        /// </summary>
        private CategoryShowType _showCagegoryType = CategoryShowType.系统默认;
        [Category("品类控件"), DisplayName("显示样式"), Browsable(true)]
        public CornerType CategoryCornerType { get; set; } = CornerType.默认;

        public CategoryControl()
        {
            // The transparent back color set after InitializeComponent replaces the designer's
            // fixed color.
            InitializeComponent();
            BackColor = Color.Transparent;
            // Subscribes to layout changes published under the category:changed key. The handler
            // marshals onto the UI thread with Invoke before it touches any controls.
            MsgEvent.Receive("category:changed", CategoryChangedEventNotify);
        }

        /// <summary>
        /// Acts only on CategoryItem payloads and ignores any other data. It repeats the startup
        /// steps without the database query: reload the category config, apply the new layout, then
        /// add or remove the 全部 entry in the cached list. Unlike the startup path, it calls
        /// ShowAllProduct whether the flag is on or off, so switching the flag off removes the
        /// entry. It works on the list from the last bind, so InitProductType must already have
        /// loaded it.
        /// </summary>
        protected void CategoryChangedEventNotify(Object sender, MsgEventArgs args)
        {
            Invoke(new Action(() =>
            {
                if (args.Data is CategoryItem item)
                {
                    Global.Instance.ReloadConfig("category");
                    RefreshUi(item);
                    ShowAllProduct(item, _dataSource);
                    BindDataSource(_dataSource);
                }
            }));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Draws a solid border in Color.Transparent around the full client rectangle.
            Rectangle rect = new Rectangle(0, 0, Width, Height);
            ControlPaint.DrawBorder(e.Graphics, rect, Color.Transparent, ButtonBorderStyle.Solid);
        }

        protected override void OnResize(EventArgs e)
        {
            // Height is forced from the row and item-height settings on every resize, so a height
            // set from outside does not persist. With the designer values the default mode gives 1
            // * 45 + 1 * 45 = 90, which is the designer height of the control.
            switch (ShowCagegoryType)
            {
                case CategoryShowType.仅显示全部大类:
                    Height = SubCategoryRows * SubCategoryItemHeight;
                    break;
                case CategoryShowType.仅显示全部小类:
                    Height = SubCategoryRows * SubCategoryItemHeight;
                    break;
                case CategoryShowType.系统默认:
                    Height = MainCategoryRows * MainCategoryItemHeight + SubCategoryRows * SubCategoryItemHeight;
                    break;
            }
            base.OnResize(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            // 在设计模式不执行初始化配置
            base.OnLoad(e);
            // Returning here keeps the designer from attaching child handlers, reading config or
            // opening the database.
            if (DesignMode)
            {
                return;
            }
            // Clicks from both strips are routed through this control, but only main-strip clicks
            // also rebind the sub strip.
            mainCategory.CategoryCheckedChanged += OnMainCategoryChecked;
            subCategory.CategoryCheckedChanged += OnSubCategoryChecked;
            InitProductType();
        }

        /// <summary>
        /// Startup load: layout first, then data. The whole sequence sits in one try block, so a
        /// failure at any step leaves the control unbound instead of throwing out of OnLoad.
        /// </summary>
        private void InitProductType()
        {
            try
            {
                CategoryItem item = null;
                // If the template is missing or empty, a new CategoryItem with its own default
                // values is used.
                String categoryJsonTemplate = Global.Instance.GlobalConfigStringValue("category_json_template");
                if (String.IsNullOrEmpty(categoryJsonTemplate))
                {
                    // 构建默认
                    item = new CategoryItem();
                }
                else
                {
                    item = JsonUtils.Deserialize<CategoryItem>(categoryJsonTemplate);
                }
                // The layout must be applied before binding. ShowAllProduct reads ShowCagegoryType
                // to build the 全部 path, and BindDataSource switches on it to pick a filter.
                RefreshUi(item);
                // 数据
                List<ProductType> dataSource = new List<ProductType>();
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Only types whose product count is above 0 are loaded, ordered by number,
                    // with 0 passed as the query's single parameter.
                    dataSource = db.Query<ProductType>(" where products > @0 order by no", 0).ToList();
                }
                if (item.ShowAllProduct)
                {
                    ShowAllProduct(item, dataSource);
                }
                BindDataSource(dataSource);
            }
            catch (Exception e)
            {
                // Any exception from parsing, layout or the query is logged here and not rethrown.
                LOGGER.Error(e, "加载品类异常");
            }
        }

        /// <summary>
        /// Adds or removes, in place, a synthetic 全部 entry marked by the No value __APT__,
        /// depending on categoryItem.ShowAllProduct. The Exists checks make repeated calls safe
        /// against duplicates. The entry gets a fresh id, an empty ParentId and a product count of
        /// 99999.
        /// </summary>
        private void ShowAllProduct(CategoryItem categoryItem, List<ProductType> dataSource)
        {
            if (categoryItem.ShowAllProduct)
            {
                // 启用全部
                if (!dataSource.Exists(x => x.No == "__APT__"))
                {
                    var pt = new ProductType();
                    pt.Id = IdWorkerUtils.Instance.NextId();
                    pt.ParentId = String.Empty;
                    pt.No = "__APT__";
                    pt.Name = "全部";
                    pt.Products = 99999;
                    // The path is chosen to pass the filter of the current mode. An empty ParentId
                    // already makes the entry top-level. In sub-only mode, "Id,Id" has length 2 *
                    // Id.Length + 1, the exact length BindAllSubCategory requires; for example a
                    // 5-character id gives an 11-character path.
                    switch (ShowCagegoryType)
                    {
                        case CategoryShowType.仅显示全部大类:
                        case CategoryShowType.系统默认:
                            pt.Path = pt.Id;
                            break;
                        case CategoryShowType.仅显示全部小类:
                            pt.Path = string.Format("{0},{1}", pt.Id, pt.Id);
                            break;
                    }
                    // Inserted at index 0 so it appears as the first item.
                    dataSource.Insert(0, pt);
                }
            }
            else
            {
                // 移除全部
                if (dataSource.Exists(x => x.No == "__APT__"))
                {
                    ProductType pt = dataSource.Find(x => x.No == "__APT__");
                    dataSource.Remove(pt);
                }
            }
        }

        /// <summary>
        /// 刷新UI的外观模式
        /// </summary>
        public void RefreshUi(CategoryItem item)
        {
            // Every setting is copied through the properties, so rows, columns and item heights of
            // 0 or less are stored as 1. The parameterless RefreshUi then pushes the values onto
            // the child strips.
            ShowCagegoryType = item.ShowType;
            CategoryCornerType = item.CategoryCornerType;
            // 大类设置
            MainCategoryRows = item.MainCategoryRows;
            MainCategoryColumns = item.MainCategoryColumns;
            MainCategoryFont = item.MainCategoryFont;
            MainCategoryCode = item.MainCategoryCode;
            MainCategoryBackColor1 = item.MainCategoryBackColor1;
            MainCategoryBackColor2 = item.MainCategoryBackColor2;
            MainCategorySelectedColor = item.MainCategorySelectedColor;
            MainCategoryTextColor = item.MainCategoryTextColor;
            MainAutoPager = item.MainAutoPager;
            MainAutoItemWidth = item.MainAutoItemWidth;
            MainCustomItemWidth = item.MainCustomItemWidth;
            MainCategoryItemHeight = item.MainCategoryItemHeight;
            // 小类设置
            SubCategoryRows = item.SubCategoryRows;
            SubCategoryColumns = item.SubCategoryColumns;
            SubCategoryFont = item.SubCategoryFont;
            SubCategoryCode = item.SubCategoryCode;
            SubCategoryBackColor1 = item.SubCategoryBackColor1;
            SubCategoryBackColor2 = item.SubCategoryBackColor2;
            SubCategorySelectedColor = item.SubCategorySelectedColor;
            SubCategoryTextColor = item.SubCategoryTextColor;
            SubAutoPager = item.SubAutoPager;
            SubAutoItemWidth = item.SubAutoItemWidth;
            SubCustomItemWidth = item.SubCustomItemWidth;
            SubCategoryItemHeight = item.SubCategoryItemHeight;
            RefreshUi();
        }

        public void BindDataSource(List<ProductType> dataSource)
        {
            // The list is cached before the switch, and the mode must already be set, because the
            // switch picks the filter. Each Bind method returns at once and finishes binding later
            // on the UI thread.
            _dataSource = dataSource;
            // 模式对应数据
            switch (ShowCagegoryType)
            {
                case CategoryShowType.仅显示全部大类:
                    BindAllCategory();
                    break;
                case CategoryShowType.仅显示全部小类:
                    BindAllSubCategory();
                    break;
                case CategoryShowType.系统默认:
                    BindDefaultCategory();
                    break;
            }
        }

        /// <summary>
        /// Applies the stored settings to the child strips for the current mode. Each strip's
        /// height is rows times item height, and the control's height is the sum of the visible
        /// strips. For example, 2 rows of 45 give a strip 90 high.
        /// </summary>
        private void RefreshUi()
        {
            // 模式对应UI
            switch (ShowCagegoryType)
            {
                // The main strip is hidden at height 0, and the sub strip is styled with the
                // main-category settings. This is because BindAllCategory puts the top-level types
                // into the sub strip in this mode.
                case CategoryShowType.仅显示全部大类:
                    mainCategory.Visible = false;
                    mainCategory.Height = 0;
                    subCategory.Visible = true;
                    subCategory.Height = MainCategoryRows * MainCategoryItemHeight;
                    subCategory.Rows = MainCategoryRows;
                    subCategory.Columns = MainCategoryColumns;
                    subCategory.FontSize = MainCategoryFont;
                    subCategory.DisplayCategoryCode = MainCategoryCode;
                    subCategory.BackColor1 = MainCategoryBackColor1;
                    subCategory.BackColor2 = MainCategoryBackColor2;
                    subCategory.SelectedColor = MainCategorySelectedColor;
                    subCategory.TextColor = MainCategoryTextColor;
                    subCategory.AutoPager = MainAutoPager;
                    subCategory.AutoItemWidth = MainAutoItemWidth;
                    subCategory.ItemWidth = MainCustomItemWidth;
                    subCategory.ItemHeight = MainCategoryItemHeight;
                    Height = MainCategoryRows * MainCategoryItemHeight;
                    break;
                // The sub strip alone, styled with the sub-category settings, shows the
                // second-level list chosen by BindAllSubCategory.
                case CategoryShowType.仅显示全部小类:
                    mainCategory.Visible = false;
                    mainCategory.Height = 0;
                    subCategory.Visible = true;
                    subCategory.Height = SubCategoryRows * SubCategoryItemHeight;
                    subCategory.Rows = SubCategoryRows;
                    subCategory.Columns = SubCategoryColumns;
                    subCategory.FontSize = SubCategoryFont;
                    subCategory.DisplayCategoryCode = SubCategoryCode;
                    subCategory.BackColor1 = SubCategoryBackColor1;
                    subCategory.BackColor2 = SubCategoryBackColor2;
                    subCategory.SelectedColor = SubCategorySelectedColor;
                    subCategory.TextColor = SubCategoryTextColor;
                    subCategory.AutoPager = SubAutoPager;
                    subCategory.AutoItemWidth = SubAutoItemWidth;
                    subCategory.ItemWidth = SubCustomItemWidth;
                    subCategory.ItemHeight = SubCategoryItemHeight;
                    Height = SubCategoryRows * SubCategoryItemHeight;
                    break;
                // Both strips are visible and each has its own settings. The total height is their
                // sum, for example 2 * 45 + 1 * 45 = 135.
                case CategoryShowType.系统默认:
                    mainCategory.Visible = true;
                    mainCategory.Height = MainCategoryRows * MainCategoryItemHeight;
                    subCategory.Visible = true;
                    subCategory.Height = SubCategoryRows * SubCategoryItemHeight;
                    mainCategory.Rows = MainCategoryRows;
                    mainCategory.Columns = MainCategoryColumns;
                    mainCategory.FontSize = MainCategoryFont;
                    mainCategory.DisplayCategoryCode = MainCategoryCode;
                    mainCategory.BackColor1 = MainCategoryBackColor1;
                    mainCategory.BackColor2 = MainCategoryBackColor2;
                    mainCategory.SelectedColor = MainCategorySelectedColor;
                    mainCategory.TextColor = MainCategoryTextColor;
                    mainCategory.AutoPager = MainAutoPager;
                    mainCategory.AutoItemWidth = MainAutoItemWidth;
                    mainCategory.ItemWidth = MainCustomItemWidth;
                    mainCategory.ItemHeight = MainCategoryItemHeight;
                    subCategory.Rows = SubCategoryRows;
                    subCategory.Columns = SubCategoryColumns;
                    subCategory.FontSize = SubCategoryFont;
                    subCategory.DisplayCategoryCode = SubCategoryCode;
                    subCategory.BackColor1 = SubCategoryBackColor1;
                    subCategory.BackColor2 = SubCategoryBackColor2;
                    subCategory.SelectedColor = SubCategorySelectedColor;
                    subCategory.TextColor = SubCategoryTextColor;
                    subCategory.AutoPager = SubAutoPager;
                    subCategory.AutoItemWidth = SubAutoItemWidth;
                    subCategory.ItemWidth = SubCustomItemWidth;
                    subCategory.ItemHeight = SubCategoryItemHeight;
                    Height = MainCategoryRows * MainCategoryItemHeight + SubCategoryRows * SubCategoryItemHeight;
                    break;
            }
            // The corner style goes to both strips in every mode, including a hidden one.
            mainCategory.CategoryCornerType = CategoryCornerType;
            subCategory.CategoryCornerType = CategoryCornerType;
        }

        #region SubCategory

        /// <summary>
        /// 显示行数
        /// </summary>
        [Category("小类设置"), DisplayName("显示行数"), Browsable(true)]
        public int SubCategoryRows
        {
            get { return _subCategoryRows; }
            set
            {
                // A value of 0 or less is stored as 1, so 0 or -3 both become 1.
                _subCategoryRows = value <= 0 ? 1 : value;
            }
        }

        /// <summary>
        /// 每行高度
        /// </summary>
        [Category("小类设置"), DisplayName("每行高度"), Browsable(true)]
        public int SubCategoryItemHeight
        {
            get { return _subCategoryItemHeight; }
            set
            {
                // Clamped to at least 1 so the strip and control heights never reach zero.
                _subCategoryItemHeight = value <= 0 ? 1 : value;
            }
        }

        /// <summary>
        /// 每行数量
        /// </summary>
        [Category("小类设置"), DisplayName("每行数量"), Browsable(true)]
        public int SubCategoryColumns
        {
            get { return _subCategoryColumns; }
            set
            {
                // Clamped to at least 1 so there is always at least one item per row.
                _subCategoryColumns = value <= 0 ? 1 : value;
            }
        }

        /// <summary>
        /// 显示编码
        /// </summary>
        [Category("小类设置"), DisplayName("显示编码"), Browsable(true)]
        public bool SubCategoryCode
        {
            get { return _subCategoryCode; }
            set
            {
                _subCategoryCode = value;
            }
        }

        /// <summary>
        /// 字体大小
        /// </summary>
        [Category("小类设置"), DisplayName("字体大小"), Browsable(true)]
        public SystemFont SubCategoryFont
        {
            get { return _subCategoryFont; }
            set
            {
                _subCategoryFont = value;
            }
        }

        /// <summary>
        /// 背景色1
        /// </summary>
        [Category("小类设置"), DisplayName("背景色1"), Browsable(true)]
        public string SubCategoryBackColor1
        {
            get { return _subCategoryBackColor1; }
            set
            {
                _subCategoryBackColor1 = value;
            }
        }

        /// <summary>
        /// 背景色2
        /// </summary>
        [Category("小类设置"), DisplayName("背景色2"), Browsable(true)]
        public string SubCategoryBackColor2
        {
            get { return _subCategoryBackColor2; }
            set
            {
                _subCategoryBackColor2 = value;
            }
        }

        /// <summary>
        /// 选中颜色
        /// </summary>
        [Category("小类设置"), DisplayName("选中颜色"), Browsable(true)]
        public string SubCategorySelectedColor
        {
            get { return _subCategorySelectedColor; }
            set
            {
                _subCategorySelectedColor = value;
            }
        }

        /// <summary>
        /// 字体颜色
        /// </summary>
        [Category("小类设置"), DisplayName("字体颜色"), Browsable(true)]
        public string SubCategoryTextColor
        {
            get { return _subCategoryTextColor; }
            set
            {
                _subCategoryTextColor = value;
            }
        }

        /// <summary>
        /// 智能分页
        /// </summary>
        [Category("小类设置"), DisplayName("智能分页"), Browsable(true)]
        public bool SubAutoPager
        {
            get { return _subAutoPager; }
            set
            {
                _subAutoPager = value;
            }
        }

        /// <summary>
        /// 自动适配宽度
        /// </summary>
        [Category("小类设置"), DisplayName("自动适配"), Browsable(true)]
        public bool SubAutoItemWidth
        {
            get { return _subAutoItemWidth; }
            set
            {
                _subAutoItemWidth = value;
            }
        }

        /// <summary>
        /// 自定义宽度
        /// </summary>
        [Category("小类设置"), DisplayName("自定义宽度"), Browsable(true)]
        public int SubCustomItemWidth
        {
            get { return _subItemWidth; }
            set
            {
                // Stored as given, with no clamping, unlike rows, columns and heights.
                _subItemWidth = value;
            }
        }
        #endregion

        #region MainCategory

        /// <summary>
        /// 自动适配宽度
        /// </summary>
        [Category("大类设置"), DisplayName("自动适配"), Browsable(true)]
        public bool MainAutoItemWidth
        {
            get { return _mainAutoItemWidth; }
            set
            {
                _mainAutoItemWidth = value;
            }
        }

        /// <summary>
        /// 自定义宽度
        /// </summary>
        [Category("大类设置"), DisplayName("自定义宽度"), Browsable(true)]
        public int MainCustomItemWidth
        {
            get { return _mainItemWidth; }
            set
            {
                _mainItemWidth = value;
            }
        }

        /// <summary>
        /// 显示行数
        /// </summary>
        [Category("大类设置"), DisplayName("显示行数"), Browsable(true)]
        public int MainCategoryRows
        {
            get { return _mainCategoryRows; }
            set
            {
                // Clamped the same way as the sub-strip rows: 0 or less becomes 1.
                _mainCategoryRows = value <= 0 ? 1 : value;
            }
        }

        /// <summary>
        /// 每行高度
        /// </summary>
        [Category("大类设置"), DisplayName("每行高度"), Browsable(true)]
        public int MainCategoryItemHeight
        {
            get { return _mainCategoryItemHeight; }
            set
            {
                // Clamped to at least 1, so the main strip's height stays positive.
                _mainCategoryItemHeight = value <= 0 ? 1 : value;
            }
        }

        /// <summary>
        /// 每行数量
        /// </summary>
        [Category("大类设置"), DisplayName("每行数量"), Browsable(true)]
        public int MainCategoryColumns
        {
            get { return _mainCategoryColumns; }
            set
            {
                // Clamped to at least 1.
                _mainCategoryColumns = value <= 0 ? 1 : value;
            }
        }

        /// <summary>
        /// 字体大小
        /// </summary>
        [Category("大类设置"), DisplayName("字体大小"), Browsable(true)]
        public SystemFont MainCategoryFont
        {
            get { return _mainCategoryFont; }
            set
            {
                _mainCategoryFont = value;
            }
        }

        /// <summary>
        /// 智能分页
        /// </summary>
        [Category("大类设置"), DisplayName("智能分页"), Browsable(true)]
        public bool MainAutoPager
        {
            get { return _mainAutoPager; }
            set
            {
                _mainAutoPager = value;
            }
        }

        /// <summary>
        /// 显示编码
        /// </summary>
        [Category("大类设置"), DisplayName("显示编码"), Browsable(true)]
        public bool MainCategoryCode
        {
            get { return _mainCategoryCode; }
            set
            {
                _mainCategoryCode = value;
            }
        }

        /// <summary>
        /// 背景色1
        /// </summary>
        [Category("大类设置"), DisplayName("背景色1"), Browsable(true)]
        public string MainCategoryBackColor1
        {
            get { return _mainCategoryBackColor1; }
            set
            {
                _mainCategoryBackColor1 = value;
            }
        }

        /// <summary>
        /// 背景色2
        /// </summary>
        [Category("大类设置"), DisplayName("背景色2"), Browsable(true)]
        public string MainCategoryBackColor2
        {
            get { return _mainCategoryBackColor2; }
            set
            {
                _mainCategoryBackColor2 = value;
            }
        }

        /// <summary>
        /// 选中颜色
        /// </summary>
        [Category("大类设置"), DisplayName("选中颜色"), Browsable(true)]
        public string MainCategorySelectedColor
        {
            get { return _mainCategorySelectedColor; }
            set
            {
                _mainCategorySelectedColor = value;
            }
        }

        /// <summary>
        /// 字体颜色
        /// </summary>
        [Category("大类设置"), DisplayName("字体颜色"), Browsable(true)]
        public string MainCategoryTextColor
        {
            get { return _mainCategoryTextColor; }
            set
            {
                _mainCategoryTextColor = value;
            }
        }
        #endregion
        /// <summary>
        /// 呈现类型
        /// </summary>
        [Category("品类控件"), DisplayName("呈现方式"), Browsable(true)]
        public CategoryShowType ShowCagegoryType
        {
            get { return _showCagegoryType; }
            set
            {
                // Only stores the mode. RefreshUi and BindDataSource must run afterwards for the
                // change to reach the strips and their data.
                _showCagegoryType = value;
            }
        }

        #region Data

        private void BindDefaultCategory()
        {
            // Filtering runs on a worker task. The continuation is not bound to the UI thread, so
            // it marshals the binding through Invoke.
            _ = System.Threading.Tasks.Task.Factory.StartNew(() =>
              {
                  List<ProductType> dataSource = null;
                  if (_dataSource != null)
                  {
                      // 移除全部
                      if (_dataSource.Exists(x => x.No == "__APT__"))
                      {
                          ProductType pt = _dataSource.Find(x => x.No == "__APT__");
                          _dataSource.Remove(pt);
                      }
                      // Top-level types are those with a null or empty ParentId.
                      dataSource = _dataSource.FindAll(x => string.IsNullOrEmpty(x.ParentId));
                  }
                  return dataSource;
              }).ContinueWith(task =>
              {
                  // On a fault, the error is logged and both strips keep their previous data.
                  if (task.IsFaulted)
                  {
                      LOGGER.Error(task.Exception.GetBaseException(), "过滤大类异常");
                      return;
                  }
                  Invoke(new Action(() =>
                  {
                      List<ProductType> dataSource = task.Result;
                      if (dataSource != null)
                      {
                          mainCategory.BindDataSource(dataSource);
                          // The sub strip starts on the children of the first top-level type. For
                          // example, with top-level ids 1 and 2 it gets every type whose ParentId
                          // is "1". An empty top-level list leaves the sub strip unchanged.
                          if (dataSource.Count > 0)
                          {
                              // 小类数据
                              ProductType entity = dataSource[0];
                              List<ProductType> dataSource2 = new List<ProductType>();
                              if (_dataSource != null)
                              {
                                  // string.Equals is used, so a null ParentId never matches an id
                                  // that has a value.
                                  dataSource2 = _dataSource.FindAll(x => string.Equals(x.ParentId, entity.Id));
                              }
                              subCategory.BindDataSource(dataSource2);
                          }
                      }
                  }));
              });
        }

        /// <summary>
        /// Rebinds the sub strip to the children of the clicked main entry. A null result only
        /// comes from an unset cache, and then the sub strip is left alone.
        /// </summary>
        private void BindSubCategory(ProductType entity)
        {
            _ = System.Threading.Tasks.Task.Factory.StartNew(() =>
             {
                 List<ProductType> dataSource = null;
                 if (_dataSource != null)
                 {
                     dataSource = _dataSource.FindAll(x => string.Equals(x.ParentId, entity.Id));
                 }
                 return dataSource;
             }).ContinueWith(task =>
             {
                 if (task.IsFaulted)
                 {
                     LOGGER.Error(task.Exception.GetBaseException(), "大类点击操作异常");
                     return;
                 }
                 Invoke(new Action(() =>
                 {
                     List<ProductType> dataSource = task.Result;
                     if (dataSource != null)
                     {
                         // Paging is reset so the new list starts on its first page, not on the
                         // page left over from the previous category.
                         subCategory.PageNumber = 1;
                         subCategory.BindDataSource(dataSource);
                     }
                 }));
             });
        }

        private void BindAllCategory()
        {
            // Top-level types go into the sub strip, which is the only visible strip in this mode
            // and is styled with the main-category settings.
            _ = System.Threading.Tasks.Task.Factory.StartNew(() =>
               {
                   List<ProductType> dataSource = null;
                   if (_dataSource != null)
                   {
                       dataSource = _dataSource.FindAll(x => string.IsNullOrEmpty(x.ParentId));
                   }
                   return dataSource;
               }).ContinueWith(task =>
               {
                   if (task.IsFaulted)
                   {
                       LOGGER.Error(task.Exception.GetBaseException(), "过滤大类异常");
                       return;
                   }
                   Invoke(new Action(() =>
                   {
                       List<ProductType> dataSource = task.Result;
                       if (dataSource != null)
                       {
                           subCategory.BindDataSource(dataSource);
                       }
                   }));
               });
        }

        private void BindAllSubCategory()
        {
            _ = System.Threading.Tasks.Task.Factory.StartNew(() =>
               {
                   List<ProductType> dataSource = null;
                   if (_dataSource != null)
                   {
                       // Keeps types whose Path has exactly 2 * Id.Length + 1 characters: two
                       // id-length parts and one separator, such as "123,456" for a 3-character
                       // id. A null Path or Id throws inside the task, and the continuation logs
                       // it.
                       dataSource = _dataSource.FindAll(x => x.Path.Length == x.Id.Length * 2 + 1);
                   }
                   return dataSource;
               }).ContinueWith(task =>
               {
                   if (task.IsFaulted)
                   {
                       LOGGER.Error(task.Exception.GetBaseException(), "过滤小类异常");
                       return;
                   }
                   Invoke(new Action(() =>
                   {
                       List<ProductType> dataSource = task.Result;
                       if (dataSource != null)
                       {
                           subCategory.BindDataSource(dataSource);
                       }
                   }));
               });
        }
        #endregion
        #region Category
        /// <summary>
        /// Re-raises with this control as the sender; the null-conditional call makes having no
        /// subscriber harmless.
        /// </summary>
        protected virtual void OnCategoryCheckedChanged(CategoryEventArgs e) => CategoryCheckedChanged?.Invoke(this, e);

        private void OnMainCategoryChecked(Object sender, CategoryEventArgs e)
        {
            // The sub-strip rebind is only started here and finishes later on the UI thread, so
            // the event below fires first.
            BindSubCategory(e.Data);
            OnCategoryCheckedChanged(new CategoryEventArgs(e.Data));
        }

        private void OnSubCategoryChecked(Object sender, CategoryEventArgs e)
        {
            // Sub-strip clicks are only forwarded, with the data wrapped in a new
            // CategoryEventArgs.
            OnCategoryCheckedChanged(new CategoryEventArgs(e.Data));
        }
        #endregion
    }
}
