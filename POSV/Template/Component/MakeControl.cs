/*
 * Renders ProductMakeDetail entries, each paired with its ProductMakeType, as a paged grid of
 * metro tiles inside the designer's item panel. The style comes from a ProductMakeItem. It is read
 * from the "make_json_template" config on load, or arrives later in a "flavor:changed" message,
 * and RefreshUi pushes it through the clamping property setters. BindDataSource stores the list,
 * sets the page size to Rows x Columns, reshapes the list with MakeMerge.Merge and builds tiles
 * only for the current PageNumber. A left click on a tile either jumps to the page carried by a
 * paging tile and rebinds the stored list, or raises ProductMakeCheckedChanged with the detail.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using POSV.Entity;
using DevComponents.DotNetBar;
using POSV.Utils;
using POSV.Component;
using POSV.Bean;
using DevComponents.DotNetBar.Metro;
using POSV.MessageEvent;
using POSV.ShoppingCart;
using POSV.Properties;
using POSV.Language;

namespace POSV.Template.Component
{
    [ToolboxItem(true)]
    public partial class MakeControl : BaseUserControl
    {
        /// <summary>
        /// The last list passed to BindDataSource, which replaces null with an empty list. Paging
        /// clicks and restyle messages rebind from it, so the caller's items stay on screen without
        /// another bind from the caller.
        /// </summary>
        private List<Tuple<ProductMakeType, ProductMakeDetail>> _dataSource;

        /// <summary>
        /// Tile size in pixels. ItemHeight also decides how many rows fit, since Rows is Height /
        /// ItemHeight.
        /// </summary>
        private int _itemHeight = 70;
        private int _itemWidth = 90;

        /// <summary>
        /// Turned into the panel font by GetSystemFont at each bind, and each tile copies that
        /// font.
        /// </summary>
        private SystemFont _fontSize;
        /// <summary>
        /// Colors are kept as HTML color strings and converted with ColorTranslator.FromHtml
        /// whenever tiles are built. BackColor1/BackColor2 fill the paging tiles, and TextColor
        /// colors the text and title of every tile.
        /// </summary>
        private string _backColor1 = ColorTranslator.ToHtml(Color.DimGray);

        private string _backColor2 = ColorTranslator.ToHtml(Color.DimGray);

        private string _textColor = ColorTranslator.ToHtml(Color.White);
        /// <summary>
        /// Tiles per row. The Columns setter keeps it at least 1, and the ItemWidth setter may
        /// raise it.
        /// </summary>
        private int _columns = 1;

        /// <summary>
        /// Decides whether a nonzero AddPrice is drawn as the tile title. RefreshUi leaves it
        /// unchanged.
        /// </summary>
        private bool _showPrice = true;

        public MakeControl()
        {
            InitializeComponent();

            BackColor = Color.Transparent;

            // The handler is removed and then added again for "flavor:changed". Incoming messages
            // restyle and rebind the tiles through FlavorChangedEventNotify.
            MsgEvent.RemoveListener("flavor:changed", FlavorChangedEventNotify);
            MsgEvent.Receive("flavor:changed", FlavorChangedEventNotify);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Config loading is skipped while the control is hosted in the Visual Studio designer.
            if (DesignMode) return;

            string jsonTemplate = Global.Instance.GlobalConfigStringValue("make_json_template");
            // With no stored template, a default ProductMakeItem is serialized, so the same
            // deserialize step below yields default settings.
            if (string.IsNullOrEmpty(jsonTemplate))
            {
                jsonTemplate = JsonUtils.Serialize(new ProductMakeItem());
            }

            RefreshUi(JsonUtils.Deserialize<ProductMakeItem>(jsonTemplate));

            // Paging starts at page 1. No tiles are built here; they appear once a caller calls
            // BindDataSource.
            PageNumber = 1;
        }

        protected void FlavorChangedEventNotify(object sender, MsgEventArgs args)
        {
            // Messages whose Data is not a ProductMakeItem are ignored.
            if (!(args.Data is ProductMakeItem)) return;

            ProductMakeItem item = args.Data as ProductMakeItem;
            // Reloads the "specMake" config section, applies the new settings, then rebinds the
            // stored list so the existing tiles are rebuilt in the new style. If nothing was bound
            // yet, an empty list is used.
            Global.Instance.ReloadConfig("specMake");
            RefreshUi(item);
            BindDataSource(_dataSource);
        }

        /// <summary>
        /// Copies the settings through the property setters, which clamp them: Columns of 0 or less
        /// becomes 1, and ItemHeight of 0 or less becomes 70. Columns is set before ItemWidth
        /// because the ItemWidth setter reads the column count and the current Width, and may
        /// change Columns itself. Nothing is redrawn here; the new style shows at the next
        /// BindDataSource.
        /// </summary>
        public void RefreshUi(ProductMakeItem item)
        {
            FontSize = item.MakeFont;
            Columns = item.Cols;
            ItemWidth = item.ItemWidth;
            ItemHeight = item.ItemHeight;
            BackColor1 = item.BackColor1;
            BackColor2 = item.BackColor2;
            TextColor = item.TxtColor;

            this.UpdateTemplate();
        }

        private void UpdateTemplate()
        {

        }


        /// <summary>
        /// Builds a fresh tile in the current style. BindDataSource calls it once per tile, after
        /// setting the panel font that the tile copies. The text sits at the top, and when
        /// ShowPrice is on the title (the price) sits at the bottom. Each tile is ItemWidth x
        /// ItemHeight and gets the click handler.
        /// </summary>
        private MetroTileItem GetItemTemplate()
        {
            MetroTileItem itemTemplate = new MetroTileItem();
            itemTemplate.TileStyle.PaddingLeft = itemTemplate.TileStyle.PaddingRight = -2;
            itemTemplate.EnableMarkup = true;
            // All tiles share one option group.
            itemTemplate.OptionGroup = "Make";
            itemTemplate.TileStyle.Font = itemPanel1.Font;

            itemPanel1.BackgroundStyle.Class = "MetroTileGroupTitle";
            itemTemplate.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            itemTemplate.TileStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;

            if ((ShowPrice))
            {
                itemTemplate.TitleTextAlignment = ContentAlignment.BottomCenter;
            }
            // The background colors set here are replaced for each tile in BindDataSource.
            itemTemplate.TileStyle.TextColor = ColorTranslator.FromHtml(TextColor);
            itemTemplate.TitleTextColor = ColorTranslator.FromHtml(TextColor);

            itemTemplate.TileStyle.BackColor = ColorTranslator.FromHtml(BackColor1);
            itemTemplate.TileStyle.BackColor2 = ColorTranslator.FromHtml(BackColor2);
            itemTemplate.TileStyle.BorderWidth = 1;

            itemTemplate.TileSize = new Size(ItemWidth, ItemHeight);

            itemTemplate.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;            
            itemTemplate.MouseDown += OnItemMouseDown;
            return itemTemplate;
        }

        /// <summary>
        /// Only left clicks act, and Tag holds the ProductMakeDetail set in BindDataSource. A Memo
        /// of "__PREV__" or "__NEXT__" marks a paging tile whose Ext3 holds the target page number.
        /// That page becomes current and the stored list is rebound, so paging tiles never raise
        /// ProductMakeCheckedChanged. Any other Memo raises the event with the detail.
        /// </summary>
        private void OnItemMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ProductMakeDetail data = ((MetroTileItem)sender).Tag as ProductMakeDetail;
                switch (data.Memo)
                {
                    case "__PREV__":
                        int num = 1;
                        int.TryParse(data.Ext3, out num);
                        this.PageNumber = num;
                        this.BindDataSource(this._dataSource);
                        return;
                    case "__NEXT__":
                        int n = 1;
                        int.TryParse(data.Ext3, out n);
                        this.PageNumber = n;
                        this.BindDataSource(this._dataSource);
                        return;
                    default:
                        {
                            OnProductMakeCheckedChanged(new ProductMakeEventArgs(data));

                            break;
                        }
                }

            }
        }
        /// <summary>
        /// Raised with the clicked detail for each left click on a non-paging tile.
        /// </summary>
        public event ProductMakeEventHandler ProductMakeCheckedChanged;

        /// <summary>
        /// Virtual, so a subclass can act before or instead of the subscribers. The null check
        /// covers the case where there are no subscribers.
        /// </summary>
        protected virtual void OnProductMakeCheckedChanged(ProductMakeEventArgs e)
        {
            if (ProductMakeCheckedChanged != null) ProductMakeCheckedChanged(this, e);
        }


        /// <summary>
        /// Rebuilds the tiles for the current PageNumber from scratch. PageSize is Rows x Columns:
        /// Height 257 and ItemHeight 70 give 3 rows, and with 4 columns a page holds 12 tiles.
        /// TotalCount, and so PageCount, count the list as passed in, before MakeMerge.Merge
        /// reshapes it for this grid. ListPager slices the merged list.
        /// </summary>
        public void BindDataSource(List<Tuple<ProductMakeType, ProductMakeDetail>> dataSource)
        {
            if (dataSource == null) dataSource = new List<Tuple<ProductMakeType, ProductMakeDetail>>();
            this._dataSource = dataSource;
            this.TotalCount = dataSource.Count;
            this.PageSize = Rows * Columns;
            this.itemPanel1.Items.Clear();
            // The panel font must be set before GetItemTemplate runs, since each tile copies it.
            this.itemPanel1.Font = this.GetSystemFont(_fontSize);
            List<Tuple<ProductMakeType, ProductMakeDetail>> temp = MakeMerge.Merge(Rows, Columns, dataSource);

            List<Tuple<ProductMakeType, ProductMakeDetail>> subData = this.ListPager(temp);

            // A horizontal, multi-line container with no spacing, so the tiles wrap into rows.
            var itemContainer1 = new ItemContainer();
            itemContainer1.MultiLine = true;
            itemContainer1.ItemSpacing = 0;
            itemContainer1.LayoutOrientation = eOrientation.Horizontal;

            foreach (var item in subData)
            {
                var type = item.Item1;
                var data = item.Item2;
                var metroTileItem = this.GetItemTemplate();
                metroTileItem.Checked = false;
                // Tag carries the detail back to OnItemMouseDown.
                metroTileItem.Tag = data;

                switch (item.Item2.Memo)
                {
                    // Paging tiles show only an arrow image. They take the control's
                    // BackColor1/BackColor2 for fill and border instead of a type color.
                    case "__PREV__":

                        metroTileItem.Image = POSV.Properties.Resources.left;

                        metroTileItem.ImageTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        metroTileItem.TileStyle.BackColor = ColorTranslator.FromHtml(BackColor1);
                        metroTileItem.TileStyle.BackColor2 = ColorTranslator.FromHtml(BackColor2);
                        metroTileItem.TileStyle.BorderColor = ColorTranslator.FromHtml(BackColor1);
                        metroTileItem.TileStyle.BorderColor2 = ColorTranslator.FromHtml(BackColor2);


                        break;
                    case "__NEXT__":

                        metroTileItem.Image = POSV.Properties.Resources.right;

                        metroTileItem.ImageTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        metroTileItem.TileStyle.BackColor = ColorTranslator.FromHtml(BackColor1);
                        metroTileItem.TileStyle.BackColor2 = ColorTranslator.FromHtml(BackColor2);
                        metroTileItem.TileStyle.BorderColor = ColorTranslator.FromHtml(BackColor1);
                        metroTileItem.TileStyle.BorderColor2 = ColorTranslator.FromHtml(BackColor2);


                        break;
                    default:

                        // Ordinary tiles show the Memo as text and use the type's Color for both
                        // fill colors and both border colors.
                        metroTileItem.Text = data.Memo;

                        metroTileItem.TileStyle.BackColor = ColorTranslator.FromHtml(type.Color);
                        metroTileItem.TileStyle.BackColor2 = ColorTranslator.FromHtml(type.Color);
                        metroTileItem.TileStyle.BorderColor = ColorTranslator.FromHtml(type.Color);
                        metroTileItem.TileStyle.BorderColor2 = ColorTranslator.FromHtml(type.Color);

                        // A zero AddPrice leaves the title empty, so only items with a surcharge
                        // show a price.
                        if (ShowPrice && data.AddPrice != 0)
                        {
                            metroTileItem.TitleText = StringUtils.FormatDataNoDigit(data.AddPrice);
                        }

                        break;
                }

                itemContainer1.SubItems.Add(metroTileItem);
            }


            // Invalidate makes the panel repaint with the new items.
            this.itemPanel1.Items.Add(itemContainer1);
            this.itemPanel1.Invalidate();
        }
        /// <summary>
        /// Binds details that arrive without their types. It sets PageNumber to pageNum, then pairs
        /// each detail with its type, walking the types in GetMakeTypeList order and keeping list
        /// order within each type. For example, types A (Id 1) and B (Id 2) with details x (TypeId
        /// 2), y (1) and z (1) give (A,y), (A,z), (B,x). Details whose TypeId matches no listed
        /// type are dropped. The result goes to the tuple overload.
        /// </summary>
        public void BindDataSource(List<ProductMakeDetail> dataSource, int pageNum)
        {
            int num = 1;
            int.TryParse(pageNum.ToString(), out num);
            this.PageNumber = num;
            if (dataSource == null) dataSource = new List<ProductMakeDetail>();

            List<Tuple<ProductMakeType, ProductMakeDetail>> temp = new List<Tuple<ProductMakeType, ProductMakeDetail>>();

            foreach (ProductMakeType type in BusinessUtils.Instance.GetMakeTypeList)
            {
                List<ProductMakeDetail> subItemList = dataSource.FindAll(x => x.TypeId == type.Id);
                foreach (ProductMakeDetail item in subItemList)
                {
                    temp.Add(new Tuple<ProductMakeType, ProductMakeDetail>(type, item));
                }
            }

            this.BindDataSource(temp);

        }

        /// <summary>
        /// Returns a new list holding the 1-based PageNumber-th slice of PageSize items. Page 2
        /// with PageSize 12 yields items 12 to 23, and a page past the end yields an empty list.
        /// </summary>
        public List<Tuple<ProductMakeType, ProductMakeDetail>> ListPager(List<Tuple<ProductMakeType, ProductMakeDetail>> data)
        {
            List<Tuple<ProductMakeType, ProductMakeDetail>> subData = new List<Tuple<ProductMakeType, ProductMakeDetail>>();

            subData.AddRange(data.Skip((this.PageNumber - 1) * this.PageSize).Take(this.PageSize));

            return subData;
        }

        public int ItemHeight
        {
            get
            {
                return _itemHeight;
            }
            set
            {
                // Values of 0 or less fall back to 70, which also keeps Rows from dividing by
                // zero.
                _itemHeight = (value <= 0) ? 70 : value;
            }
        }
        /// <summary>
        /// Setting a width also settles the column count against the current Width. Take Width 427
        /// and 4 columns: a value of 120 gives 480 &gt; 427, so the width becomes 427 / 4 = 106.
        /// Otherwise the value is kept and Columns becomes as many as fit: with 2 columns, 90 gives
        /// 180 &lt;= 427, so Columns becomes 427 / 90 = 4. Columns never drops below its earlier
        /// count.
        /// </summary>
        public int ItemWidth
        {
            get
            {
                return _itemWidth;
            }
            set
            {
                //当设定的布局列小于0或者 当所有列宽度大于父控件宽度时,自动按比例填满父控件
                if (value <= 0 || value * _columns > this.Width)
                {
                    _itemWidth = this.Width / _columns;
                }
                else
                {
                    _itemWidth = value;
                    _columns = this.Width / _itemWidth;
                }
            }
        }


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

        public string BackColor2
        {
            get { return _backColor2; }
            set { _backColor2 = value; }
        }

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
        /// Set only by BindDataSource; it stays 0 until the first bind.
        /// </summary>
        public int PageSize { get; private set; }

        /// <summary>
        /// Rounds TotalCount / PageSize up: 25 items in pages of 12 give 3. It is 0 when PageSize
        /// is 0, as when the control is shorter than one tile.
        /// </summary>
        public int PageCount
        {
            get
            {
                if (PageSize > 0)
                {
                    return (TotalCount + PageSize - 1) / PageSize;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// 1-based. It is set by OnLoad, by paging tiles and by the two-argument BindDataSource,
        /// and read by ListPager.
        /// </summary>
        public int PageNumber { get; set; }

        public int TotalCount { get; private set; }

        /// <summary>
        /// Values of 0 or less become 1, which keeps the Width / Columns division in ItemWidth from
        /// dividing by zero.
        /// </summary>
        public int Columns
        {
            get
            {
                return _columns;
            }
            set
            {
                _columns = (value <= 0) ? 1 : value;
            }
        }

        /// <summary>
        /// Counts the whole rows of ItemHeight that fit in the current Height and drops any
        /// remainder: 257 / 70 = 3.
        /// </summary>
        public int Rows
        {
            get
            {
                return this.Height / ItemHeight;
            }
        }


        /// <summary>
        /// Report page state from PageNumber and PageCount; they do not affect which tiles are
        /// built.
        /// </summary>
        public bool HasPreviousPage { get { return PageNumber > 1; } }

        public bool HasNextPage { get { return PageNumber < PageCount; } }


        public bool ShowPrice
        {
            get
            {
                return _showPrice;
            }
            set
            {
                _showPrice = value;
            }
        }



    }
}
