/*
 * Shows a page of product tiles in a DotNetBar item panel, where a left click or an Enter key
 * raises ProductCheckedChanged for the product, or turns the page when the tile is one of the
 * "__PREV__"/"__NEXT__" entries. OnLoad applies a ProductItem style template from global config
 * through RefreshUi and sets PageNumber to 1. BindDataSource then merges and pages the list and
 * builds one tile per entry. Three message topics arrive through MsgEvent: "product:changed"
 * restyles and rebinds, "sale:clear:changed" restyles one tile, and "product:keyboard" moves a
 * highlighted selection. The keyboard handler shares _index and _curr with BindDataSource, which
 * resets both on every rebind.
 */
namespace POSV.Component
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Metro;
    using NLog;
    using POSV.Bean;
    using POSV.Entity;
    using POSV.MessageEvent;
    using POSV.ShoppingCart;
    using POSV.Utils;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Tile grid control. Its style properties are only read when tiles are built or restyled, so
    /// changing a property takes effect on the next BindDataSource or style update.
    /// </summary>
    [ToolboxItem(true)]
    public class ProductControl : BaseUserControl
    {
        /// <summary>
        /// Win32 call that moves the mouse cursor to screen coordinates. It is used only by the
        /// Enter key so that the pointer sits over the tile being activated.
        /// </summary>
        [DllImport("User32.dll", CharSet=CharSet.Auto, CallingConvention=CallingConvention.StdCall)]
        private static extern bool SetCursorPos(int x, int y);
        /// <summary>
        /// Full unpaged product list from the last bind, kept so page turns and config reloads can
        /// rebind it; BindDataSource swaps null for an empty list.
        /// </summary>
        private List<ProductExt> _dataSource;
        /// <summary>
        /// Last keyboard action, written by BindDataSource and by parsing the message in
        /// ProductKeyboardEventNotify.
        /// </summary>
        private KeyboardAction _action;
        /// <summary>
        /// Position of the highlighted tile within the single ItemContainer's SubItems;
        /// BindDataSource resets it to 0.
        /// </summary>
        private int _index;
        /// <summary>
        /// Highlighted tile, or null when nothing is selected since the last bind; Enter does
        /// nothing while it is null.
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroTileItem _curr;
        private POSV.Bean.ProductShowType _showType;
        private int _itemHeight;
        private int _itemWidth;
        private SystemFont _fontSize;
        private string _backColor1;
        private string _backColor2;
        private string _textColor;
        private string _pagerColor1;
        private string _pagerColor2;
        private bool _autoPager;
        /// <summary>
        /// Backing field shared by Columns and ItemWidth; the ItemWidth setter can overwrite it
        /// with how many tiles of that width fit across.
        /// </summary>
        private int _columns;
        private System.ComponentModel.IContainer components;
        private ItemPanel itemPanel;

        /// <summary>
        /// Raised with the tile's ProductExt when a non-pager tile is clicked or activated with
        /// Enter.
        /// </summary>
        public event ProductEventHandler ProductCheckedChanged;

        /// <summary>
        /// Looks up the sale-clear record for a product id in the shared SaleClearUtils map;
        /// returns null when the id has no entry, which UpdateSaleClear treats as "leave the tile
        /// as is".
        /// </summary>
        private SaleClear getSaleClear(string productId)
        {
            SaleClear clear = null;
            if (SaleClearUtils.Instance.Maps.ContainsKey(productId))
            {
                clear = SaleClearUtils.Instance.Maps[productId];
            }
            return clear;
        }

        /// <summary>
        /// Handles "product:changed": only a ProductItem payload is used, the "product" config is
        /// reloaded, the new style is applied, and the current list is rebound so every tile is
        /// rebuilt with it.
        /// </summary>
        protected void ProductChangedEventNotify(object sender, POSV.MessageEvent.MsgEventArgs args)
        {
            if (args.Data is POSV.Bean.ProductItem)
            {
                POSV.Bean.ProductItem item = args.Data as POSV.Bean.ProductItem;
                Global.Instance.ReloadConfig("product");
                this.RefreshUi(item);
                this.BindDataSource(this._dataSource, KeyboardAction.None);
            }
        }

        /// <summary>
        /// Handles "product:keyboard". Every direction works on the one ItemContainer that
        /// BindDataSource puts at Items[0]: it removes the old tile's highlight, moves _index, and
        /// highlights the new tile. A failed parse leaves _action at the enum's default value.
        /// </summary>
        protected void ProductKeyboardEventNotify(object sender, POSV.MessageEvent.MsgEventArgs args)
        {
            if ((args != null) && (args.Data != null))
            {
                Enum.TryParse<KeyboardAction>(args.Data.ToString(), out this._action);
                switch (this._action)
                {
                    // Up steps one position back in the container's order; with a single tile that
                    // tile is simply highlighted at index 0.
                    case KeyboardAction.Up:
                        if (this.itemPanel.Items.Count <= 0)
                        {
                            break;
                        }
                        ItemContainer upContainer = this.itemPanel.Items[0] as ItemContainer;
                        if (upContainer.SubItems.Count == 1)
                        {
                            this._index = 0;
                            this._curr = upContainer.SubItems[this._index] as MetroTileItem;
                            this.UpdateSelectedStyle(this._curr);
                        }
                        // At index 0 there is nothing before it, so the highlight stays where it
                        // is.
                        if ((this._index - 1) >= 0)
                        {
                            MetroTileItem upItem = upContainer.SubItems[this._index] as MetroTileItem;
                            this.ResetMetroTileItemStyle(upItem);
                            this._index--;
                            this._curr = upContainer.SubItems[this._index] as MetroTileItem;
                            this.UpdateSelectedStyle(this._curr);
                        }
                        break;

                    // Down steps one position forward. Because a rebind leaves _index at 0 with
                    // nothing highlighted, the first Down highlights the tile at index 1; Search
                    // is what highlights index 0.
                    case KeyboardAction.Down:
                        if (this.itemPanel.Items.Count <= 0)
                        {
                            break;
                        }
                        ItemContainer downContainer = this.itemPanel.Items[0] as ItemContainer;
                        int count = downContainer.SubItems.Count;
                        if (count == 1)
                        {
                            this._index = 0;
                            this._curr = downContainer.SubItems[this._index] as MetroTileItem;
                            this.UpdateSelectedStyle(this._curr);
                        }
                        // The move is skipped on the last tile. Example: 12 tiles with _index 11
                        // gives 12 < 12 false.
                        if ((this._index + 1) < count)
                        {
                            MetroTileItem downItem = downContainer.SubItems[this._index] as MetroTileItem;
                            this.ResetMetroTileItemStyle(downItem);
                            this._index++;
                            this._curr = downContainer.SubItems[this._index] as MetroTileItem;
                            this.UpdateSelectedStyle(this._curr);
                        }
                        break;

                    // Left jumps back by Columns positions. Example: Columns 6 and _index 8 gives
                    // 8 - 6 = 2; at _index 4, 4 - 6 < 0, so nothing moves.
                    case KeyboardAction.Left:
                        if (this.itemPanel.Items.Count <= 0)
                        {
                            break;
                        }
                        ItemContainer leftContainer = this.itemPanel.Items[0] as ItemContainer;
                        if (leftContainer.SubItems.Count == 1)
                        {
                            this._index = 0;
                            this._curr = leftContainer.SubItems[this._index] as MetroTileItem;
                            this.UpdateSelectedStyle(this._curr);
                        }
                        if ((this._index - this.Columns) >= 0)
                        {
                            MetroTileItem leftItem = leftContainer.SubItems[this._index] as MetroTileItem;
                            this.ResetMetroTileItemStyle(leftItem);
                            this._index -= this.Columns;
                            this._curr = leftContainer.SubItems[this._index] as MetroTileItem;
                            this.UpdateSelectedStyle(this._curr);
                        }
                        break;

                    // Right jumps forward by Columns positions. Example: 12 tiles, Columns 6,
                    // _index 2 gives 8 < 12, so the move happens; from _index 8, 14 is out of
                    // range and the move is skipped.
                    case KeyboardAction.Right:
                        if (this.itemPanel.Items.Count <= 0)
                        {
                            break;
                        }
                        ItemContainer rightContainer = this.itemPanel.Items[0] as ItemContainer;
                        int rightCount = rightContainer.SubItems.Count;
                        if (rightCount == 1)
                        {
                            this._index = 0;
                            this._curr = rightContainer.SubItems[this._index] as MetroTileItem;
                            this.UpdateSelectedStyle(this._curr);
                        }
                        if ((this._index + this.Columns) < rightCount)
                        {
                            MetroTileItem rightItem = rightContainer.SubItems[this._index] as MetroTileItem;
                            this.ResetMetroTileItemStyle(rightItem);
                            this._index += this.Columns;
                            this._curr = rightContainer.SubItems[this._index] as MetroTileItem;
                            this.UpdateSelectedStyle(this._curr);
                        }
                        break;

                    // Search puts the highlight on the first tile of the page, if there is one,
                    // without clearing the style of any earlier highlight.
                    case KeyboardAction.Search:
                        if (this.itemPanel.Items.Count > 0)
                        {
                            ItemContainer firstContainer = this.itemPanel.Items[0] as ItemContainer;
                            if (firstContainer.SubItems.Count > 0)
                            {
                                this._index = 0;
                                this._curr = firstContainer.SubItems[this._index] as MetroTileItem;
                                this.UpdateSelectedStyle(this._curr);
                            }
                            LOGGER.Info(">>>>>*****>>>>>{0}", new object[] { (this._curr != null) ? ((BaseItem) this._curr).Text : "&&&&&" });
                        }
                        break;

                    // Enter simulates a left click on the highlighted tile, so it takes the same
                    // path as a mouse click: pager tiles turn the page and product tiles raise
                    // ProductCheckedChanged.
                    case KeyboardAction.Enter:
                    {
                        LOGGER.Info(">>>>>*****>>>>>Enter>>>>{0}", new object[] { (this._curr == null) ? "" : ((BaseItem) this._curr).Name });
                        if (this._curr != null)
                        {
                            // The tile's display rectangle is converted to screen coordinates, and
                            // half the tile size is added to get its centre. Example: screen left
                            // 100 and width 90 give x = 145.
                            Rectangle rectangle = base.RectangleToScreen(((BaseItem) this._curr).DisplayRectangle);
                            int x = rectangle.Left + (this._curr.TileSize.Width / 2);
                            int y = rectangle.Top + (this._curr.TileSize.Height / 2);
                            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
                            // The cursor is moved only on Windows NT platforms, where User32
                            // exists. The click itself does not depend on the move, because
                            // OnItemMouseDown only checks the button.
                            if (Environment.OSVersion.Platform == PlatformID.Win32NT) SetCursorPos(x, y);
                            LOGGER.Info(">>>>>*****>>>>>{0},{1}", x, y);
                            this.OnItemMouseDown(this._curr, e);
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Default style values are stored before InitializeComponent. The control then subscribes
        /// to the three message topics for the rest of its life.
        /// </summary>
        public ProductControl()
        {
            this._showType = POSV.Bean.ProductShowType.全称和零售价;
            this._itemHeight = 70;
            this._itemWidth = 90;
            this._backColor1 = ColorTranslator.ToHtml(Color.DimGray);
            this._backColor2 = ColorTranslator.ToHtml(Color.DimGray);
            this._textColor = ColorTranslator.ToHtml(Color.White);
            this._pagerColor1 = ColorTranslator.ToHtml(Color.DimGray);
            this._pagerColor2 = ColorTranslator.ToHtml(Color.DimGray);
            this._autoPager = true;
            this._columns = 1;
            this.ProductCornerType = POSV.Bean.CornerType.圆角;
            this.InitializeComponent();
            base.BackColor = Color.Transparent;
            MsgEvent.Receive("product:changed", new EventHandler<POSV.MessageEvent.MsgEventArgs>(this.ProductChangedEventNotify), null);
            MsgEvent.Receive("sale:clear:changed", new EventHandler<POSV.MessageEvent.MsgEventArgs>(this.SaleClearChangedEventNotify), null);
            MsgEvent.Receive("product:keyboard", new EventHandler<POSV.MessageEvent.MsgEventArgs>(this.ProductKeyboardEventNotify), null);
        }

        /// <summary>
        /// Rebuilds every tile from the whole list for the current PageNumber. Selection is reset
        /// because old tile indexes no longer apply.
        /// </summary>
        public void BindDataSource(List<ProductExt> dataSource, KeyboardAction action = KeyboardAction.None)
        {
            this._dataSource = dataSource;
            this._action = action;
            this._index = 0;
            this._curr = null;
            LOGGER.Trace("单品绑定操作<{0},{1}>", new object[] { this._action, (this._dataSource == null) ? 0 : this._dataSource.Count });
            if (this._dataSource == null)
            {
                this._dataSource = new List<ProductExt>();
            }
            // PageSize is recomputed from the current height and column count on every bind.
            // Example: height 461, ItemHeight 70 and Columns 6 give 6 * 6 = 36 per page.
            this.TotalCount = this._dataSource.Count;
            this.PageSize = this.Rows * this.Columns;
            this.itemPanel.Items.Clear();
            this.itemPanel.Font = GetSystemFont(this._fontSize);
            // The merged list from ProductMerge.Merge is what gets paged; the
            // "__PREV__"/"__NEXT__" entries handled below come from that list.
            List<ProductExt> list = ProductMerge.Merge(this.Rows, this.Columns, this._dataSource, false);
            List<ProductExt> list2 = this.ListPager(list);
            // All tiles go into one multiline horizontal container, so they wrap by width into
            // rows. The keyboard and sale-clear handlers rely on this single container at
            // Items[0].
            ItemContainer container = new ItemContainer {
                MultiLine = true,
                ItemSpacing = 0,
                LayoutOrientation = eOrientation.Horizontal
            };
            foreach (ProductExt ext in list2)
            {
                // Each product's sale-clear record is refreshed from the shared map at bind time
                // and stored on the entity for UpdateSaleClear.
                ext.SaleClear = this.getSaleClear(ext.Id);
                MetroTileItem item = this.GetItemTemplate();
                // The tile name is the product id, which lets SaleClearChangedEventNotify find a
                // tile by ProductId through SubItems.Contains.
                item.Name = ext.Id;
                item.Checked = false;
                item.Tag = ext;
                switch (ext.Name)
                {
                    // Pager tiles show only an arrow image on the pager colours, and get no
                    // promotion or sale-clear styling.
                    case "__PREV__":
                        item.Image = POSV.Properties.Resources.left;
                        item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                        item.TileStyle.BackColor = ColorTranslator.FromHtml(this.PagerColor1);
                        item.TileStyle.BackColor2 = ColorTranslator.FromHtml(this.PagerColor2);
                        break;

                    case "__NEXT__":
                        item.Image = POSV.Properties.Resources.right;
                        item.ImageTextAlignment = ContentAlignment.MiddleCenter;
                        item.TileStyle.BackColor = ColorTranslator.FromHtml(this.PagerColor1);
                        item.TileStyle.BackColor2 = ColorTranslator.FromHtml(this.PagerColor2);
                        break;

                    // Product tiles always show the name; the two price show types also put the
                    // price in TitleText.
                    default:
                        switch (this.ShowType)
                        {
                            case POSV.Bean.ProductShowType.品项全称:
                            case POSV.Bean.ProductShowType.品项简称:
                                item.Text = ext.Name;
                                break;

                            case POSV.Bean.ProductShowType.全称和零售价:
                            case POSV.Bean.ProductShowType.简称和零售价:
                                item.TitleText = string.Concat(new object[] { ext.Price });
                                item.Text = ext.Name;
                                break;
                        }
                        // Promotion is applied before sale-clear, so when the entity has a
                        // sale-clear record, UpdateSaleClear overwrites or clears the promotion's
                        // notification mark.
                        this.UpdatePromotion(item, ext);
                        this.UpdateSaleClear(item, ext);
                        break;
                }
                container.SubItems.Add(item);
            }
            this.itemPanel.Items.Add(container);
            this.itemPanel.Invalidate();
        }

        /// <summary>
        /// Marks a tile that has a special promotion price with a red top-left mark. When the tile
        /// has a title, the title price is also replaced with the promotion price formatted by
        /// StringUtils. Tiles whose show type sets no title keep only the mark.
        /// </summary>
        public void UpdatePromotion(DevComponents.DotNetBar.Metro.MetroTileItem item, ProductExt entity)
        {
            try
            {
                Tuple<bool, decimal> specPromotionPrice = POSV.ShoppingCart.PromotionEngine.Instance.GetSpecPromotionPrice(entity);
                if (specPromotionPrice.Item1)
                {
                    if (!string.IsNullOrEmpty(item.TitleText))
                    {
                        item.TitleText = StringUtils.FormatDataNoDigit(specPromotionPrice.Item2);
                    }
                    item.NotificationMarkColor = Color.DarkRed;
                    item.NotificationMarkText = "促";
                    item.NotificationMarkSize = 20;
                    item.NotificationMarkPosition = eNotificationMarkPosition.TopLeft;
                }
                else
                {
                    // Without a promotion, any mark is cleared by setting its text to empty and
                    // its size to 0.
                    item.TitleTextColor = ColorTranslator.FromHtml(this.TextColor);
                    item.NotificationMarkText = string.Empty;
                    item.NotificationMarkSize = 0;
                    item.NotificationMarkPosition = eNotificationMarkPosition.TopLeft;
                }
            }
            catch (Exception exception)
            {
                // A failing promotion lookup is logged, and the tile keeps whatever style it had,
                // so one product cannot stop the whole bind.
                LOGGER.Error(exception, "加载商品块:获取商品促销信息异常！");
            }
        }

        /// <summary>
        /// Styles a tile from its sale-clear record. A null record leaves the tile untouched and
        /// skips Refresh.
        /// </summary>
        public void UpdateSaleClear(DevComponents.DotNetBar.Metro.MetroTileItem item, ProductExt entity)
        {
            if (entity.SaleClear != null)
            {
                // A record counts as active only when StopFlag is 0 and it is not frozen.
                if ((entity.SaleClear.StopFlag == 0) && !entity.SaleClear.Frozen)
                {
                    item.TileStyle.Font = GetSystemFont(this.SaleClearFont);
                    // When the quantity is positive, the tile uses the sale-clear colours and its
                    // mark shows the remaining quantity. When it is zero or negative, the tile
                    // uses the stop colour and a fixed mark.
                    if (entity.SaleClear.Quantity > decimal.Zero)
                    {
                        item.TileStyle.TextColor = ColorTranslator.FromHtml(this.SaleClearTextColor);
                        item.TitleTextColor = ColorTranslator.FromHtml(this.SaleClearTextColor);
                        item.TileStyle.BackColor = ColorTranslator.FromHtml(this.SaleClearColor);
                        item.TileStyle.BackColor2 = ColorTranslator.FromHtml(this.SaleClearColor);
                        item.TileStyle.BorderColor = Color.Transparent;
                        item.TileStyle.BorderColor2 = Color.Transparent;
                        item.NotificationMarkColor = ColorTranslator.FromHtml(this.SaleClearNotifyColor);
                        item.NotificationMarkText = entity.SaleClear.Quantity.ToString();
                        item.NotificationMarkSize = 20;
                    }
                    else
                    {
                        item.TileStyle.TextColor = ColorTranslator.FromHtml(this.SaleClearTextColor);
                        item.TitleTextColor = ColorTranslator.FromHtml(this.SaleClearTextColor);
                        item.TileStyle.BackColor = ColorTranslator.FromHtml(this.SaleStopColor);
                        item.TileStyle.BackColor2 = ColorTranslator.FromHtml(this.SaleStopColor);
                        item.TileStyle.BorderColor = Color.Transparent;
                        item.TileStyle.BorderColor2 = Color.Transparent;
                        item.NotificationMarkColor = ColorTranslator.FromHtml(this.SaleClearNotifyColor);
                        item.NotificationMarkText = "停";
                        item.NotificationMarkSize = 20;
                    }
                }
                else
                {
                    // An inactive record restores the normal text and background colours and
                    // removes the mark. The font set for active records is not reset here.
                    item.TileStyle.TextColor = ColorTranslator.FromHtml(this.TextColor);
                    item.TitleTextColor = ColorTranslator.FromHtml(this.TextColor);
                    item.TileStyle.BackColor = ColorTranslator.FromHtml(this.BackColor1);
                    item.TileStyle.BackColor2 = ColorTranslator.FromHtml(this.BackColor2);
                    item.TileStyle.BorderColor = Color.Transparent;
                    item.TileStyle.BorderColor2 = Color.Transparent;
                    item.NotificationMarkText = string.Empty;
                    item.NotificationMarkSize = 0;
                }
                item.Refresh();
            }
        }

        /// <summary>
        /// Returns one page of the list. Example: PageNumber 2 and PageSize 36 skip the first 36
        /// entries and take up to the next 36; the last page can be shorter.
        /// </summary>
        public List<ProductExt> ListPager(List<ProductExt> data)
        {
            List<ProductExt> list = new List<ProductExt>();
            list.AddRange(Enumerable.Take<ProductExt>(Enumerable.Skip<ProductExt>(Enumerable.ToList<ProductExt>(data), (this.PageNumber - 1) * this.PageSize), this.PageSize));
            return list;
        }

        /// <summary>
        /// Standard designer dispose pattern: it releases the components container before disposing
        /// the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one blank tile from the current style properties. Callers then fill in text, tag
        /// and images.
        /// </summary>
        private MetroTileItem GetItemTemplate()
        {
            // The negative side padding widens the text area. Every tile shares the "Dish" option
            // group.
            MetroTileItem tile = new MetroTileItem {
                TileStyle = { 
                    PaddingLeft = -2,
                    PaddingRight = -2,
                    Font = this.itemPanel.Font
                },
                EnableMarkup = true,
                OptionGroup = "Dish"
            }; //新增菜品模板
            // Name-only types centre the text both ways. Name-and-price types put the name at the
            // top and the TitleText price at the bottom centre.
            switch (this.ShowType)
            {
                case POSV.Bean.ProductShowType.品项全称:
                case POSV.Bean.ProductShowType.品项简称:
                    tile.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                    tile.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;
                    break;

                case POSV.Bean.ProductShowType.全称和零售价:
                case POSV.Bean.ProductShowType.简称和零售价:
                    tile.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                    tile.TileStyle.TextLineAlignment = eStyleTextAlignment.Near;
                    tile.TitleTextAlignment = ContentAlignment.BottomCenter;
                    break;
            }
            tile.TileStyle.TextColor = ColorTranslator.FromHtml(this.TextColor);
            tile.TitleTextColor = ColorTranslator.FromHtml(this.TextColor);
            tile.TileStyle.BackColor = ColorTranslator.FromHtml(this.BackColor1);
            tile.TileStyle.BackColor2 = ColorTranslator.FromHtml(this.BackColor1);
            tile.TileStyle.BorderColor = Color.Transparent;
            tile.TileStyle.BorderColor2 = Color.Transparent;
            tile.TileStyle.BorderWidth = 1;
            tile.TileStyle.CornerDiameter = 8;
            // Corner mapping as the code has it: 默认 gives square corners, 圆角 gives rounded
            // corners with a border in BackColor1, and 棱角 gives diagonal corners.
            switch (this.ProductCornerType)
            {
                case POSV.Bean.CornerType.默认:
                    tile.TileStyle.CornerType = eCornerType.Square;
                    break;

                case POSV.Bean.CornerType.圆角:
                    tile.TileStyle.CornerType = eCornerType.Rounded;
                    tile.TileStyle.BorderColor = ColorTranslator.FromHtml(this.BackColor1);
                    tile.TileStyle.BorderColor2 = ColorTranslator.FromHtml(this.BackColor1);
                    break;

                case POSV.Bean.CornerType.棱角:
                    tile.TileStyle.CornerType = eCornerType.Diagonal;
                    break;
            }
            // The tile size comes from ItemWidth and ItemHeight, which have already been adjusted
            // by their setters to fit the control.
            tile.TileSize = new Size(this.ItemWidth, this.ItemHeight);
            // Every tile, pager tiles included, routes its mouse-down to OnItemMouseDown; the
            // Enter key calls the same handler.
            tile.MouseDown += new MouseEventHandler(this.OnItemMouseDown);
            return tile;
        }

        /// <summary>
        /// Designer-style layout: a docked, vertical ItemPanel fills the control. Its own keyboard
        /// navigation is off, so selection changes only through the "product:keyboard" messages.
        /// </summary>
        private void InitializeComponent()
        {
            this.itemPanel = new ItemPanel();
            base.SuspendLayout();
            this.itemPanel.BackgroundStyle.BorderColor = Color.Transparent;
            this.itemPanel.BackgroundStyle.BorderColor2 = Color.Transparent;
            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel.BackgroundStyle.CornerType = eCornerType.Square;
            this.itemPanel.ContainerControlProcessDialogKey = true;
            this.itemPanel.Dock = DockStyle.Fill;
            this.itemPanel.DragDropSupport = true;
            this.itemPanel.KeyboardNavigationEnabled = false;
            this.itemPanel.LayoutOrientation = eOrientation.Vertical;
            this.itemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel.Location = new Point(0, 0);
            this.itemPanel.MouseClientScrollEnabled = false;
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.ReserveLeftSpace = false;
            this.itemPanel.Size = new Size(0x275, 0x1cd);
            this.itemPanel.TabIndex = 0x29;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.BackColor = SystemColors.Control;
            base.Controls.Add(this.itemPanel);
            base.Name = "ProductControl";
            base.Size = new Size(0x275, 0x1cd);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Only the left button counts. A pager tile's Memo is parsed as the page to show, and the
        /// current list is rebound for that page. Any other tile raises ProductCheckedChanged with
        /// its ProductExt.
        /// </summary>
        private void OnItemMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ProductExt tag = (sender as MetroTileItem).Tag as ProductExt;
                string name = tag.Name;
                if (name != null)
                {
                    if (name == "__PREV__")
                    {
                        int num;
                        // If the Memo is not numeric, TryParse yields 0, and that becomes
                        // PageNumber.
                        int.TryParse(tag.Memo, out num);
                        this.PageNumber = num;
                        this.BindDataSource(this._dataSource, KeyboardAction.None);
                        return;
                    }
                    if (name == "__NEXT__")
                    {
                        int num2;
                        int.TryParse(tag.Memo, out num2);
                        this.PageNumber = num2;
                        this.BindDataSource(this._dataSource, KeyboardAction.None);
                        return;
                    }
                }
                // Tiles whose name is null, or is not a pager name, are treated as products.
                this.OnProductCheckedChanged(new ProductEventArgs(tag));
            }
        }

        /// <summary>
        /// Runs only at run time, not in the designer. It applies the stored style template before
        /// any bind, then starts on page 1.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!base.DesignMode)
            {
                // When no template is stored, a default ProductItem is serialised and read back,
                // so RefreshUi always gets an object with the class's defaults.
                string str = Global.Instance.GlobalConfigStringValue("product_json_template");
                if (string.IsNullOrEmpty(str))
                {
                    str = JsonUtils.Serialize(new POSV.Bean.ProductItem());
                }
                this.RefreshUi(JsonUtils.Deserialize<POSV.Bean.ProductItem>(str));//模板初始化
                this.PageNumber = 1;
            }
        }

        /// <summary>
        /// Overrides painting to draw only a transparent solid border around the whole control.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, base.Width, base.Height);
            ControlPaint.DrawBorder(e.Graphics, rect, Color.Transparent, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Raises ProductCheckedChanged only when there are subscribers.
        /// </summary>
        protected virtual void OnProductCheckedChanged(ProductEventArgs e)
        {
            if (this.ProductCheckedChanged != null)
            {
                this.ProductCheckedChanged(this, e);
            }
        }

        /// <summary>
        /// Copies every style setting from a ProductItem onto the control without rebuilding tiles.
        /// Callers rebind afterwards, as ProductChangedEventNotify does.
        /// </summary>
        public void RefreshUi(POSV.Bean.ProductItem item)
        {
            this.FontSize = item.ProductFont;
            // Columns is set before ItemWidth because the ItemWidth setter checks width × columns
            // against the control width, and may then replace Columns with how many tiles of the
            // new width fit.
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
            this.SelBackColor = item.SelBackColor;
            this.SelTextColor = item.SelTextColor;
            this.SelProductFont = item.SelProductFont;
            this.ProductCornerType = item.ProductCornerType;
            this.UpdateTemplate();
        }

        /// <summary>
        /// Removes the highlight from a tile by restoring the normal font, colours and border, then
        /// reapplies its sale-clear state. Pager tiles only get their pager background back.
        /// </summary>
        public void ResetMetroTileItemStyle(MetroTileItem item)
        {
            ProductExt tag = item.Tag as ProductExt;
            string name = tag.Name;
            if (name != null)
            {
                if (name == "__PREV__")
                {
                    item.TileStyle.BackColor = ColorTranslator.FromHtml(this.PagerColor1);
                    item.TileStyle.BackColor2 = ColorTranslator.FromHtml(this.PagerColor2);
                    return;
                }
                if (name == "__NEXT__")
                {
                    item.TileStyle.BackColor = ColorTranslator.FromHtml(this.PagerColor1);
                    item.TileStyle.BackColor2 = ColorTranslator.FromHtml(this.PagerColor2);
                    return;
                }
            }
            item.TileStyle.Font = GetSystemFont(this.FontSize);
            item.TileStyle.TextColor = ColorTranslator.FromHtml(this.TextColor);
            item.TitleTextColor = ColorTranslator.FromHtml(this.TextColor);
            item.TileStyle.BackColor = ColorTranslator.FromHtml(this.BackColor1);
            item.TileStyle.BackColor2 = ColorTranslator.FromHtml(this.BackColor2);
            // The border matches BackColor1 only for the rounded corner type, the same rule
            // GetItemTemplate uses; other types have a transparent border.
            item.TileStyle.BorderColor = (this.ProductCornerType == POSV.Bean.CornerType.圆角) ? ColorTranslator.FromHtml(this.BackColor1) : Color.Transparent;
            item.TileStyle.BorderColor2 = (this.ProductCornerType == POSV.Bean.CornerType.圆角) ? ColorTranslator.FromHtml(this.BackColor1) : Color.Transparent;
            this.UpdateSaleClear(item, tag);
        }

        /// <summary>
        /// Handles "sale:clear:changed" by restyling just the tile whose name equals the message's
        /// ProductId. Products that are not on the current page are skipped, and they pick up the
        /// change on the next bind.
        /// </summary>
        protected void SaleClearChangedEventNotify(object sender, POSV.MessageEvent.MsgEventArgs args)
        {
            if (this.itemPanel.Items.Count > 0)
            {
                SaleClear clear = args.Data as SaleClear;
                ItemContainer container = this.itemPanel.Items[0] as ItemContainer;
                LOGGER.Info("当前沽清记录数量:{0}", new object[] { SaleClearUtils.Instance.Maps.Count });
                if (container.SubItems.Contains(clear.ProductId))
                {
                    MetroTileItem item = container.SubItems[clear.ProductId] as MetroTileItem;
                    ProductExt tag = item.Tag as ProductExt;
                    // The record is read again from the shared map rather than taken from the
                    // message, so a removed entry yields null and the tile is not restyled.
                    tag.SaleClear = this.getSaleClear(tag.Id);
                    this.UpdateSaleClear(item, tag);
                }
            }
        }

        /// <summary>
        /// Applies the highlight style. It overrides any sale-clear colours until
        /// ResetMetroTileItemStyle puts them back.
        /// </summary>
        public void UpdateSelectedStyle(MetroTileItem item)
        {
            item.TileStyle.Font = GetSystemFont(this.SelProductFont);
            item.TileStyle.TextColor = ColorTranslator.FromHtml(this.SelTextColor);
            item.TitleTextColor = ColorTranslator.FromHtml(this.SelTextColor);
            item.TileStyle.BackColor = ColorTranslator.FromHtml(this.SelBackColor);
            item.TileStyle.BackColor2 = ColorTranslator.FromHtml(this.SelBackColor);
            item.TileStyle.BorderColor = ColorTranslator.FromHtml(this.SelBackColor);
            item.TileStyle.BorderColor2 = ColorTranslator.FromHtml(this.SelBackColor);
        }

        private void UpdateTemplate()
        {
        }

        public POSV.Bean.ProductShowType ShowType
        {
            get
            {
                return this._showType;
            }
            set
            {
                this._showType = value;
            }
        }

        public int ItemHeight
        {
            get
            {
                return this._itemHeight;
            }
            set
            {
                // Zero or negative heights fall back to 70. Rows divides by this value, so it must
                // stay positive.
                this._itemHeight = (value <= 0) ? 70 : value;
            }
        }

        public int ItemWidth
        {
            get
            {
                return this._itemWidth;
            }
            set
            {
                // A width that is not positive, or too wide for the current columns, becomes an
                // even share of the control width. Example: width 629 and 1 column with value 700
                // gives 700 > 629, so the width becomes 629.
                if ((value <= 0) || ((value * this._columns) > this.ContentWidth))
                {
                    this._itemWidth = this.ContentWidth / this._columns;
                }
                else
                {
                    this._itemWidth = value;
                    // A width that fits also sets the column count to how many tiles fit. Example:
                    // 629 / 90 = 6 columns. Because value × columns ≤ width here, the result is at
                    // least 1.
                    this._columns = this.ContentWidth / this._itemWidth;
                }
            }
        }

        public POSV.Bean.CornerType ProductCornerType { get; set; }

        public POSV.SystemFont FontSize
        {
            get
            {
                return this._fontSize;
            }
            set
            {
                this._fontSize = value;
            }
        }

        public string BackColor1
        {
            get
            {
                return this._backColor1;
            }
            set
            {
                this._backColor1 = value;
            }
        }

        public string BackColor2
        {
            get
            {
                return this._backColor2;
            }
            set
            {
                this._backColor2 = value;
            }
        }

        public string TextColor
        {
            get
            {
                return this._textColor;
            }
            set
            {
                this._textColor = value;
            }
        }

        /// <summary>
        /// The full control width, used for fitting tile widths.
        /// </summary>
        public int ContentWidth
        {
            get
            {
                return base.Width;
            }
        }

        public int ContentHeight
        {
            get
            {
                return base.Height;
            }
        }

        public string PagerColor1
        {
            get
            {
                return this._pagerColor1;
            }
            set
            {
                this._pagerColor1 = value;
            }
        }

        public string PagerColor2
        {
            get
            {
                return this._pagerColor2;
            }
            set
            {
                this._pagerColor2 = value;
            }
        }

        public bool AutoPager
        {
            get
            {
                return this._autoPager;
            }
            set
            {
                this._autoPager = value;
            }
        }

        public int PageSize { get; private set; }

        /// <summary>
        /// Ceiling division of TotalCount by PageSize. Example: 25 products at 12 per page gives
        /// (25 + 11) / 12 = 3. A page size of zero gives 0 pages.
        /// </summary>
        public int PageCount
        {
            get
            {
                if (this.PageSize > 0)
                {
                    return (((this.TotalCount + this.PageSize) - 1) / this.PageSize);
                }
                return 0;
            }
        }

        /// <summary>
        /// One-based page index used by ListPager. It is set by OnLoad, by pager tiles and by
        /// callers, and is not range-checked.
        /// </summary>
        public int PageNumber { get; set; }

        public int TotalCount { get; private set; }

        /// <summary>
        /// Zero or negative values become 1, which keeps the divisions in ItemWidth and PageSize
        /// from dividing by zero.
        /// </summary>
        public int Columns
        {
            get
            {
                return this._columns;
            }
            set
            {
                this._columns = (value <= 0) ? 1 : value;
            }
        }

        /// <summary>
        /// Number of whole tile rows that fit in the current height. Example: 461 / 70 = 6, with
        /// the remainder dropped.
        /// </summary>
        public int Rows
        {
            get
            {
                return (base.Height / this.ItemHeight);
            }
        }

        public bool HasPreviousPage
        {
            get
            {
                return (this.PageNumber > 1);
            }
        }

        /// <summary>
        /// True while the one-based PageNumber is below PageCount.
        /// </summary>
        public bool HasNextPage
        {
            get
            {
                return (this.PageNumber < this.PageCount);
            }
        }

        /// <summary>
        /// Sale-clear colours are HTML colour strings decoded with ColorTranslator.FromHtml
        /// whenever UpdateSaleClear runs.
        /// </summary>
        public string SaleClearColor { get; set; }

        public string SaleClearNotifyColor { get; set; }

        public string SaleClearTextColor { get; set; }

        public POSV.SystemFont SaleClearFont { get; set; }

        public string SaleStopColor { get; set; }

        /// <summary>
        /// Highlight colours and font used by UpdateSelectedStyle. Like the other colours, they are
        /// HTML colour strings.
        /// </summary>
        public string SelBackColor { get; set; }

        public string SelTextColor { get; set; }

        public POSV.SystemFont SelProductFont { get; set; }
    }
}
