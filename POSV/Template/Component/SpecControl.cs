/*
 * Renders ProductSpec entries as metro tiles sized so one row fills the control's height. The
 * style comes from a ProductSpecItem. It is read from the "spec_json_template" config on load, or
 * arrives in a "spec:changed" message, and RefreshUi stores it through the properties.
 * BindDataSource stores the list, sets the page size from how many ItemWidth-wide tiles fit the
 * Width and builds tiles for the current PageNumber. A list of exactly one spec shows no tiles. A
 * left click on a tile raises ProductSpecCheckedChanged with its spec.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using POSV.Entity;
using POSV.Bean;
using POSV.Utils;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using POSV.MessageEvent;
using POSV.ShoppingCart;

namespace POSV.Template.Component
{
    [ToolboxItem(true)]
    public partial class SpecControl : BaseUserControl
    {
        /// <summary>
        /// The last list given to BindDataSource. The "spec:changed" handler rebinds it after
        /// restyling.
        /// </summary>
        private List<ProductSpec> _dataSource;
        private SystemFont _fontSize;

        /// <summary>
        /// Tiles take the control's Height rather than ItemHeight. A stored ItemWidth of 0 means
        /// the width is derived from Cols.
        /// </summary>
        private int _itemHeight = 70;
        private int _itemWidth = 70;

        private string _backColor1 = ColorTranslator.ToHtml(Color.DimGray);

        private string _backColor2 = ColorTranslator.ToHtml(Color.DimGray);

        private string _textColor = ColorTranslator.ToHtml(Color.White);

        /// <summary>
        /// Decides whether a nonzero Price is shown as the tile text.
        /// </summary>
        private bool _showPrice = true;

        public SpecControl()
        {
            InitializeComponent();

            BackColor = Color.Transparent;

            // The handler is removed and then added again for "spec:changed". Incoming messages
            // restyle and rebind through SpecChangedEventNotify.
            MsgEvent.RemoveListener("spec:changed", SpecChangedEventNotify);
            MsgEvent.Receive("spec:changed", SpecChangedEventNotify);
        }



        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Config loading is skipped while the control is hosted in the Visual Studio designer.
            if (DesignMode) return;

            string jsonTemplate = Global.Instance.GlobalConfigStringValue("spec_json_template");
            // With no stored template, a default ProductSpecItem is serialized, so the deserialize
            // step below yields default settings.
            if (string.IsNullOrEmpty(jsonTemplate))
            {
                jsonTemplate = JsonUtils.Serialize(new ProductSpecItem());
            }

            RefreshUi(JsonUtils.Deserialize<ProductSpecItem>(jsonTemplate));

            // Paging starts at page 1. Tiles appear only after BindDataSource.
            PageNumber = 1;

        }

        protected void SpecChangedEventNotify(object sender, MsgEventArgs args)
        {
            // Messages whose Data is not a ProductSpecItem are ignored.
            if (!(args.Data is ProductSpecItem)) return;

            ProductSpecItem item = args.Data as ProductSpecItem;
            // Reloads the "specMake" config section, applies the new style and rebuilds the tiles
            // from the stored list.
            Global.Instance.ReloadConfig("specMake");
            RefreshUi(item);
            BindDataSource(_dataSource);

        }

        /// <summary>
        /// Cols is stored without clamping. The ItemWidth setter does not read Cols; the automatic
        /// width is worked out when ItemWidth is read. Nothing is redrawn until the next
        /// BindDataSource.
        /// </summary>
        public void RefreshUi(ProductSpecItem item)
        {
            FontSize = item.SpecFont;
            ItemHeight = item.ItemHeight;
            ItemWidth = item.ItemWidth;
            Cols = item.Cols;
            BackColor1 = item.BackColor1;
            BackColor2 = item.BackColor2;
            TextColor = item.TxtColor;

            this.UpdateTemplate();
        }

        private void UpdateTemplate()
        {

        }

        /// <summary>
        /// Builds one tile per call in the current style. With ResizeItemsToFit off, the panel
        /// leaves tiles at their set size. The text (the price) sits at the bottom. Tiles are
        /// ItemWidth wide and as tall as the control.
        /// </summary>
        private MetroTileItem GetItemTemplate()
        {
            MetroTileItem itemTemplate = new MetroTileItem();
            itemTemplate.TileStyle.PaddingLeft = itemTemplate.TileStyle.PaddingRight = -2;
            itemTemplate.EnableMarkup = true;
            itemTemplate.OptionGroup = "Spec";
            itemTemplate.TileStyle.Font = itemPanel1.Font;
            itemPanel1.ResizeItemsToFit = false;

            itemPanel1.BackgroundStyle.Class = "MetroTileGroupTitle";
            itemTemplate.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            itemTemplate.TileStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;

            //如果显示价格 文本设为顶部 因为描述和文本都是居中 只能设置一个
            if ((ShowPrice))
            {
                itemTemplate.TitleTextAlignment = ContentAlignment.TopCenter;
            }
            itemTemplate.TileStyle.TextColor = ColorTranslator.FromHtml(TextColor);
            itemTemplate.TitleTextColor = ColorTranslator.FromHtml(TextColor);

            itemTemplate.TileStyle.BackColor = ColorTranslator.FromHtml(BackColor1);
            itemTemplate.TileStyle.BackColor2 = ColorTranslator.FromHtml(BackColor2);
            // Border colors follow the two background colors.
            itemTemplate.TileStyle.BorderColor = ColorTranslator.FromHtml(BackColor1);
            itemTemplate.TileStyle.BorderColor2 = ColorTranslator.FromHtml(BackColor2);

            itemTemplate.TileStyle.BorderWidth = 1;
            itemTemplate.TileSize = new Size(ItemWidth, this.Height);

            itemTemplate.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            itemTemplate.MouseDown += OnItemMouseDown;
            return itemTemplate;
        }

        /// <summary>
        /// Left clicks raise ProductSpecCheckedChanged with the ProductSpec stored in the tile's
        /// Tag. This control has no paging tiles.
        /// </summary>
        private void OnItemMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ProductSpec data = ((MetroTileItem)sender).Tag as ProductSpec;
                OnProductSpecCheckedChanged(new ProductSpecEventArgs(data));
            }
        }
        /// <summary>
        /// Raised with the clicked spec for each left click on a tile.
        /// </summary>
        public event ProductSpecEventHandler ProductSpecCheckedChanged;

        protected virtual void OnProductSpecCheckedChanged(ProductSpecEventArgs e)
        {
            if (ProductSpecCheckedChanged != null) ProductSpecCheckedChanged(this, e);
        }

        /// <summary>
        /// Stores the list, with null becoming empty, and rebuilds the tiles. With exactly one spec
        /// the panel is cleared and TotalCount and PageSize keep their old values. Otherwise
        /// PageSize is the number of tiles that fit across, so Width 414 and ItemWidth 70 give 5.
        /// While Width is 0, Cols is used instead.
        /// </summary>
        public void BindDataSource(List<ProductSpec> dataSource)
        {
            this._dataSource = dataSource;
            if (_dataSource == null) _dataSource = new List<ProductSpec>();
            if (_dataSource.Count == 1)
            {
                this.itemPanel1.Items.Clear();
                this.itemPanel1.Invalidate();
                return;
            }
            this.TotalCount = _dataSource.Count;
            if (this.Width == 0)
            {
                this.PageSize = this.Cols;
            }
            else
            {
                this.PageSize = this.Width / this.ItemWidth;
            }
            this.itemPanel1.Items.Clear();
            // The panel font must be set before GetItemTemplate runs, since each tile copies it.
            this.itemPanel1.Font = this.GetSystemFont(_fontSize);

            List<ProductSpec> subData = this.ListPager(_dataSource);
            var itemContainer1 = new ItemContainer();
            itemContainer1.MultiLine = true;
            itemContainer1.ItemSpacing = 0;
            itemContainer1.LayoutOrientation = eOrientation.Horizontal;

            foreach (ProductSpec data in subData)
            {
                var metroTileItem = this.GetItemTemplate();
                metroTileItem.Checked = false;
                metroTileItem.Tag = data;

                // The spec name goes in the title and the price in the main text, the reverse of
                // MakeControl. A zero price leaves the text empty.
                metroTileItem.TitleText = data.Name;
                if (ShowPrice && data.Price != 0)
                {
                    metroTileItem.Text = StringUtils.FormatDataNoDigit(data.Price);
                }

                itemContainer1.SubItems.Add(metroTileItem);
            }


            this.itemPanel1.Items.Add(itemContainer1);
            this.itemPanel1.Invalidate();
        }

        /// <summary>
        /// Returns a new list with the 1-based PageNumber-th slice of PageSize items. A page past
        /// the end yields an empty list.
        /// </summary>
        public List<ProductSpec> ListPager(List<ProductSpec> data)
        {
            List<ProductSpec> subData = new List<ProductSpec>();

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
                // Values of 0 or less fall back to 70.
                _itemHeight = (value <= 0) ? 70 : value;
            }
        }
        /// <summary>
        /// A stored width of 0 means automatic width: the getter returns Width / Cols, so 414 / 6
        /// gives 69. The setter turns negative values into 70 but keeps 0, which is how automatic
        /// width is chosen.
        /// </summary>
        public int ItemWidth
        {
            get
            {
                if (_itemWidth == 0)
                {
                    return (this.Width / Cols);
                }
                else
                {
                    return _itemWidth;
                }

            }
            set { _itemWidth = (value < 0) ? 70 : value; }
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
            get { return _backColor2; }
            set { _backColor2 = value; }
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


        public int PageSize { get; private set; }

        /// <summary>
        /// Rounds TotalCount / PageSize up: 12 specs with 5 per page give 3. It is 0 while PageSize
        /// is 0.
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

        public int PageNumber { get; set; }

        public int TotalCount { get; private set; }

        /// <summary>
        /// Set only by RefreshUi from the template. It feeds the automatic item width and serves as
        /// the page size while Width is 0.
        /// </summary>
        public int Cols { get; private set; }

        /// <summary>
        /// Report page state from PageNumber and PageCount; they do not change which tiles are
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
