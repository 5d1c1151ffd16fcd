/*
 * A paged strip of touch tiles, one for each ProductType, laid out as Rows × Columns tiles per
 * page with left and right arrow buttons. BindDataSource stores the list and recomputes TotalCount
 * and PageSize. It then slices out the current page through ListPager and rebuilds one
 * ItemContainer of tiles made by GetItemTemplate. Setting Rows, Columns or ItemHeight calls
 * RefreshUi, which resizes the control and rebinds the stored list; the arrows change PageNumber
 * and rebind too. Pressing a tile checks it, which recolors it, records it as SelectedItem and
 * raises CategoryCheckedChanged with its ProductType. Colors, font, code display and corner type
 * are read only when tiles are built, so changes to them show on the next bind.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using POSV.Bean;
using POSV.Entity;
using NLog;

namespace POSV.Component
{
    [ToolboxItem(true)]
    public class Category : BaseUserControl
    {
        /// <summary>
        /// Width of each arrow button, also the panel's left offset in the layout code;
        /// ContentWidth subtracts 80, which is twice this value.
        /// </summary>
        private const int ArrowWidth = 40;
        Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Set only by OnCheckedChanged when a tile becomes checked; rebinding does not clear it,
        /// so it can still refer to a tile from an earlier page.
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroTileItem _selectedItem;
        /// <summary>
        /// Last non-null list passed to BindDataSource. RefreshUi and the arrow handlers rebind
        /// from it, and while it is still null those rebinds return at once.
        /// </summary>
        private List<ProductType> _dataSource;
        private int _columns = 1;
        private bool _displayPager = true;
        private int _rows = 1;
        private int _itemHeight = 45;
        private bool _autoItemWidth = true;
        private bool _autoPager = true;
        private SystemFont _fontSize;
        /// <summary>
        /// Cached tile width; when _autoItemWidth is set, every read of ItemWidth overwrites it.
        /// </summary>
        private int _itemWidth = 0;
        private bool _displayCategoryCode = false;
        /// <summary>
        /// Colors are kept as HTML color strings and parsed with ColorTranslator.FromHtml each time
        /// a tile is built or recolored.
        /// </summary>
        private string _backColor1 = System.Drawing.ColorTranslator.ToHtml(Color.DimGray);
        private string _backColor2 = System.Drawing.ColorTranslator.ToHtml(Color.DimGray);
        private string _textColor = System.Drawing.ColorTranslator.ToHtml(Color.White);
        private string _selectedColor = System.Drawing.ColorTranslator.ToHtml(Color.DimGray);
        private IContainer components;
        private TouchLabelX ButtonLeftArrow;
        private TouchLabelX ButtonRightArrow;
        private DevComponents.DotNetBar.ItemPanel itemPanel;

        public Category()
        {
            InitializeComponent();
        }

        # region 绘制控件

        /// <summary>
        /// Outlines the whole client area with a solid border in Color.Transparent.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle borderRectangle = new Rectangle(0, 0, this.Width, this.Height);
            ControlPaint.DrawBorder(e.Graphics, borderRectangle,Color.Transparent, ButtonBorderStyle.Solid);
        }
        # endregion

        # region 事件

        public event CategoryEventHandler CategoryCheckedChanged;

        /// <summary>
        /// Raises the event only when at least one handler is attached.
        /// </summary>
        protected virtual void OnCategoryCheckedChanged(CategoryEventArgs e)
        {
            if (CategoryCheckedChanged != null)
            {
                CategoryCheckedChanged(this, e);
            }
        }
        # endregion

        # region 界面加载

        /// <summary>
        /// In the designer, returns before any paging or binding. At run time it shows both arrows,
        /// starts on page 1 and refreshes; BindDataSource then hides the arrows again when
        /// AutoPager finds a single page.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            this.ButtonLeftArrow.Visible=true;
            this.ButtonRightArrow.Visible=true;
            PageNumber = 1;
            this.RefreshUi();
        }

        /// <summary>
        /// 界面刷新
        /// </summary>
        private void RefreshUi()
        {
            // Height follows the grid, e.g. 2 rows of 45 gives 90; a hidden control collapses to
            // 0.
            this.Height = this.Visible ? this.Rows * this.ItemHeight : 0;
            //绑定数据
            this.BindDataSource(_dataSource);            
        }
        # endregion

        #region 属性

        /// <summary>
        /// 每页最大数量
        /// </summary>
        public int PageSize { get; private set; }
        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount
        {
            get
            {
                // Ceiling division: 10 items with PageSize 4 gives (10 + 4 - 1) / 4 = 3 pages.
                // PageSize is 0 until the first bind or a Rows change, and then the result is 0
                // pages instead of a division by zero.
                if (PageSize > 0)
                    return ((TotalCount + PageSize) - 1) / PageSize;
                return 0;
            }
        }

        /// <summary>
        /// 当前页面下标
        /// </summary>
        public int PageNumber { get; set; }

        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; private set; }

        public int Columns
        {
            get
            {
                return _columns;
            }
            set
            {
                // Values below 1 become 1. The page is reset to 1 because the old page index may
                // not exist with the new page size. PageSize itself is recomputed inside
                // BindDataSource.
                _columns = value <= 0 ? 1 : value;
                PageNumber = 1;
                RefreshUi();
            }
        }

        /// <summary>
        /// Skips (PageNumber - 1) * PageSize items and takes PageSize. For example, page 3 of 10
        /// items with PageSize 4 returns the items at indexes 8 and 9. A page past the end returns
        /// an empty list. Skip throws on a null list, so BindDataSource checks for null before
        /// calling this.
        /// </summary>
        public List<ProductType> ListPager(List<ProductType> data)
        {
            List<ProductType> lstData = new List<ProductType>();
            lstData.AddRange(data.Skip((PageNumber - 1) * PageSize).Take(PageSize));
            return lstData;
        }
       
        public DevComponents.DotNetBar.Metro.MetroTileItem SelectedItem
        {
            get { return _selectedItem; }
            private set { _selectedItem = value;
            
            }
        }
        #endregion     

        #region 数据绑定
        /// <summary>
        /// 绑定数据源
        /// </summary>
        /// <param name="dataSource"></param>
        public void BindDataSource(List<ProductType> dataSource)
        {
            // Any exception is logged and swallowed, so a bind that fails partway can leave the
            // panel half built.
            try
            {
                // A null list is ignored, and the previous list and tiles stay as they are.
                if(dataSource==null)
                    return;
                _dataSource = dataSource;
                TotalCount = dataSource.Count;
                // PageNumber is left unchanged, so binding a shorter list while on a later page
                // gives a page with no tiles.
                PageSize = Rows * Columns;
                // With AutoPager, the arrows show only when there is more than one page (5 items
                // at 6 per page hides them); without it they always show.
                DisplayPager = _autoPager ? PageCount > 1 : true;
                this.ButtonLeftArrow.Visible = DisplayPager;
                this.ButtonRightArrow.Visible = DisplayPager;

                // The font is set before tiles are built because GetItemTemplate copies
                // itemPanel.Font into each tile's style.
                itemPanel.Items.Clear();
                itemPanel.Font=this.GetFont(this._fontSize);
              
                List<ProductType> listPager = ListPager(dataSource); 
                // One container holds every tile of the page; MultiLine lets tiles wrap into
                // further rows when Rows > 1, and zero spacing keeps ItemWidth × Columns within
                // ContentWidth.
                DevComponents.DotNetBar.ItemContainer btn = new DevComponents.DotNetBar.ItemContainer();
                btn.MultiLine = Rows > 1;               
                btn.ItemSpacing = 0;
                btn.LayoutOrientation = eOrientation.Horizontal;

                foreach (ProductType m in listPager)
                {
                    DevComponents.DotNetBar.Metro.MetroTileItem item = this.GetItemTemplate();
                    item.Checked = false;
                    item.Tag = m;
                    // The category code goes into the tile title only when DisplayCategoryCode is
                    // on; otherwise the tile shows only the name.
                    if (_displayCategoryCode)
                    {
                        item.TitleText = m.No;
                    }
                    item.Text = m.Name;
                    btn.SubItems.Add(item);
                }
                itemPanel.Items.Add(btn);
                itemPanel.Invalidate();
            }
            catch (Exception e)
            {
                logger.Error(e, "绑定品类数据源异常");
            }
        }
        /// <summary>
        /// Maps the enum to the shared font constants; any value not listed falls back to
        /// DEFAULT_FONT.
        /// </summary>
        private Font GetFont(SystemFont fontSize)
        {
            Font _fontSize = Constant.DEFAULT_FONT;
            switch (fontSize)
            {
                case SystemFont.默认:
                    _fontSize = Constant.DEFAULT_FONT;
                    break;
                case SystemFont.正常:
                    _fontSize = Constant.NORMAL_FONT;
                    break;
                case SystemFont.小字:
                    _fontSize = Constant.SMALL_FONT;
                    break;
                case SystemFont.大字:
                    _fontSize = Constant.BIG_FONT;
                    break;
            }
            return _fontSize;
        }
        /// <summary>
        /// 得到按钮模板
        /// </summary>
        /// <returns></returns>
        private DevComponents.DotNetBar.Metro.MetroTileItem GetItemTemplate()
        { 
            DevComponents.DotNetBar.Metro.MetroTileItem button = new DevComponents.DotNetBar.Metro.MetroTileItem();
            button.TileStyle.PaddingLeft = button.TileStyle.PaddingRight = -2;
            button.EnableMarkup = true;/// 允许文本HTML支持
            // Every tile shares one option group, so DotNetBar unchecks the previously checked
            // tile when another is checked, and OnCheckedChanged then restores its normal colors.
            button.OptionGroup = "DishType";
            button.TileStyle.Font = itemPanel.Font; 
            // With the code shown, the name sits at the bottom (Far) and the title at the top
            // center so the two texts do not overlap; without it the name is centered both ways.
            if (_displayCategoryCode)
            {
                button.TileStyle.TextAlignment =eStyleTextAlignment.Center;
                button.TileStyle.TextLineAlignment = eStyleTextAlignment.Far;
                button.TitleTextAlignment = ContentAlignment.TopCenter;            
             
            }
            else
            {
                button.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                button.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;               
           }
            button.TileStyle.TextColor = ColorTranslator.FromHtml(_textColor); 
            button.TitleTextColor = ColorTranslator.FromHtml(_textColor);
            button.TileStyle.BackColor = ColorTranslator.FromHtml(_backColor1);
            button.TileStyle.BackColor2 = ColorTranslator.FromHtml(_backColor1);
            button.TileStyle.BorderColor =Color.Transparent;
            button.TileStyle.BorderColor2 =Color.Transparent;
            button.TileStyle.BorderWidth = 1;
            button.TileStyle.CornerDiameter = 8;

            // Rounded corners also paint the border in the back color; the other styles keep the
            // transparent border set above.
            switch (CategoryCornerType)
            {
                case CornerType.默认:
                    button.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                    break;
                case CornerType.圆角:
                    //弧形
                    button.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
                    button.TileStyle.BorderColor = ColorTranslator.FromHtml(_backColor1);
                    button.TileStyle.BorderColor2 = ColorTranslator.FromHtml(_backColor1);
                    break;
                case CornerType.棱角:
                    button.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
                    break;
                default:
                    break;
            }            
            // Reading ItemWidth recomputes it from the current width when automatic, so tile size
            // follows the control width at bind time.
            button.TileSize = new System.Drawing.Size(this.ItemWidth, this.ItemHeight);
            // Handlers are attached to each new tile, and the tiles are discarded at the next
            // rebind.
            button.MouseDown += new MouseEventHandler(OnMouseDown);
            button.CheckedChanged += OnCheckedChanged;
            return button;
        }

        /// <summary>
        /// Sets Checked to false and then true so CheckedChanged fires with true even when the tile
        /// was already checked; pressing the selected tile therefore raises CategoryCheckedChanged
        /// again.
        /// </summary>
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            DevComponents.DotNetBar.Metro.MetroTileItem button = ((DevComponents.DotNetBar.Metro.MetroTileItem)(sender));
            button.Checked = false;
            button.Checked = true;
        }
        /// <summary>
        /// A checked tile takes the selected color, becomes SelectedItem and raises the event with
        /// the ProductType stored in Tag; an unchecked tile goes back to BackColor1/BackColor2.
        /// </summary>
        private void OnCheckedChanged(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Metro.MetroTileItem button = ((DevComponents.DotNetBar.Metro.MetroTileItem)(sender));
            if (button.Checked)
            {
                _selectedItem = button;
                button.TileStyle.BackColor = ColorTranslator.FromHtml(_selectedColor);
                button.TileStyle.BackColor2 = ColorTranslator.FromHtml(_selectedColor);
                this.OnCategoryCheckedChanged(new CategoryEventArgs((ProductType)button.Tag));
            }
            else
            {
                button.TileStyle.BackColor = ColorTranslator.FromHtml(_backColor1);
                button.TileStyle.BackColor2 = ColorTranslator.FromHtml(_backColor2);
            }

        }
        #endregion

        # region 按钮
        /// <summary>
        /// 是否显示分页按钮
        /// </summary>
        public bool DisplayPager
        {
            get
            {
                return _displayPager;
            }
            set
            {
                _displayPager = value;
            }
        }
        /// <summary>
        /// 字体大小
        /// </summary>
        public SystemFont FontSize
        {
            get
            {
                return _fontSize;
            }
            set
            {
                _fontSize = value;
            }
        }

        /// <summary>
        /// Values below 1 become 1. PageSize is recomputed at once here and the page reset to 1,
        /// because the row count changes how many tiles fit on a page.
        /// </summary>
        public int Rows
        {
            get
            {
                return _rows;
            }
            set
            {
                _rows = value <= 0 ? 1 : value;                
                PageNumber = 1;
                PageSize = _rows * _columns;
                RefreshUi();
            }
        }
        /// <summary>
        /// 按钮区域宽度
        /// </summary>
        public int ContentWidth
        {
            // Width left for tiles after both arrows, e.g. 708 - 80 = 628 while the pager shows.
            get { return this.Width - (DisplayPager ? 80 : 0); }
        }
        /// <summary>
        /// 品类项高度
        /// </summary>
        public int ItemHeight
        {
            get
            {
                return _itemHeight;
            }
            set
            {
                // A zero or negative height reverts to 45. The page is not reset because page size
                // does not depend on height.
                _itemHeight = value <= 0 ? 45 : value;
                RefreshUi();
            }
        }

        public bool AutoItemWidth
        {
            get
            {
                return _autoItemWidth;
            }
            set
            {
                _autoItemWidth = value;
            }
        }
        /// <summary>
        /// 品类项宽度
        /// </summary>
        public int ItemWidth
        {
            get
            {
                // Integer division: 628 / 4 columns gives 157. Columns is kept at 1 or more, so
                // this never divides by zero.
                if (_autoItemWidth)
                {
                    _itemWidth = this.ContentWidth / this._columns;
                }
                return _itemWidth;
            }
            set
            {
                // While automatic width is on, the assigned value is ignored and the computed
                // width is stored.
                if (_autoItemWidth)
                {
                    _itemWidth = this.ContentWidth / this._columns;
                    return;
                }
                _itemWidth = value;
            }
        }

        public bool AutoPager
        {
            get
            {
                return _autoPager;
            }
            set
            {
                _autoPager = value;
            }
        }

        public bool DisplayCategoryCode
        {
            get
            {
                return _displayCategoryCode;
            }
            set
            {
                _displayCategoryCode = value;
            }
        }
      
        /// <summary>
        /// 背景色1
        /// </summary>
        public string BackColor1
        {
            get
            {
                return _backColor1;
            }
            set
            {
                _backColor1 = value;
            }
        }

        /// <summary>
        /// 背景色2
        /// </summary>
        public string BackColor2
        {
            get
            {
                return _backColor2;
            }
            set
            {
                _backColor2 = value;
            }
        }

        /// <summary>
        /// 文字颜色
        /// </summary>
        public string TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                _textColor = value;
            }
        }

        /// <summary>
        /// 选中时颜色
        /// </summary>
        public string SelectedColor
        {
            get
            {
                return _selectedColor;
            }
            set
            {
                _selectedColor = value;
            }
        }

        public CornerType CategoryCornerType { get; set; }

        /// <summary>
        /// Moves forward only while a next page exists, keeping PageNumber within 1..PageCount, and
        /// rebuilds the tiles from the stored list.
        /// </summary>
        private void ButtonRightArrowClick(object sender, EventArgs e)
        {
            if (this.HasNextPage)
            {
                this.PageNumber++;             
                this.BindDataSource(_dataSource);
            }
        }

        /// <summary>
        /// Moves back only above page 1 and then rebuilds from the stored list.
        /// </summary>
        private void ButtonLeftArrowClick(object sender, EventArgs e)
        {
            if (this.HasPreviousPage)
            {
                this.PageNumber--;
                this.BindDataSource(_dataSource);
            }
        }
        public bool HasPreviousPage
        {
            get
            {
                return this.PageNumber > 1;
            }
        }
        public bool HasNextPage
        {
            get
            {
                // False when PageCount is 0, i.e. before any bind.
                return this.PageNumber < PageCount;
            }
        } 
        #endregion      
     
        # region 释放
        /// <summary>
        /// Disposes the designer container, if any, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        # endregion        

        #region 自动生成

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ButtonRightArrow = new POSV.Component.TouchLabelX();
            this.ButtonLeftArrow = new POSV.Component.TouchLabelX();
            this.itemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.SuspendLayout();
            // 
            // ButtonRightArrow
            // 
            this.ButtonRightArrow.BackColor = System.Drawing.Color.DimGray;
            this.ButtonRightArrow.BackColor1 = System.Drawing.Color.DimGray;
            this.ButtonRightArrow.BackColor2 = System.Drawing.Color.Tan;
            this.ButtonRightArrow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ButtonRightArrow.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonRightArrow.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.ButtonRightArrow.ImageTextSpacing = 0;
            this.ButtonRightArrow.Location = new System.Drawing.Point(668, 0);
            this.ButtonRightArrow.Name = "ButtonRightArrow";
            this.ButtonRightArrow.PaddingRight = 1;
            this.ButtonRightArrow.Size = new System.Drawing.Size(ArrowWidth, 44);
            this.ButtonRightArrow.Symbol = "\uF04E";
            this.ButtonRightArrow.SymbolColor = System.Drawing.Color.White;
            this.ButtonRightArrow.SymbolSize = 18F;
            this.ButtonRightArrow.TabIndex = 15;
            this.ButtonRightArrow.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ButtonRightArrow.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ButtonRightArrow.TouchClick += new POSV.Component.TouchLabelX.EventHandler(this.ButtonRightArrowClick);
            // 
            // ButtonLeftArrow
            // 
            this.ButtonLeftArrow.BackColor = System.Drawing.Color.DimGray;
            this.ButtonLeftArrow.BackColor1 = System.Drawing.Color.DimGray;
            this.ButtonLeftArrow.BackColor2 = System.Drawing.Color.Tan;
            this.ButtonLeftArrow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ButtonLeftArrow.Dock = System.Windows.Forms.DockStyle.Left;
            this.ButtonLeftArrow.ImageTextSpacing = 0;
            this.ButtonLeftArrow.Location = new System.Drawing.Point(0, 0);
            this.ButtonLeftArrow.Name = "ButtonLeftArrow";
            this.ButtonLeftArrow.PaddingLeft = 1;
            this.ButtonLeftArrow.Size = new System.Drawing.Size(ArrowWidth, 44);
            this.ButtonLeftArrow.Symbol = "\uF04A";
            this.ButtonLeftArrow.SymbolColor = System.Drawing.Color.White;
            this.ButtonLeftArrow.SymbolSize = 18F;
            this.ButtonLeftArrow.TabIndex = 14;
            this.ButtonLeftArrow.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ButtonLeftArrow.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ButtonLeftArrow.TouchClick += new POSV.Component.TouchLabelX.EventHandler(this.ButtonLeftArrowClick);
            // 
            // itemPanel
            // 
            this.itemPanel.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.BorderColor2 = System.Drawing.Color.Transparent;
            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel.ContainerControlProcessDialogKey = true;
            this.itemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel.DragDropSupport = true;
            this.itemPanel.ItemSpacing = 0;
            this.itemPanel.KeyboardNavigationEnabled = false;
            this.itemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel.Location = new System.Drawing.Point(ArrowWidth, 0);
            this.itemPanel.Margin = new System.Windows.Forms.Padding(0);
            this.itemPanel.MouseClientScrollEnabled = false;
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.Padding = new System.Windows.Forms.Padding(1);
            this.itemPanel.ReserveLeftSpace = false;
            this.itemPanel.ResizeItemsToFit = false;
            this.itemPanel.Size = new System.Drawing.Size(628, 44);
            this.itemPanel.TabIndex = 17;
            // 
            // Category
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.itemPanel);
            this.Controls.Add(this.ButtonLeftArrow);
            this.Controls.Add(this.ButtonRightArrow);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Category";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Size = new System.Drawing.Size(708, 45);
            this.ResumeLayout(false);

        }
        #endregion      
    }
    # region 事件处理

    /// <summary>
    /// Carries the ProductType from the checked tile's Tag to CategoryCheckedChanged handlers.
    /// </summary>
    public class CategoryEventArgs : EventArgs
    {
        public ProductType Data;
        public CategoryEventArgs(ProductType data)
        {
            Data = data;
        }
    }
    #endregion
}  
