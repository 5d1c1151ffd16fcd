/*
 * Shows a paged grid of FoodMaterialDetailEntity tiles inside a DevComponents ItemPanel and
 * reports picks through the FoodMaterialCheckedChanged event. OnLoad reads a ProductItem style
 * template and RefreshUi copies it into the style properties. BindDataSource then stores the list,
 * sets PageSize to Rows times Columns, merges pager entries in through ProductSelectMerge, takes
 * the current page with ListPager and builds one MetroTileItem per entry inside a single
 * ItemContainer. Clicking a pager tile changes PageNumber and rebinds the stored list, while
 * clicking any other tile raises the event. Keyboard messages move a highlight across the tiles
 * through _index and _curr, and Enter simulates a click on the highlighted tile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using POSV.Bean;
using POSV.Entity;
using POSV.Entity.Stock;
using POSV.MessageEvent;
using POSV.Properties;
using POSV.Utils;

namespace POSV.Component
{
    [ToolboxItem(true)]
    public partial class ProductSelectControl : BaseUserControl
    {
        #region 数据和索引
        /// <summary>
        /// The last list passed to BindDataSource, kept so pager clicks can rebind it.
        /// BindDataSource swaps a null argument for an empty list.
        /// </summary>
        List<FoodMaterialDetailEntity> _dataSource; //数据源
        /// <summary>
        /// Holds the action given to BindDataSource, and is then overwritten by each keyboard
        /// message parsed in ProductKeyboardEventNotify.
        /// </summary>
        private KeyboardAction _action; //数据动作
        /// <summary>
        /// Position of the highlighted tile within the SubItems of the panel's first ItemContainer.
        /// BindDataSource resets it to 0.
        /// </summary>
        private int _index = 0; //索引下标
        /// <summary>
        /// The tile that is highlighted now, and the one Enter clicks. It is null after each rebind
        /// until a keyboard message picks a tile.
        /// </summary>
        private MetroTileItem _curr = null;
        #endregion

        /// <summary>
        /// Win32 call from User32 that moves the mouse pointer to screen coordinates. Enter uses it
        /// so the pointer sits on the tile it clicks.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern bool SetCursorPos(int x, int y);

        #region 样式和模型
        private ProductShowType _showType = ProductShowType.品项全称;
        #endregion

        #region 样式和模型
        /// <summary>
        /// Default tile height. The ItemHeight setter also falls back to 70, so the value is never
        /// zero and Rows can safely divide by it.
        /// </summary>
        private int _itemHeight = 70;
        private int _itemWidth = 90;
        private string _backColor1 = ColorTranslator.ToHtml(Color.DimGray);
        private string _backColor2 = ColorTranslator.ToHtml(Color.DimGray);
        private SystemFont _fontSize;
        private string _textColor = ColorTranslator.ToHtml(Color.White);
        private string _pagerColor1 = ColorTranslator.ToHtml(Color.DimGray);
        private string _pagerColor2 = ColorTranslator.ToHtml(Color.DimGray);
        private bool _autoPager = true;
        /// <summary>
        /// Column count. The Columns setter keeps it at 1 or more, which the ItemWidth fallback
        /// relies on when it divides by it.
        /// </summary>
        private int _columns = 1;
        public CornerType ProductCornerType { get; set; } = CornerType.圆角;
        #endregion

        #region 构造函数
        public ProductSelectControl()
        {
            // Builds the designer-created itemPanel, which every other method reads from.
            InitializeComponent();
            BackColor = Color.Transparent;

            /**
             * 键盘权限
             */
            MsgEvent.Receive("productselect:keyboard", ProductKeyboardEventNotify, null, false);
        }

        /// <summary>
        /// 单品光标事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void ProductKeyboardEventNotify(object sender, MsgEventArgs args)
        {
            // Messages without data are ignored. Otherwise the data's string form is parsed into a
            // KeyboardAction.
            if (args != null && args.Data != null)
            {
                Enum.TryParse(args.Data.ToString(), out _action);
                switch (_action)
                {
                    // When the page has exactly one tile, it is highlighted first. The general
                    // branch below then does nothing because index 0 has no left neighbour.
                    case KeyboardAction.Left:
                        if (itemPanel.Items.Count > 0)
                        {
                            ItemContainer container = itemPanel.Items[0] as ItemContainer;
                            if (container.SubItems.Count == 1)
                            {
                                _index = 0;
                                _curr = container.SubItems[_index] as MetroTileItem;
                                UpdateSelectedStyle(_curr);
                            }
                            // Moves one tile left: the old tile gets its normal style back and the
                            // new one gets the selected style. At index 0 nothing moves.
                            if (_index - 1 >= 0)
                            {
                                MetroTileItem prev = container.SubItems[_index] as MetroTileItem;
                                ResetMetroTileItemStyle(prev);
                                _index = _index - 1;
                                _curr = container.SubItems[_index] as MetroTileItem;
                                UpdateSelectedStyle(_curr);
                            }
                        }
                        break;
                    // Mirror of Left. Example: with 5 tiles and _index 4, 4 + 1 < 5 is false, so
                    // the highlight stays on the last tile.
                    case KeyboardAction.Right:
                        if (itemPanel.Items.Count > 0)
                        {
                            ItemContainer container = itemPanel.Items[0] as ItemContainer;
                            int count = container.SubItems.Count;
                            if (count == 1)
                            {
                                _index = 0;
                                _curr = container.SubItems[_index] as MetroTileItem;
                                UpdateSelectedStyle(_curr);
                            }
                            // Moves one tile right only if a tile exists there. The old tile is
                            // restyled before _index advances.
                            if (_index + 1 < count)
                            {
                                MetroTileItem prev = container.SubItems[_index] as MetroTileItem;
                                ResetMetroTileItemStyle(prev);
                                _index = _index + 1;
                                _curr = container.SubItems[_index] as MetroTileItem;
                                UpdateSelectedStyle(_curr);
                            }
                        }
                        break;
                    // The tiles are laid out row by row, Columns to a row, so moving up means
                    // subtracting Columns from the flat index.
                    case KeyboardAction.Up:
                        if (itemPanel.Items.Count > 0)
                        {
                            ItemContainer container = itemPanel.Items[0] as ItemContainer;
                            if (container.SubItems.Count == 1)
                            {
                                _index = 0;
                                _curr = container.SubItems[_index] as MetroTileItem;
                                UpdateSelectedStyle(_curr);
                            }
                            // Example: with Columns 4 and _index 5, 5 - 4 = 1, so the highlight
                            // moves to the tile above. From _index 2, -2 fails the check and
                            // nothing moves.
                            if (_index - Columns >= 0)
                            {
                                MetroTileItem prev = container.SubItems[_index] as MetroTileItem;
                                ResetMetroTileItemStyle(prev);
                                _index = _index - Columns;
                                _curr = container.SubItems[_index] as MetroTileItem;
                                UpdateSelectedStyle(_curr);
                            }
                        }
                        break;
                    case KeyboardAction.Down:
                        if (itemPanel.Items.Count > 0)
                        {
                            ItemContainer container = itemPanel.Items[0] as ItemContainer;
                            int count = container.SubItems.Count;
                            if (count == 1)
                            {
                                _index = 0;
                                _curr = container.SubItems[_index] as MetroTileItem;
                                UpdateSelectedStyle(_curr);
                            }
                            // Example: with Columns 4, _index 5 and 8 tiles, 5 + 4 = 9 is not
                            // below 8, so the highlight stays put because the last row has no tile
                            // under it.
                            if (_index + Columns < count)
                            {
                                MetroTileItem prev = container.SubItems[_index] as MetroTileItem;
                                ResetMetroTileItemStyle(prev);
                                _index = _index + Columns;
                                _curr = container.SubItems[_index] as MetroTileItem;
                                UpdateSelectedStyle(_curr);
                            }
                        }
                        break;

                    // Points _index and _curr at the first tile without changing any tile style,
                    // then logs the chosen tile's text.
                    case KeyboardAction.Search:
                        if (itemPanel.Items.Count > 0)
                        {
                            ItemContainer container = itemPanel.Items[0] as ItemContainer;
                            if (container.SubItems.Count > 0)
                            {
                                _index = 0;
                                _curr = container.SubItems[_index] as MetroTileItem;
                            }
                            LOGGER.Info(">>>>>*****>>>>>{0}", _curr != null ? _curr.Text : "&&&&&");
                        }
                        break;
                    // Clicks the highlighted tile from the keyboard. With nothing highlighted,
                    // only the log line runs.
                    case KeyboardAction.Enter:
                        LOGGER.Info(">>>>>*****>>>>>Enter>>>>{0}", _curr == null ? "" : _curr.Name);
                        if (_curr != null)
                        {
                            // Converts the tile's rectangle from control coordinates to screen
                            // coordinates, because SetCursorPos works in screen space.
                            Rectangle screen = RectangleToScreen(_curr.DisplayRectangle);
                            // Aims at the tile's centre. Example: a tile whose screen left is 100
                            // and whose width is 90 gives x = 100 + 45 = 145.
                            int x = screen.Left + _curr.TileSize.Width / 2;
                            int y = screen.Top + _curr.TileSize.Height / 2;
                            MouseEventArgs me = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
                            SetCursorPos(x, y);
                            LOGGER.Info(">>>>>*****>>>>>{0},{1}", x, y);
                            // Sends the same handler a real click would reach, with the left
                            // button, so pager tiles page and other tiles raise the event.
                            OnItemMouseDown(_curr, me);
                        }
                        break;
                }
            }
        }

        #endregion

        #region 选择样式
        /// <summary>
        /// Applies the selection font and colours from the Sel* properties, which RefreshUi fills
        /// from the template. Background and border share SelBackColor, so the tile looks flat.
        /// </summary>
        public void UpdateSelectedStyle(MetroTileItem item)
        {
            item.TileStyle.Font = GetSystemFont(SelProductFont);
            item.TileStyle.TextColor = ColorTranslator.FromHtml(SelTextColor);
            item.TitleTextColor = ColorTranslator.FromHtml(SelTextColor);
            item.TileStyle.BackColor = ColorTranslator.FromHtml(SelBackColor);
            item.TileStyle.BackColor2 = ColorTranslator.FromHtml(SelBackColor);
            item.TileStyle.BorderColor = ColorTranslator.FromHtml(SelBackColor);
            item.TileStyle.BorderColor2 = ColorTranslator.FromHtml(SelBackColor);
        }

        /// <summary>
        /// Undoes UpdateSelectedStyle for the tile the highlight leaves. Each tile's Tag must hold
        /// a FoodMaterialDetailEntity, as BindDataSource sets it.
        /// </summary>
        public void ResetMetroTileItemStyle(MetroTileItem item)
        {
            FoodMaterialDetailEntity entity = item.Tag as FoodMaterialDetailEntity;
            switch (entity.ProductName)
            {
                // Pager tiles only get their two pager background colours back. Their font and
                // text colours are left alone.
                case "__PREV__":
                case "__NEXT__":
                    item.TileStyle.BackColor = ColorTranslator.FromHtml(PagerColor1);
                    item.TileStyle.BackColor2 = ColorTranslator.FromHtml(PagerColor2);
                    break;
                default:
                    item.TileStyle.Font = GetSystemFont(FontSize);
                    item.TileStyle.TextColor = ColorTranslator.FromHtml(TextColor);
                    item.TitleTextColor = ColorTranslator.FromHtml(TextColor);
                    item.TileStyle.BackColor = ColorTranslator.FromHtml(BackColor1);
                    item.TileStyle.BackColor2 = ColorTranslator.FromHtml(BackColor2);
                    // Borders match BackColor1 only for rounded tiles, the same rule
                    // GetItemTemplate uses, so a reset tile matches a freshly built one.
                    item.TileStyle.BorderColor = (ProductCornerType == CornerType.圆角) ? ColorTranslator.FromHtml(BackColor1) : Color.Transparent;
                    item.TileStyle.BorderColor2 = (ProductCornerType == CornerType.圆角) ? ColorTranslator.FromHtml(BackColor1) : Color.Transparent;
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Paints only a transparent solid border around the whole control.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, Width, Height);
            ControlPaint.DrawBorder(e.Graphics, rect, Color.Transparent, ButtonBorderStyle.Solid);
        }


        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, stops before reading Global configuration.
            if (DesignMode) return;
            string template = Global.Instance.GlobalConfigStringValue("product_json_template");
            if (string.IsNullOrEmpty(template))
            {
                // With no template configured, a default ProductItem is serialized so that both
                // cases go through the same deserialize path.
                template = JsonUtils.Serialize(new ProductItem());
            }
            ProductItem item = JsonUtils.Deserialize<ProductItem>(template);
            RefreshUi(item);
            // Starts on page 1 after the template has set the layout values that Rows and PageSize
            // depend on.
            PageNumber = 1;
        }

        /// <summary>
        /// 更新UI界面
        /// </summary>
        /// <param name="item"></param>
        public void RefreshUi(ProductItem item)
        {
            this.FontSize = item.ProductFont;
            // Columns is set before ItemWidth on purpose: a width of zero or less falls back to
            // ContentWidth / _columns, which needs the new column count.
            this.Columns = item.Columns;
            this.ItemWidth = item.ItemWidth;
            this.ItemHeight = item.ItemHeight;
            this.BackColor1 = item.BackColor1;
            this.BackColor2 = item.BackColor2;
            this.TextColor = item.TextColor;
            this.PagerColor1 = item.PagerColor1;
            this.PagerColor2 = item.PagerColor2;
            this.ShowType = item.ShowType;
            this.SaleClearColor = item.SaleClearColor;
            this.SaleClearFont = item.SaleClearFont;
            this.SaleClearTextColor = item.SaleClearTextColor;
            this.SaleStopColor = item.SaleStopColor;
            this.SaleClearNotifyColor = item.SaleClearNotifyColor;

            /**
             * 增加了选择底色设置 
             * 增加了字体
             * 增加了字体颜色设置
             */
            this.SelBackColor = item.SelBackColor;
            this.SelTextColor = item.SelTextColor;
            this.SelProductFont = item.SelProductFont;
            this.ProductCornerType = item.ProductCornerType;
            // Called after every property has been copied from the template.
            UpdateTemplate();
        }

        private void UpdateTemplate()
        {
        }

        /// <summary>
        /// Builds one tile with the current style values. A caller must run RefreshUi first so that
        /// ItemWidth, ItemHeight and the colours hold template values.
        /// </summary>
        private MetroTileItem GetItemTemplate()
        {
            MetroTileItem item = new MetroTileItem();
            // Negative side padding lets the text use almost the full tile width.
            item.TileStyle.PaddingLeft = item.TileStyle.PaddingRight = -2;
            item.EnableMarkup = true;
            item.OptionGroup = "Dish";
            item.TileStyle.Font = itemPanel.Font;
            item.TileStyle.TextAlignment = eStyleTextAlignment.Center;
            item.TileStyle.TextLineAlignment = eStyleTextAlignment.Near;
            item.TitleTextAlignment = ContentAlignment.BottomCenter;
            item.TileStyle.TextColor = ColorTranslator.FromHtml(TextColor);
            item.TitleTextColor = ColorTranslator.FromHtml(TextColor);
            item.TileStyle.BackColor = ColorTranslator.FromHtml(BackColor1);
            item.TileStyle.BackColor2 = ColorTranslator.FromHtml(BackColor1);
            item.TileStyle.BorderColor = Color.Transparent;
            item.TileStyle.BorderColor2 = Color.Transparent;
            item.TileStyle.BorderWidth = 1;
            item.TileStyle.CornerDiameter = 8;
            // Maps the configured corner style to the library's corner type. Only the rounded
            // style gets a border in BackColor1, and the others keep the transparent border set
            // above.
            switch (ProductCornerType)
            {
                case CornerType.默认:
                    item.TileStyle.CornerType = eCornerType.Square;
                    break;
                case CornerType.圆角:
                    item.TileStyle.CornerType = eCornerType.Rounded;
                    item.TileStyle.BorderColor = ColorTranslator.FromHtml(BackColor1);
                    item.TileStyle.BorderColor2 = ColorTranslator.FromHtml(BackColor1);
                    break;
                case CornerType.棱角:
                    item.TileStyle.CornerType = eCornerType.Diagonal;
                    break;
            }
            item.TileSize = new Size(ItemWidth, ItemHeight);
            // Every tile, pager tiles included, sends clicks to OnItemMouseDown, which tells them
            // apart by the entity's ProductName.
            item.MouseDown += OnItemMouseDown;
            return item;
        }

        //选择事件
        private void OnItemMouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button acts. The Enter key path builds its event args with
            // MouseButtons.Left so that it passes this check.
            if (e.Button == MouseButtons.Left)
            {
                MetroTileItem item = (MetroTileItem)sender;
                FoodMaterialDetailEntity entity = item.Tag as FoodMaterialDetailEntity;
                switch (entity.ProductName)
                {
                    // Pager entries carry their target page number as text in Memo. Paging rebinds
                    // the stored list, which rebuilds every tile and clears the keyboard
                    // highlight.
                    case "__PREV__":
                        int page1 = 1;
                        int.TryParse(entity.Memo, out page1);
                        PageNumber = page1;
                        BindDataSource(_dataSource);
                        break;
                    case "__NEXT__":
                        int page2 = 1;
                        int.TryParse(entity.Memo, out page2);
                        PageNumber = page2;
                        BindDataSource(_dataSource);
                        break;
                    // A product tile is marked maroon right away, the same colour BindDataSource
                    // uses for ids in SelectedIds, and listeners then get the entity.
                    default:
                        item.TileStyle.BackColor = Color.Maroon;
                        item.TileStyle.BackColor2 = Color.Maroon;
                        OnProductCheckedChanged(new FoodMaterialEventArgs(entity));
                        break;
                }
            }
        }

        /// <summary>
        /// Raised with the picked entity whenever a product tile, not a pager tile, is clicked or
        /// activated with Enter.
        /// </summary>
        public event FoodMaterialEventHandler FoodMaterialCheckedChanged;
        protected virtual void OnProductCheckedChanged(FoodMaterialEventArgs e)
        {
            FoodMaterialCheckedChanged?.Invoke(this, e);
        }

        #region 1、数据绑定

        /// <summary>
        /// Rebuilds the whole grid from scratch. The saved list, the action and a reset selection
        /// are stored first so that later pager clicks and keys work on this data.
        /// </summary>
        public void BindDataSource(List<FoodMaterialDetailEntity> dataSource, KeyboardAction action = KeyboardAction.None)
        {
            /**
             * 保存动作和数据状态
             */
            _dataSource = dataSource;
            _action = action;
            _index = 0;
            _curr = null;
            LOGGER.Trace("单品绑定操作<{0},{1}>", _action.ToString(), _dataSource == null ? 0 : _dataSource.Count);

            if (_dataSource == null)
            {
                _dataSource = new List<FoodMaterialDetailEntity>();
            }

            if (SelectedIds == null)
            {
                SelectedIds = new List<string>();
            }

            // TotalCount counts the raw entries, while the list that actually gets paged is the
            // merged one built below.
            TotalCount = _dataSource.Count;
            // Example: a 461-pixel-high control with ItemHeight 70 gives Rows 6, and with Columns
            // 4 that is 24 tiles per page.
            PageSize = (Rows * Columns);

            // Old tiles are dropped before the font is set and the new page is built, so only one
            // ItemContainer ever exists. The keyboard code reads Items[0] and relies on this.
            itemPanel.Items.Clear();
            itemPanel.Font = GetSystemFont(_fontSize);
            // Pager entries are merged in before paging, with the rows and columns passed along,
            // so each page slice can hold its own pager tiles.
            List<FoodMaterialDetailEntity> fs = ProductSelectMerge.Merge(Rows, Columns, _dataSource);
            List<FoodMaterialDetailEntity> items = ListPager(fs); //当前页
            // A horizontal multi-line container wraps tiles into rows. With ItemSpacing 0, Columns
            // tiles per row matches the grid the Up and Down keys assume.
            ItemContainer ic = new ItemContainer()
            {
                MultiLine = true,
                ItemSpacing = 0,
                LayoutOrientation = eOrientation.Horizontal
            };
            foreach (FoodMaterialDetailEntity entity in items)
            {
                MetroTileItem item = GetItemTemplate();
                // The tile's Name is the spec id. Enter logs this value and SelectedIds is
                // compared against it.
                item.Name = entity.SpecId;
                item.Checked = false;
                item.Tag = entity;
                switch (entity.ProductName)
                {
                    case "__PREV__":
                        item.Image = POSV.Properties.Resources.left; //点击上一页
                        item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                        item.TileStyle.BackColor = ColorTranslator.FromHtml(PagerColor1);
                        item.TileStyle.BackColor2 = ColorTranslator.FromHtml(PagerColor2);
                        break;
                    case "__NEXT__":
                        item.Image = POSV.Properties.Resources.right; //点击下一页
                        item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                        item.TileStyle.BackColor = ColorTranslator.FromHtml(PagerColor1);
                        item.TileStyle.BackColor2 = ColorTranslator.FromHtml(PagerColor2);
                        break;
                    default:
                        item.TitleText = entity.PackUnitName;
                        // Text is the product name plus the spec name in brackets when one exists,
                        // for example "Tea" with spec "Large" shows "Tea[Large]".
                        item.Text = $"{entity.ProductName}";
                        if (!string.IsNullOrEmpty(entity.SpecName))
                        {
                            item.Text += $"[{entity.SpecName}]";
                        }
                        // Tiles whose spec id is already in SelectedIds are drawn maroon, so a
                        // selection stays visible after paging.
                        if (SelectedIds.Contains(entity.SpecId))
                        {
                            item.TileStyle.BackColor = Color.Maroon;
                            item.TileStyle.BackColor2 = Color.Maroon;
                        }
                        break;
                }
                ic.SubItems.Add(item);
            }
            itemPanel.Items.Add(ic);
            itemPanel.Invalidate();
        }

        #endregion

        #region 2、分页

        /// <summary>
        /// Returns the slice for PageNumber. Example: PageNumber 2 and PageSize 24 skip 24 entries
        /// and take the next 24. Enumerable.Skip treats zero or negative counts as no skip, so
        /// PageNumber 0 yields the first slice.
        /// </summary>
        public List<FoodMaterialDetailEntity> ListPager(List<FoodMaterialDetailEntity> data)
        {
            List<FoodMaterialDetailEntity> currentPage = new List<FoodMaterialDetailEntity>(); //当前page
            currentPage.AddRange((data.Skip((PageNumber - 1) * PageSize)).Take(PageSize));
            return currentPage;
        }

        #endregion

        #region 当前页

        /// <summary>
        /// 数据展示类型
        /// </summary>
        public ProductShowType ShowType
        {
            get { return _showType; }
            set { _showType = value; }
        }

        /// <summary>
        /// 菜品项目高度
        /// </summary>
        public int ItemHeight
        {
            get
            {
                return _itemHeight;
            }
            set
            {
                // Values of zero or less fall back to 70, which keeps the division in Rows valid.
                _itemHeight = (value <= 0 ? 70 : value);
            }
        }
        /// <summary>
        /// 菜品项目宽度
        /// </summary>
        public int ItemWidth
        {
            get
            {
                return _itemWidth;
            }
            set
            {
                // A width of zero or less makes the tiles fill the control: for example, a control
                // 631 pixels wide with 4 columns gives 157.
                if (value <= 0)
                {
                    _itemWidth = ContentWidth / _columns;
                    return;
                }
                _itemWidth = value;
            }
        }

        /// <summary>
        /// 菜品项目字体
        /// </summary>
        public SystemFont FontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; }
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
        /// 字体颜色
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

        public int ContentWidth
        {
            get
            {
                return Width;
            }
        }

        public int ContentHeight
        {
            get
            {
                return Height;
            }
        }

        public string PagerColor1
        {
            get
            {
                return _pagerColor1;
            }
            set
            {
                _pagerColor1 = value;
            }
        }

        public string PagerColor2
        {
            get
            {
                return _pagerColor2;
            }
            set
            {
                _pagerColor2 = value;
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
        /// <summary>
        /// 页大小
        /// </summary>
        public int PageSize { get; private set; }
        /// <summary>
        /// 分页数量
        /// </summary>
        public int PageCount
        {
            get
            {
                if (PageSize > 0)
                {
                    // Ceiling division: 25 entries at a page size of 12 give (25 + 11) / 12 = 3
                    // pages. A page size of 0 yields 0 instead of dividing by zero.
                    return (TotalCount + PageSize - 1) / PageSize;
                }
                return 0;
            }
        }
        /// <summary>
        /// 当前页码
        /// </summary>
        public int PageNumber { get; set; }
        /// <summary>
        /// 所有数据数量
        /// </summary>
        public int TotalCount { get; private set; }
        /// <summary>
        /// 横向数量
        /// </summary>
        public int Columns
        {
            get
            {
                return _columns;
            }
            set
            {
                // Values of zero or less become 1, so the ItemWidth fallback never divides by
                // zero.
                _columns = value <= 0 ? 1 : value;
            }
        }

        public int Rows
        {
            get
            {
                // Whole rows that fit in the current height. It is computed on every read, so
                // resizing the control changes PageSize on the next bind.
                return Height / ItemHeight;
            }
        }

        /// <summary>
        /// 是否有上一页
        /// </summary>
        public bool HasPreviousPage
        {
            get
            {
                return PageNumber > 1;
            }
        }

        /// <summary>
        /// 是否有下一页
        /// </summary>
        public bool HasNextPage
        {
            get
            {
                // Compares against PageCount, which is based on the raw TotalCount rather than the
                // merged list that holds pager entries.
                return PageNumber < PageCount;
            }
        }
        /// <summary>
        /// 沽清时的背景色颜色 16进制的html
        /// </summary>
        public string SaleClearColor { get; set; }
        /// <summary>
        /// 商品沽清时显示的备注颜色
        /// </summary>
        public string SaleClearNotifyColor { get; set; }
        /// <summary>
        /// 商品沽清时字体颜色 16进制的html
        /// </summary>
        public string SaleClearTextColor { get; set; }
        /// <summary>
        /// 商品沽清时字体大小 12号 16号 等
        /// </summary>
        public SystemFont SaleClearFont { get; set; }
        /// <summary>
        /// 商品售完按钮禁用时的颜色
        /// </summary>
        public string SaleStopColor { get; set; }

        /// <summary>
        /// 商品选择底色
        /// </summary>
        public string SelBackColor { get; set; }

        /// <summary>
        /// 商品选择字体颜色
        /// </summary>
        public string SelTextColor { get; set; }

        /// <summary>
        /// 商品选择字体
        /// </summary>
        public SystemFont SelProductFont { get; set; }

        /// <summary>
        /// 选中的菜品规格ID 
        /// </summary>
        public List<string> SelectedIds { get; set; }
        #endregion
    }
}
