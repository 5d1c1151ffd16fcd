/*
 * Lets the user attach preparation options to one order line, held as FlavorItem entries in
 * _orderItem.Flavors. On load it reads make types from the database behind a leading catch-all
 * entry, pages them as radio tiles, and shows the product's make details for the checked type in
 * makeControl. Picking a detail, typing a hand-made option, clicking a selected tile or pressing
 * delete-all each edit the order item's list in place, raise a Notify event carrying the order
 * item, and rebuild the strip of selected tiles. Entries are keyed by Group, so picking an option
 * again replaces its entry or counts it up rather than adding a second one.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using NPoco.Linq;
using POSV.Component;
using POSV.Entity;
using POSV.ShoppingCart;
using POSV.Template;
using POSV.Template.Component;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POSV.Business
{
    public class FlavorPanelEx : AbstractFlyoutPanelEx
    {
        /// <summary>
        /// The order line being edited; every change below is made directly on its Flavors list,
        /// and that same object is passed out in each Notify event.
        /// </summary>
        private readonly OrderItem _orderItem;
        private Tuple<decimal, decimal, List<string>, Worker> _authz;
        /// <summary>
        /// Width of each type tile on the pager; its height is taken from the pager in OnLoad to
        /// form DefaultMainMenuSize.
        /// </summary>
        private int DefaultCategoryItemWidth = 93;
        private System.Drawing.Size DefaultMainMenuSize = System.Drawing.Size.Empty;
        private int DefaultPaddingLeftRight = -2;
        /// <summary>
        /// Make types shown on the pager: a locally built first entry followed by the database
        /// rows.
        /// </summary>
        private List<ProductMakeType> _makeTypeList;
        /// <summary>
        /// Every make detail of this product, loaded once in OnLoad and filtered per type by
        /// BuilderAll.
        /// </summary>
        private List<ProductMakeDetail> _makeDetailList;
        private string _permissionCode = string.Empty;
        /// <summary>
        /// Tile most recently picked or highlighted in the selected-flavor strip; cleared whenever
        /// a removal rebuilds the strip.
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroTileItem _currentFlavorItem;

        private IContainer components = null;
        private DevComponents.DotNetBar.SuperTabControl tabControl;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem tabInput;
        private DevComponents.DotNetBar.ItemPanel itemPanel;
        private POSV.Component.DoubleBufferPanelX rightPanel;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private POSV.Component.DoubleBufferPanelX bottomPanel;
        private DevComponents.DotNetBar.ButtonX ButtonClose;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private POSV.Component.CategoryPage mainCategoryPage;
        private POSV.Template.Component.MakeControl makeControl;

        /// <summary>
        /// The caller must pass a non-null item, since its Name is read at once and its Flavors
        /// list is shown and edited later.
        /// </summary>
        public FlavorPanelEx(OrderItem item, string permissionCode, Tuple<decimal, decimal, List<string>, Worker> authz = null)
        {
            InitializeComponent();
            _orderItem = item;
            this.bottomPanel.Text = _orderItem.Name;
            this.tabControl.TabsVisible = false;
            // Shrinks the panel by 30 pixels, the height given to the tab strip that the line
            // above hides.
            Height -= 30;
            _permissionCode = permissionCode;
            _authz = authz;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetStyle(ControlStyles.Selectable, true);
            // Skips database access and list building while hosted in the designer.
            if (DesignMode) return;

            _makeTypeList = new List<ProductMakeType>();
            // The catch-all type is built without an Id, so BuilderAll treats it as showing every
            // detail only while that Id stays null or empty.
            var defaultType = new ProductMakeType();
            defaultType.SeqNo = -10;
            defaultType.Name = "全部";
            // Added before the query results, so it stays the first tile no matter how SeqNo sorts
            // the rest.
            _makeTypeList.Add(defaultType);

            using (var db = Global.Instance.OpenDataBase)
            {
                var list = db.Query<ProductMakeType>().OrderBy(x => x.SeqNo).ToList();
                if (list != null)
                {
                    _makeTypeList.AddRange(list);
                }
            }

            mainCategoryPage.OnPageChange += OnMainCategoryPageChange;
            DefaultMainMenuSize = new Size(DefaultCategoryItemWidth, mainCategoryPage.Height);
            _makeDetailList = ShoppingCart.BusinessUtils.Instance.GetMakesByProductId(_orderItem.ProductId);
            // Shows the flavors already on the item before any type is selected; passing null
            // leaves no tile highlighted.
            RefreshSelected(_orderItem.Flavors, null);
            // Builds the type tiles last; checking the first one is what triggers the first load
            // of the detail grid.
            RefreshMain();
        }

        void OnMainCategoryPageChange(object sender, EventArgs e)
        {
            // A page change rebuilds the tiles for the new page and checks the first one, so the
            // detail grid follows the page.
            RefreshMain();
        }

        /// <summary>
        /// Asks the pager for the slice of _makeTypeList on its current page, builds one radio tile
        /// per type in a single-row container, and hands it to the pager. The first tile of the
        /// slice is remembered and checked only after RefreshUI, so its CheckedChanged handler
        /// fires with the tile already in place and loads that type's details.
        /// </summary>
        private void RefreshMain()
        {
            var itemContainer = new DevComponents.DotNetBar.ItemContainer();
            DevComponents.DotNetBar.Metro.MetroTileItem defaultActiveItem = null;
            if (_makeTypeList != null && _makeTypeList.Count > 0)
            {
                // TotalCount and itemWidth must be set before ListPager so the pager can work out
                // which items fit on the current page.
                mainCategoryPage.TotalCount = _makeTypeList.Count;
                mainCategoryPage.itemWidth = DefaultCategoryItemWidth;
                var categoryPageItems = mainCategoryPage.ListPager<ProductMakeType>(_makeTypeList);
                itemContainer.MultiLine = false;
                itemContainer.ItemSpacing = 1;
                itemContainer.ResizeItemsToFit = false;
                foreach (var item in categoryPageItems)
                {
                    var tileItem = new DevComponents.DotNetBar.Metro.MetroTileItem();
                    tileItem.CheckBehavior = eMetroTileCheckBehavior.RadioButton;
                    tileItem.Checked = false;
                    // Shared option group makes the type tiles behave as one radio set, so
                    // checking one unchecks the previous one and its handler restores the grey.
                    tileItem.OptionGroup = "MainMenu";
                    tileItem.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                    tileItem.Text = item.Name;
                    tileItem.TileSize = DefaultMainMenuSize;
                    tileItem.TileStyle.TextColor = Color.White;
                    tileItem.TileStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                    tileItem.TileStyle.BackColor2 = System.Drawing.ColorTranslator.FromHtml("#333333");
                    tileItem.TileStyle.BorderColor = Color.Transparent;
                    tileItem.TileStyle.BorderColor2 = Color.Transparent;
                    tileItem.TileStyle.PaddingLeft = DefaultPaddingLeftRight;
                    tileItem.TileStyle.PaddingRight = DefaultPaddingLeftRight;
                    // The type is kept on the tile so OnMainItemCheckedChange can filter details
                    // by it.
                    tileItem.Tag = item;
                    if (defaultActiveItem == null)
                    {
                        defaultActiveItem = tileItem;
                    }
                    tileItem.MouseDown += OnMainMenuMouseDown;
                    tileItem.CheckedChanged += OnMainItemCheckedChange;
                    itemContainer.SubItems.Add(tileItem);
                }
            }
            mainCategoryPage.RefreshUI(itemContainer);
            if (defaultActiveItem != null)
            {
                defaultActiveItem.Checked = true;
            }
        }
        /// <summary>
        /// Checks the tile on press; because of the radio group this also unchecks the previously
        /// active type.
        /// </summary>
        void OnMainMenuMouseDown(object sender, MouseEventArgs e)
        {
            (sender as DevComponents.DotNetBar.Metro.MetroTileItem).Checked = true;
        }

        /// <summary>
        /// A checked tile turns its highlight colour and loads its type's details; an unchecked one
        /// returns to the grey used when tiles are built.
        /// </summary>
        void OnMainItemCheckedChange(object sender, EventArgs e)
        {
            var item = sender as DevComponents.DotNetBar.Metro.MetroTileItem;
            if (item.Checked)
            {
                item.TileStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#993366");
                item.TileStyle.BackColor2 = System.Drawing.ColorTranslator.FromHtml("#993366");
                var type = item.Tag as ProductMakeType;
                LoadMaterialDetail(type);
            }
            else
            {
                item.TileStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                item.TileStyle.BackColor2 = System.Drawing.ColorTranslator.FromHtml("#333333");
            }
        }

        private void LoadMaterialDetail(ProductMakeType type)
        {
            BuilderAll(type);
        }

        /// <summary>
        /// A type with a null or empty Id shows all of the product's details; any other type shows
        /// only details whose TypeId equals its Id. For example, with details of types A, A and B,
        /// choosing A binds two entries and the catch-all binds three.
        /// </summary>
        private void BuilderAll(ProductMakeType type)
        {
            List<ProductMakeDetail> makeDetailList = new List<ProductMakeDetail>();
            if (string.IsNullOrEmpty(type.Id))
            {
                makeDetailList = _makeDetailList;
            }
            else
            {
                makeDetailList = _makeDetailList.FindAll(x => x.TypeId == type.Id);
            }
            makeControl.BindDataSource(makeDetailList, 1);
        }

        /// <summary>
        /// Builds one tile per detail of the given type into the container, each tagged with a
        /// ready FlavorItem whose Group follows the same radio rule as OnProductMakeCheckedChanged.
        /// Types with no Id produce no tiles here.
        /// </summary>
        private void BuilderMakeDetail(DevComponents.DotNetBar.ItemContainer itemContainer, ProductMakeType type)
        {
            if (string.IsNullOrEmpty(type.Id))
            {
                return;
            }
            var details = _makeDetailList.FindAll(x => x.TypeId == type.Id);
            foreach (ProductMakeDetail detail in details)
            {
                DevComponents.DotNetBar.Metro.MetroTileItem item = new DevComponents.DotNetBar.Metro.MetroTileItem();
                item.TileStyle.PaddingLeft = item.TileStyle.PaddingRight = -1;
                // For a radio type all its details share the type Id as group and option group, so
                // only one of them can be held; otherwise each detail is its own group.
                if (type.IsRadio == 1)
                {
                    item.OptionGroup = detail.TypeId;
                    item.Description = detail.TypeId; //分类ID
                }
                else
                {
                    item.OptionGroup = string.Empty;
                    item.Description = detail.Id;//明细ID
                }
                item.SymbolColor = Color.Empty;
                item.TileSize = new Size(79, 50);
                item.TileStyle.CornerType = eCornerType.Square;
                item.TileStyle.Font = Constant.NORMAL_FONT;
                item.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                item.TileStyle.TextLineAlignment = eStyleTextAlignment.Center;
                // Only positive surcharges get a price caption, and then the main text is moved to
                // the top to make room at the bottom.
                if (detail.AddPrice > decimal.Zero)
                {
                    item.TitleText = string.Format("{0}{1}", "¥", detail.AddPrice);
                    item.TitleTextAlignment = ContentAlignment.BottomCenter;
                    item.TitleTextFont = Constant.SMALL_FONT;
                    item.TileStyle.TextLineAlignment = eStyleTextAlignment.Near;
                }
                item.Text = detail.Memo;
                item.TileStyle.BackColor = item.TileStyle.BackColor2 = System.Drawing.ColorTranslator.FromHtml(type.Color);
                item.TileStyle.BorderColor = item.TileStyle.BorderColor2 = Color.Transparent;
                FlavorItem flavor = new FlavorItem();
                flavor.Id = IdWorkerUtils.Instance.NextId();
                flavor.Group = item.Description;
                flavor.TenantId = _orderItem.TenantId;
                flavor.TradeNo = _orderItem.TradeNo;
                flavor.OrderId = _orderItem.OrderId;
                flavor.ItemId = _orderItem.Id;
                flavor.Name = detail.Memo;
                flavor.MakeId = detail.Id;
                flavor.Code = detail.No;
                flavor.QtyFlag = detail.QtyFlag;
                flavor.Price = detail.AddPrice;
                flavor.Type = type.Type;
                flavor.IsRadio = type.IsRadio;
                item.Tag = flavor;
                item.MouseDown += TileItemMouseDown;
                item.CheckedChanged += TileItemCheckedChanged;
                itemContainer.SubItems.Add(item);
            }
        }

        /// <summary>
        /// Clears the strip and rebuilds it from the given list in list order, so positions chosen
        /// when inserting are what the user sees. When newItem is given, the tile whose flavor
        /// shares its Group is checked and becomes _currentFlavorItem.
        /// </summary>
        private void RefreshSelected(List<FlavorItem> items, FlavorItem newItem)
        {
            this.itemPanel.Items.Clear();
            var itemContainer = new DevComponents.DotNetBar.ItemContainer();
            itemContainer.MultiLine = true;
            itemContainer.ItemSpacing = 0;
            itemContainer.LayoutOrientation = eOrientation.Horizontal;
            foreach (FlavorItem item in items)
            {
                var tileItem = GetItemTemplate();
                tileItem.TileStyle.Font = Constant.NORMAL_FONT;
                tileItem.TitleTextAlignment = ContentAlignment.BottomCenter;
                tileItem.TitleTextFont = Constant.SMALL_FONT;
                tileItem.TileStyle.TextLineAlignment = eStyleTextAlignment.Near;
                tileItem.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                // Caption shows surcharge times quantity when there is a surcharge, for example
                // price 2 and quantity 3 gives ¥2*3; otherwise only the quantity.
                if (item.Price > decimal.Zero)
                {
                    tileItem.TitleText = string.Format("{0}{1}*{2}", "¥", item.Price, item.Quantity);
                }
                else
                {
                    tileItem.TitleText = string.Format("{0}", item.Quantity.ToString());
                }
                tileItem.Text = item.Name;
                tileItem.TileStyle.BackColor = tileItem.TileStyle.BackColor2 = System.Drawing.ColorTranslator.FromHtml(item.Color);
                tileItem.TileStyle.BorderColor = tileItem.TileStyle.BorderColor2 = Color.Transparent;
                tileItem.EnableMarkup = true;
                if (newItem != null && newItem.Group.Equals(item.Group))
                {
                    tileItem.Checked = true;
                    this._currentFlavorItem = tileItem;
                }
                // This handler is added after the one GetItemTemplate attaches, so on a press the
                // tile is first marked current and then removed.
                tileItem.MouseDown += new MouseEventHandler(OnSelectedItemMouseDown);
                tileItem.Tag = item;
                itemContainer.SubItems.Add(tileItem);
            }
            itemPanel.Items.Add(itemContainer);
            itemPanel.Invalidate();
        }

        private void OnSelectedItemMouseDown(object sender, MouseEventArgs e)
        {
            if (sender is DevComponents.DotNetBar.Metro.MetroTileItem)
            {
                // The tag is the same object held in _orderItem.Flavors, which is what lets Remove
                // find it.
                var item = (sender as DevComponents.DotNetBar.Metro.MetroTileItem).Tag as FlavorItem;
                _orderItem.Flavors.Remove(item);
                _currentFlavorItem = null;
                OnNotifyChanged(new FlyoutEventArgs(FlyoutAction.Notify, _orderItem));
                RefreshSelected(_orderItem.Flavors, null);
            }
        }

        /// <summary>
        /// Common look for selected-flavor tiles: shared option group, fixed 79 by 55 size, and a
        /// press handler that marks the tile current.
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroTileItem GetItemTemplate()
        {
            DevComponents.DotNetBar.Metro.MetroTileItem item = new DevComponents.DotNetBar.Metro.MetroTileItem();
            item.TileStyle.PaddingLeft = item.TileStyle.PaddingRight = -2;
            item.EnableMarkup = true;
            item.OptionGroup = "Flavors";
            item.TileStyle.Font = Constant.NORMAL_FONT;
            item.TileSize = new Size(79, 55);
            item.MouseDown += new MouseEventHandler(OnItemMouseDown);
            return item;
        }

        private void OnItemMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DevComponents.DotNetBar.Metro.MetroTileItem item = (DevComponents.DotNetBar.Metro.MetroTileItem)sender;
                // Whatever the prior state, the tile ends checked, tinted magenta and recorded as
                // current.
                item.Checked = !item.Checked;
                item.Checked = true;
                item.TileColor = eMetroTileColor.Magenta;
                _currentFlavorItem = item;
            }
        }

        /// <summary>
        /// Adds a copy of the tile's FlavorItem so the template on the tile is never changed. If an
        /// entry with the same Group exists it is replaced at its own position: a radio entry
        /// resets to quantity 1, any other counts up, so an entry at index 1 with BaseQuantity 2
        /// becomes BaseQuantity 3 still at index 1. A new group is appended with quantity 1.
        /// </summary>
        private void TileItemMouseDown(object sender, MouseEventArgs e)
        {
            var item = (DevComponents.DotNetBar.Metro.MetroTileItem)sender;
            var newItem = ObjectUtils.Copy<FlavorItem>(item.Tag as FlavorItem);
            int index = _orderItem.Flavors.Count;
            if (_orderItem.Flavors.Exists(x => x.Group == newItem.Group))
            {
                var flavor = _orderItem.Flavors.Find(x => x.Group == newItem.Group);
                index = _orderItem.Flavors.IndexOf(flavor);
                if (newItem.IsRadio == 1)
                {
                    newItem.BaseQuantity = decimal.One;
                }
                else
                {
                    newItem.BaseQuantity = flavor.BaseQuantity + 1;
                }
                _orderItem.Flavors.Remove(flavor);
            }
            else
            {
                newItem.BaseQuantity = decimal.One;
            }
            // Each stored flavor records the order line's quantity at the time it is added.
            newItem.OrderItemQuantity = _orderItem.Quantity;
            _orderItem.Flavors.Insert(index, newItem);
            OnNotifyChanged(new FlyoutEventArgs(FlyoutAction.Notify, _orderItem));
            RefreshSelected(_orderItem.Flavors, newItem);
        }

        private void TileItemCheckedChanged(object sender, EventArgs e)
        {
            var item = (DevComponents.DotNetBar.Metro.MetroTileItem)sender;
        }

        /// <summary>
        /// Empties the list in place rather than replacing it, so any holder of the same list sees
        /// it empty.
        /// </summary>
        private void FlavorItemDeleteAll(object sender, EventArgs e)
        {
            this._currentFlavorItem = null;
            _orderItem.Flavors.Clear();
            OnNotifyChanged(new FlyoutEventArgs(FlyoutAction.Notify, _orderItem));
            RefreshSelected(_orderItem.Flavors, null);
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            // Routes the confirm button through the base class's cancel path with no event
            // arguments.
            OnCancelButtonClick(null);
        }

        private void OnHandClick(object sender, EventArgs e)
        {
            // Opens a modal text keyboard; only an Accept notification turns the typed text into a
            // flavor.
            var form = new POSV.Template.TxtKeyboardForm(string.Empty);
            form.NotifyChanged += (o, args) =>
            {
                if (args.Action == NotifyAction.Accept)
                {
                    var name = args.Data as string;
                    BuildHandFlavor(name);
                }
            };
            form.ShowDialog();
        }

        /// <summary>
        /// Builds a free-text flavor with no surcharge, fixed code and a Group equal to its own new
        /// Id, so it never merges with another entry and each entry is a separate line. Null or
        /// empty text is ignored. It is always appended at the end with quantity 1 and marked with
        /// Hand set to 1.
        /// </summary>
        private void BuildHandFlavor(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return;
            }

            FlavorItem flavor = new FlavorItem();
            flavor.Id = IdWorkerUtils.Instance.NextId();
            flavor.Group = flavor.Id;
            flavor.TenantId = _orderItem.TenantId;
            flavor.TradeNo = _orderItem.TradeNo;
            flavor.OrderId = _orderItem.OrderId;
            flavor.ItemId = _orderItem.Id;
            flavor.Name = name;
            flavor.MakeId = flavor.Id;
            flavor.Code = "000";
            flavor.QtyFlag = 1;
            flavor.Price = 0.00m;
            flavor.Type = 0;
            flavor.IsRadio = 1;
            flavor.Hand = 1;
            int index = _orderItem.Flavors.Count;
            flavor.BaseQuantity = decimal.One;
            flavor.OrderItemQuantity = _orderItem.Quantity;
            _orderItem.Flavors.Insert(index, flavor);
            OnNotifyChanged(new FlyoutEventArgs(FlyoutAction.Notify, _orderItem));
            RefreshSelected(_orderItem.Flavors, flavor);
        }

        /// <summary>
        /// Handles a pick in makeControl. The detail's type is looked up to decide grouping; if no
        /// type is found the pick is ignored. For a radio type the Group is the type Id, so
        /// choosing a second option of that type replaces the first at the same position with
        /// quantity 1; otherwise the Group is the detail Id and a repeat pick raises BaseQuantity
        /// by one. New groups are appended with quantity 1.
        /// </summary>
        private void OnProductMakeCheckedChanged(object sender, ProductMakeEventArgs e)
        {
            var makeDetail = e.ProductMakeDetail;
            var type = ShoppingCart.BusinessUtils.Instance.GetMakeTypeById(makeDetail.TypeId);
            if (type == null)
            {
                return;
            }
            FlavorItem flavor = new FlavorItem();
            flavor.Id = IdWorkerUtils.Instance.NextId();
            flavor.TenantId = _orderItem.TenantId;
            flavor.TradeNo = _orderItem.TradeNo;
            flavor.OrderId = _orderItem.OrderId;
            flavor.ItemId = _orderItem.Id;
            flavor.Name = makeDetail.Memo;
            flavor.MakeId = makeDetail.Id;
            flavor.Code = makeDetail.No;
            flavor.QtyFlag = makeDetail.QtyFlag;
            flavor.Price = makeDetail.AddPrice;
            flavor.Type = type.Type;
            flavor.IsRadio = type.IsRadio;
            if (flavor.IsRadio == 1)
            {
                flavor.Group = makeDetail.TypeId;
            }
            else
            {
                flavor.Group = makeDetail.Id;
            }

            int index = _orderItem.Flavors.Count;
            if (_orderItem.Flavors.Exists(x => x.Group == flavor.Group))
            {
                var flavorItem = _orderItem.Flavors.Find(x => x.Group == flavor.Group);
                index = _orderItem.Flavors.IndexOf(flavorItem);
                if (flavor.IsRadio == 1)
                {
                    flavor.BaseQuantity = decimal.One;
                }
                else
                {
                    flavor.BaseQuantity = flavorItem.BaseQuantity + 1;
                }
                // Removal comes after the index is read, so the insert below puts the replacement
                // back exactly where the old entry was.
                _orderItem.Flavors.Remove(flavorItem);
            }
            else
            {
                flavor.BaseQuantity = decimal.One;
            }
            flavor.OrderItemQuantity = _orderItem.Quantity;
            _orderItem.Flavors.Insert(index, flavor);
            // The event is raised before the strip is rebuilt, and newItem is passed so the
            // rebuilt strip highlights the entry just changed.
            OnNotifyChanged(new FlyoutEventArgs(FlyoutAction.Notify, _orderItem));
            RefreshSelected(_orderItem.Flavors, flavor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a top strip with the selected-flavor tiles beside the delete-all and hand-entry
        /// buttons, the type pager below it, the make grid filling the middle and a bottom bar
        /// showing the product name with the confirm button, and wires their click and pick events
        /// to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.makeControl = new POSV.Template.Component.MakeControl();
            this.mainCategoryPage = new POSV.Component.CategoryPage();
            this.bottomPanel = new POSV.Component.DoubleBufferPanelX();
            this.ButtonClose = new DevComponents.DotNetBar.ButtonX();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.itemPanel = new DevComponents.DotNetBar.ItemPanel();
            this.rightPanel = new POSV.Component.DoubleBufferPanelX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.tabInput = new DevComponents.DotNetBar.SuperTabItem();
            this.flyoutPanelEx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.doubleBufferPanelX1.SuspendLayout();
            this.rightPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // flyoutPanelEx
            // 
            this.flyoutPanelEx.Controls.Add(this.tabControl);
            this.flyoutPanelEx.Size = new System.Drawing.Size(566, 599);
            this.flyoutPanelEx.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.flyoutPanelEx.Style.BackColor1.Alpha = ((byte)(0));
            this.flyoutPanelEx.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.flyoutPanelEx.Style.BackColor2.Alpha = ((byte)(0));
            this.flyoutPanelEx.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.flyoutPanelEx.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.flyoutPanelEx.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.flyoutPanelEx.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.flyoutPanelEx.Style.GradientAngle = 90;
            // 
            // tabControl
            // 
            this.tabControl.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            // 
            // 
            // 
            this.tabControl.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.tabControl.ControlBox.MenuBox.Name = "";
            this.tabControl.ControlBox.Name = "";
            this.tabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabControl.ControlBox.MenuBox,
            this.tabControl.ControlBox.CloseBox});
            this.tabControl.ControlBox.Visible = false;
            this.tabControl.Controls.Add(this.superTabControlPanel1);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.FixedTabSize = new System.Drawing.Size(0, 30);
            this.tabControl.ForeColor = System.Drawing.Color.Black;
            this.tabControl.Location = new System.Drawing.Point(1, 1);
            this.tabControl.Name = "tabControl";
            this.tabControl.ReorderTabsEnabled = true;
            this.tabControl.SelectedTabFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl.SelectedTabIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(564, 597);
            this.tabControl.TabFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl.TabHorizontalSpacing = 2;
            this.tabControl.TabIndex = 91;
            this.tabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabInput});
            this.tabControl.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.tabControl.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.makeControl);
            this.superTabControlPanel1.Controls.Add(this.mainCategoryPage);
            this.superTabControlPanel1.Controls.Add(this.bottomPanel);
            this.superTabControlPanel1.Controls.Add(this.doubleBufferPanelX1);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 32);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.superTabControlPanel1.Size = new System.Drawing.Size(564, 565);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.tabInput;
            // 
            // makeControl
            // 
            this.makeControl.BackColor = System.Drawing.Color.White;
            this.makeControl.BackColor1 = "DimGray";
            this.makeControl.BackColor2 = "DimGray";
            this.makeControl.Columns = 4;
            this.makeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.makeControl.FontSize = SystemFont.默认;
            this.makeControl.ItemHeight = 70;
            this.makeControl.ItemWidth = 90;
            this.makeControl.Location = new System.Drawing.Point(1, 178);
            this.makeControl.Name = "makeControl";
            this.makeControl.PageNumber = 0;
            this.makeControl.ShowPrice = true;
            this.makeControl.Size = new System.Drawing.Size(562, 342);
            this.makeControl.TabIndex = 114;
            this.makeControl.TextColor = "White";
            this.makeControl.ProductMakeCheckedChanged += new POSV.Template.Component.ProductMakeEventHandler(this.OnProductMakeCheckedChanged);
            // 
            // mainCategoryPage
            // 
            this.mainCategoryPage.BackColor = System.Drawing.Color.Transparent;
            this.mainCategoryPage.CurrentPageNumber = 1;
            this.mainCategoryPage.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainCategoryPage.itemWidth = 100;
            this.mainCategoryPage.Location = new System.Drawing.Point(1, 111);
            this.mainCategoryPage.Name = "mainCategoryPage";
            this.mainCategoryPage.Size = new System.Drawing.Size(562, 67);
            this.mainCategoryPage.TabIndex = 100;
            this.mainCategoryPage.TotalCount = 0;
            // 
            // bottomPanel
            // 
            this.bottomPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bottomPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bottomPanel.Controls.Add(this.ButtonClose);
            this.bottomPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bottomPanel.Location = new System.Drawing.Point(1, 520);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Padding = new System.Windows.Forms.Padding(2);
            this.bottomPanel.Size = new System.Drawing.Size(562, 44);
            this.bottomPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bottomPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.bottomPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bottomPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.bottomPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bottomPanel.Style.GradientAngle = 90;
            this.bottomPanel.TabIndex = 93;
            this.bottomPanel.Text = "111";
            // 
            // ButtonClose
            // 
            this.ButtonClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonClose.BackColor = System.Drawing.Color.SaddleBrown;
            this.ButtonClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.ButtonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonClose.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonClose.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.ButtonClose.Location = new System.Drawing.Point(358, 2);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(202, 40);
            this.ButtonClose.TabIndex = 32;
            this.ButtonClose.Text = "确定";
            this.ButtonClose.TextColor = System.Drawing.Color.White;
            this.ButtonClose.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.itemPanel);
            this.doubleBufferPanelX1.Controls.Add(this.rightPanel);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(1, 1);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(562, 110);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 85;
            this.doubleBufferPanelX1.Text = "doubleBufferPanelX1";
            // 
            // itemPanel
            // 
            // 
            // 
            // 
            this.itemPanel.BackgroundStyle.Class = "MetroTileGroupTitle";
            this.itemPanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel.ContainerControlProcessDialogKey = true;
            this.itemPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemPanel.DragDropSupport = true;
            this.itemPanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanel.Location = new System.Drawing.Point(0, 0);
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.ReserveLeftSpace = false;
            this.itemPanel.Size = new System.Drawing.Size(492, 110);
            this.itemPanel.TabIndex = 84;
            this.itemPanel.Text = "itemPanel2";
            // 
            // rightPanel
            // 
            this.rightPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.rightPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rightPanel.Controls.Add(this.buttonX2);
            this.rightPanel.Controls.Add(this.buttonX1);
            this.rightPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.Location = new System.Drawing.Point(492, 0);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Padding = new System.Windows.Forms.Padding(1);
            this.rightPanel.Size = new System.Drawing.Size(70, 110);
            this.rightPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.rightPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.rightPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.rightPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.rightPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.rightPanel.Style.GradientAngle = 90;
            this.rightPanel.TabIndex = 83;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX2.Location = new System.Drawing.Point(0, 57);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(69, 49);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 1;
            this.buttonX2.Text = "手工做法";
            this.buttonX2.Click += new System.EventHandler(this.OnHandClick);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.Location = new System.Drawing.Point(0, 2);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(69, 49);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "全部删除";
            this.buttonX1.Click += new System.EventHandler(this.FlavorItemDeleteAll);
            // 
            // tabInput
            // 
            this.tabInput.AttachedControl = this.superTabControlPanel1;
            this.tabInput.GlobalItem = false;
            this.tabInput.Name = "tabInput";
            this.tabInput.Tag = "输入操作";
            this.tabInput.Text = "全部要求";
            // 
            // FlavorPanelEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FlavorPanelEx";
            this.Size = new System.Drawing.Size(566, 599);
            this.Controls.SetChildIndex(this.flyoutPanelEx, 0);
            this.flyoutPanelEx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.rightPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
