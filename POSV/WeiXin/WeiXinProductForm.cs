/*
 * The form shows one store's WeChat ordering goods by category and lets the user switch selected
 * goods, or all goods, between on sale and sold out. OnLoad sizes the category tiles and then
 * fetches the shop info. Only if that succeeds are the categories fetched into seriesList and
 * turned into tiles by RefreshMain. Checking a tile loads that category's goods into the select
 * control. Checked goods add their ids to selectGoodsIdList, which the sell buttons send as a
 * comma-joined string; after a successful action the selection is cleared and the current category
 * is reloaded.
 */
namespace POSV.WeiXin
{
    using POSV;
    using POSV.Bean;
    using POSV.Card;
    using POSV.Component;
    using POSV.Entity.WeiXinDc;
    using POSV.Utils;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using POSV.Language;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.Keyboard;
    using DevComponents.DotNetBar.SuperGrid;
    using DevComponents.DotNetBar.SuperGrid.Style;
    using DevComponents.DotNetBar.Metro;
    using System.Linq;

    public class WeiXinProductForm : BusinessForm
    {
        /// <summary>
        /// Set by LoadMaterialDetail before its request is made, so it holds the last category
        /// asked for even when that fetch fails; every sell action reloads this category after it
        /// succeeds.
        /// </summary>
        private string _categoryId;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private POSV.Component.ControlBox controlBox1;
        /// <summary>
        /// Used both as the pager's item width and as the width part of DefaultMainMenuSize.
        /// </summary>
        private int DefaultCategoryItemWidth = 100;
        /// <summary>
        /// Stays empty until OnLoad builds it from the pager height; RefreshMain copies it into
        /// each tile, so tiles must be built after OnLoad sets it.
        /// </summary>
        private Size DefaultMainMenuSize = Size.Empty;
        /// <summary>
        /// A negative value applied as the left and right padding of each category tile.
        /// </summary>
        private int DefaultPaddingLeftRight = -2;
        private DevComponents.DotNetBar.LabelX isOpenLabelX;
        private IContainer components;
        private CategoryPage mainCategoryPage;
        private LabelX labelX1;
        private LabelX labelX4;
        private LabelX labelX7;
        private LabelX openTimeLabelX;
        /// <summary>
        /// Stays null until the shop query returns data; its Id is the StoreId of every goods,
        /// category and sell request.
        /// </summary>
        private WeiXinShopInfoResponse poiInfo;
        /// <summary>
        /// Goods ids picked since the last successful sell action; LoadMaterialDetail hands this
        /// same list reference to the select control as SelectedIds.
        /// </summary>
        private List<string> selectGoodsIdList = new List<string>();
        /// <summary>
        /// Categories from the last successful category query; RefreshMain pages over this list.
        /// </summary>
        private List<WxdcGoodsCategoryEntity> seriesList = new List<WxdcGoodsCategoryEntity>();
        private LabelX StoreNameLabelX;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private WeiXinProductSelectControl weiXinProductSelectControl1;

        public WeiXinProductForm()
        {
            this.InitializeComponent();
            this.controlBox1.Text = "选择商品";
            // Must come after InitializeComponent, which sets this to true; the later assignment
            // wins.
            this.controlBox1.ShowApplicationVersion = false;
            // Turning a category page rebuilds the tiles for the new page, which also auto-checks
            // that page's first tile.
            this.mainCategoryPage.OnPageChange += new CategoryPage.EventHandler(this.OnMainCategoryPageChange);
            this.weiXinProductSelectControl1.WxdcCheckedChanged += new WxdcEventHandler(this.WeiXinProductSelectControl1_ProductCheckedChanged);
        }

        /// <summary>
        /// Adds each checked product id once, and Contains stops duplicates. This handler never
        /// removes ids, so the list keeps every id checked until a sell action succeeds and
        /// replaces it.
        /// </summary>
        private void WeiXinProductSelectControl1_ProductCheckedChanged(object sender, WxdcEventArgs e)
        {            
            WxdcGoodsEntity entity = e.Entity;
            if (!this.selectGoodsIdList.Contains(entity.ProductId))
            {
                this.selectGoodsIdList.Add(entity.ProductId);
            }        
        }

        private void OnMainCategoryPageChange(object sender, EventArgs e)
        {
            this.RefreshMain();
        }

        /// <summary>
        /// Builds a single-line row of tiles for the pager's current slice of seriesList and hands
        /// it to the pager. It then checks the first tile, and that check fires
        /// OnSubMenuCheckedChanged, which loads that category's goods.
        /// </summary>
        private void RefreshMain()
        {
            ItemContainer container = new ItemContainer();
            MetroTileItem firstTile = null;
            if ((this.seriesList != null) && (this.seriesList.Count > 0))
            {
                this.mainCategoryPage.TotalCount = this.seriesList.Count;
                this.mainCategoryPage.itemWidth = this.DefaultCategoryItemWidth;
                // ListPager returns only the categories that belong on the current page, using
                // TotalCount and itemWidth set just above.
                List<WxdcGoodsCategoryEntity> list = this.mainCategoryPage.ListPager<WxdcGoodsCategoryEntity>(this.seriesList);
                container.MultiLine = false;
                container.ItemSpacing = 1;
                container.ResizeItemsToFit = false;
                foreach (WxdcGoodsCategoryEntity entity in list)
                {                    
                    MetroTileItem tile = new MetroTileItem();
                    // Exclusive behaviour within the shared "MainMenu" option group keeps one
                    // checked tile at a time; unchecking the old tile runs OnSubMenuCheckedChanged
                    // with Checked false.
                    tile.CheckBehavior = eMetroTileCheckBehavior.Exclusive;
                    tile.Checked = false;                    
                    tile.OptionGroup = "MainMenu";
                    tile.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                    tile.Text = entity.Name;                   
                    tile.TileSize = this.DefaultMainMenuSize;                    
                    tile.TileStyle.TextColor = Color.White;
                    tile.TileStyle.BackColor = ColorTranslator.FromHtml("#333333");
                    tile.TileStyle.BackColor2 = ColorTranslator.FromHtml("#333333");
                    tile.TileStyle.BorderColor = Color.Transparent;
                    tile.TileStyle.BorderColor2 = Color.Transparent;
                    tile.TileStyle.PaddingLeft = this.DefaultPaddingLeftRight;
                    tile.TileStyle.PaddingRight = this.DefaultPaddingLeftRight;
                    // OnSubMenuCheckedChanged reads the category back from Tag to get its Id.
                    tile.Tag = entity;
                    if (firstTile == null)
                    {
                        firstTile = tile;
                    }
                    tile.MouseDown += new MouseEventHandler(this.OnMainMenuMouseDown);
                    tile.CheckedChanged += new EventHandler(this.OnSubMenuCheckedChanged);
                    container.SubItems.Add(tile);
                }
            }
            // With no categories an empty container is shown, no tile gets checked, and the goods
            // area keeps whatever it showed before.
            this.mainCategoryPage.RefreshUI(container);
            if (firstTile != null)
            {
                // Checking only after RefreshUI means the goods load happens once the tile row is
                // on screen.
                firstTile.Checked = true;
            }
        }

        /// <summary>
        /// A press only checks the tile; the loading is done by the CheckedChanged handler.
        /// </summary>
        private void OnMainMenuMouseDown(object sender, MouseEventArgs e)
        {
            MetroTileItem item = sender as MetroTileItem;
            item.Checked = true;
        }

        /// <summary>
        /// A checked tile turns #993366 and loads its category's goods. An unchecked tile turns
        /// Teal, so a tile that was once checked no longer shows its starting #333333.
        /// </summary>
        private void OnSubMenuCheckedChanged(object sender, EventArgs e)
        {
            MetroTileItem item = sender as MetroTileItem;
            if (item.Checked)
            {
                item.TileStyle.BackColor = ColorTranslator.FromHtml("#993366");
                item.TileStyle.BackColor2 = ColorTranslator.FromHtml("#993366");    
                WxdcGoodsCategoryEntity entity = item.Tag as WxdcGoodsCategoryEntity;                
                this.LoadMaterialDetail(entity.Id);
            }
            else
            {
                item.TileStyle.BackColor = Color.Teal;
                item.TileStyle.BackColor2 = Color.Teal;                
            }
        }

        /// <summary>
        /// Fetches page 1 of the category's goods with PageSize 1500 and binds them to the select
        /// control from its first page. The current selection is passed along so the control can
        /// mark goods picked earlier. On a null or failed result the control keeps its previous
        /// goods.
        /// </summary>
        private void LoadMaterialDetail(string categoryId)
        {
            _categoryId = categoryId;                        
            Tuple<bool, string, OtherWaiMaiPagerResponse<WxdcGoodsEntity>> tuple = WeiXinOrderUtils.WxdcGoods(new WxdcGoodsListRequest { StoreId = poiInfo.Id, CategoryId = categoryId, PageNumber = 1, PageSize = 1500 });
            if ((tuple != null) && tuple.Item1)
            {      
                List<WxdcGoodsEntity> list = new List<WxdcGoodsEntity>();
                list = tuple.Item3.List;                
                // After a sell action replaces selectGoodsIdList, this assignment passes the new
                // empty list to the control.
                this.weiXinProductSelectControl1.SelectedIds = this.selectGoodsIdList;
                this.weiXinProductSelectControl1.PageNumber = 1;
                this.weiXinProductSelectControl1.BindDataSource(list, KeyboardAction.None);            
            }
            
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Must run before QueryWeixinPoiInfo, because that query can call RefreshMain, which
            // reads this size.
            this.DefaultMainMenuSize = new Size(this.DefaultCategoryItemWidth, this.mainCategoryPage.Height);
            this.QueryWeixinPoiInfo();
        }

        /// <summary>
        /// The calls are chained: the category query needs poiInfo.Id, so it runs only after the
        /// shop info comes back with data. If the shop query fails, the labels keep their initial
        /// placeholder text and no tiles are built.
        /// </summary>
        private void QueryWeixinPoiInfo()
        {            
            Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinShopInfoResponse>> tuple = WeiXinOrderUtils.WeiXinShopInfo(new WeiXinShopInfoRequest { StoreId = global::POSV.Global.Instance.BusinessPlanLog.StoreId });            
            if (tuple != null && tuple.Item1)
            {                
                OtherWaiMaiEntityResponse<WeiXinShopInfoResponse> body = tuple.Item3;
                if (body != null && body.Data!=null)
                {                     
                    this.poiInfo = body.Data;
                    this.StoreNameLabelX.Text = poiInfo.Name;
                    // IsOpen 1 shows the open text; 0 and any other value show the closed text.
                    switch (poiInfo.IsOpen)
                    {
                        case 0:
                            this.isOpenLabelX.Text = "门店歇业";
                            break;
                        case 1:
                            this.isOpenLabelX.Text = "正在营业";
                            break;
                        default:
                            this.isOpenLabelX.Text = "门店歇业";
                            break;
                    }
                    // StringUtils.GetString is applied to OpenTime before it is shown.
                    this.openTimeLabelX.Text = StringUtils.GetString(poiInfo.OpenTime);                    
                    Tuple<bool, string, OtherWaiMaiListResponse<WxdcGoodsCategoryEntity>> categoryResponse = WeiXinOrderUtils.WxdcGoodsCategory(new WxdcGoodsCategoryListRequest { StoreId = poiInfo.Id });
                    if ((categoryResponse != null) && categoryResponse.Item1)
                    {                        
                        this.seriesList = categoryResponse.Item3.List;                   
                        this.RefreshMain();
                    }
                }                
            }            
        }

        /// <summary>
        /// The title bar's close button does the same as the close button on the page, including
        /// closing the owner.
        /// </summary>
        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }

        private void OnControlBoxMinClick(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// When an owner form is set it is closed first, then this form.
        /// </summary>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (base.Owner != null)
            {
                base.Owner.Close();
            }
            base.Close();
        }

        private void BtnClose(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }

        /// <summary>
        /// Sends the selected ids as a sell-in request. Ids are joined with a trailing comma that
        /// Substring then drops, e.g. ["A","B"] gives "A,B," and then "A,B". The early return for
        /// an empty list means productStr is never empty past that check.
        /// </summary>
        private void BtnSellIn(object sender, EventArgs e)
        {
            if ((this.selectGoodsIdList == null)||(this.selectGoodsIdList.Count<=0))
            {
                this.ShowToastNotify(this, "请选择要开卖的单品");
                return;
            }

            WxdcGoodsSellinRequest request = new WxdcGoodsSellinRequest();
            request.StoreId = poiInfo.Id;
            string productStr = "";
            foreach(string gid in this.selectGoodsIdList)
            {
                productStr += gid+",";
            }
            if (!"".Equals(productStr))
            {
                request.ProductIds = productStr.Substring(0, productStr.Length - 1);
            }
            // On failure the returned message (Item2) is shown, or the generic failure text if the
            // call returned null.
            Tuple<bool, string, OtherWaiMaiEntityResponse<string>> result = WeiXinOrderUtils.WxdcGoodsSellin(request);
            if ((result != null) && result.Item1)
            {
                ShowToastNotify(this, "操作成功");
                // A new list replaces the old one rather than being cleared in place, and
                // LoadMaterialDetail then rebinds the control to it.
                this.selectGoodsIdList = new List<string>();
                this.LoadMaterialDetail(this._categoryId);                
            }
            else
            {                
                this.ShowToastNotify(this, (result != null) ? result.Item2 : "操作失败");
            }
        }

        /// <summary>
        /// After OK in the confirm dialog, sends a sell-in request that carries only StoreId and no
        /// ProductIds. It returns quietly when the shop info never loaded.
        /// </summary>
        private void BtnSellAll(object sender, EventArgs e)
        {
            DialogForm form = new DialogForm("微信商品提醒", "是否全部开卖？", MessageBoxIcon.Question, MessageBoxButtons.OKCancel);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                if (this.poiInfo == null)
                {
                    return;
                }
                Tuple<bool, string, OtherWaiMaiEntityResponse<string>> result = WeiXinOrderUtils.WxdcGoodsSellin(new WxdcGoodsSellinRequest { StoreId = poiInfo.Id });
                if ((result != null) && result.Item1)
                {
                    ShowToastNotify(this, "操作成功");
                    this.selectGoodsIdList = new List<string>();
                    this.LoadMaterialDetail(this._categoryId);                                       
                }
                else
                {
                    this.ShowToastNotify(this, (result != null) ? result.Item2 : "操作失败");
                }
            }
        }

        /// <summary>
        /// Same flow as BtnSellIn, with the same id joining, but the request is built for sell-out.
        /// </summary>
        private void BtnSellOut(object sender, EventArgs e)
        {
            if ((this.selectGoodsIdList == null) || (this.selectGoodsIdList.Count <= 0))
            {
                this.ShowToastNotify(this, "请选择要停售的单品");
                return;
            }

            WxdcGoodsSellOutRequest request = new WxdcGoodsSellOutRequest();
            request.StoreId = poiInfo.Id;
            string productStr = "";
            foreach (string gid in this.selectGoodsIdList)
            {
                productStr += gid + ",";
            }
            if (!"".Equals(productStr))
            {
                request.ProductIds = productStr.Substring(0,productStr.Length - 1);
            }
            Tuple<bool, string, OtherWaiMaiEntityResponse<string>> result = WeiXinOrderUtils.WxdcGoodsSellOut(request);
            if ((result != null) && result.Item1)
            {
                ShowToastNotify(this, "操作成功");
                this.selectGoodsIdList = new List<string>();
                this.LoadMaterialDetail(this._categoryId);             
            }
            else
            {
                this.ShowToastNotify(this, (result != null) ? result.Item2 : "操作失败");
            }
        }

        /// <summary>
        /// Same flow as BtnSellAll, but sends a sell-out request that carries only StoreId.
        /// </summary>
        private void BtnSellOutAll(object sender, EventArgs e)
        {
            DialogForm form = new DialogForm("微信商品提醒", "是否全部售罄？", MessageBoxIcon.Question, MessageBoxButtons.OKCancel);
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                if (this.poiInfo == null)
                {
                    return;
                }
                Tuple<bool, string, OtherWaiMaiEntityResponse<string>> result = WeiXinOrderUtils.WxdcGoodsSellOut(new WxdcGoodsSellOutRequest { StoreId = poiInfo.Id });
                if ((result != null) && result.Item1)
                {
                    ShowToastNotify(this, "操作成功");
                    this.selectGoodsIdList = new List<string>();
                    this.LoadMaterialDetail(this._categoryId);                    
                }
                else
                {
                    this.ShowToastNotify(this, (result != null) ? result.Item2 : "操作失败");
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base form cleans up.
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
        /// Lays out the form: title bar on top, category pager below it, the store info and action
        /// panel docked right, and the goods control filling the rest. It also wires each button's
        /// Click to its sell or close handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlBox1 = new POSV.Component.ControlBox();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.openTimeLabelX = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.isOpenLabelX = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.StoreNameLabelX = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.mainCategoryPage = new POSV.Component.CategoryPage();
            this.weiXinProductSelectControl1 = new POSV.Component.WeiXinProductSelectControl();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlBox1
            // 
            this.controlBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(175)))), ((int)(((byte)(167)))));
            this.controlBox1.CloseBox = true;
            this.controlBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlBox1.ForeColor = System.Drawing.Color.White;
            this.controlBox1.Location = new System.Drawing.Point(0, 0);
            this.controlBox1.Margin = new System.Windows.Forms.Padding(0);
            this.controlBox1.MessageCenterStatus = false;
            this.controlBox1.MinimizeBox = true;
            this.controlBox1.Name = "controlBox1";
            this.controlBox1.NetworkStatus = false;
            this.controlBox1.NewForeColor = System.Drawing.Color.White;
            this.controlBox1.SettingsBox = false;
            this.controlBox1.ShowApplicationVersion = true;
            this.controlBox1.ShowKeyboard = false;
            this.controlBox1.ShowLockScreen = false;
            this.controlBox1.ShowMessageCenter = false;
            this.controlBox1.ShowNetworkStatus = false;
            this.controlBox1.ShowQrCode = false;
            this.controlBox1.Size = new System.Drawing.Size(1024, 32);
            this.controlBox1.TabIndex = 5;
            this.controlBox1.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxCloseClick);
            this.controlBox1.MinimizedClick += new POSV.Component.ControlBox.EventHandler(this.OnControlBoxMinClick);
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.doubleBufferPanelX1.Controls.Add(this.buttonX2);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX1);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX7);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX4);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX3);
            this.doubleBufferPanelX1.Controls.Add(this.openTimeLabelX);
            this.doubleBufferPanelX1.Controls.Add(this.labelX7);
            this.doubleBufferPanelX1.Controls.Add(this.isOpenLabelX);
            this.doubleBufferPanelX1.Controls.Add(this.labelX4);
            this.doubleBufferPanelX1.Controls.Add(this.StoreNameLabelX);
            this.doubleBufferPanelX1.Controls.Add(this.labelX1);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(754, 32);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(270, 736);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 262;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX2.BackColor = System.Drawing.Color.Red;
            // 
            // 
            // 
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX2.FadeEffect = false;
            this.buttonX2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX2.Location = new System.Drawing.Point(144, 274);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(120, 45);
            this.buttonX2.TabIndex = 313;
            this.buttonX2.Tag = "query";
            this.buttonX2.Text = "全部停售";
            this.buttonX2.TextColor = System.Drawing.Color.White;
            this.buttonX2.Click += new System.EventHandler(this.BtnSellOutAll);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX1.BackColor = System.Drawing.Color.ForestGreen;
            // 
            // 
            // 
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX1.FadeEffect = false;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX1.Location = new System.Drawing.Point(144, 219);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(120, 45);
            this.buttonX1.TabIndex = 312;
            this.buttonX1.Tag = "query";
            this.buttonX1.Text = "全部开卖";
            this.buttonX1.TextColor = System.Drawing.Color.White;
            this.buttonX1.Click += new System.EventHandler(this.BtnSellAll);
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX7.BackColor = System.Drawing.Color.Red;
            // 
            // 
            // 
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX7.FadeEffect = false;
            this.buttonX7.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX7.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX7.Location = new System.Drawing.Point(6, 274);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(120, 45);
            this.buttonX7.TabIndex = 311;
            this.buttonX7.Tag = "query";
            this.buttonX7.Text = "停售";
            this.buttonX7.TextColor = System.Drawing.Color.White;
            this.buttonX7.Click += new System.EventHandler(this.BtnSellOut);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX4.BackColor = System.Drawing.Color.ForestGreen;
            // 
            // 
            // 
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX4.FadeEffect = false;
            this.buttonX4.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX4.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX4.Location = new System.Drawing.Point(6, 219);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(120, 45);
            this.buttonX4.TabIndex = 310;
            this.buttonX4.Tag = "query";
            this.buttonX4.Text = "开卖";
            this.buttonX4.TextColor = System.Drawing.Color.White;
            this.buttonX4.Click += new System.EventHandler(this.BtnSellIn);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX3.BackColor = System.Drawing.Color.Maroon;
            // 
            // 
            // 
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX3.FadeEffect = false;
            this.buttonX3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX3.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.buttonX3.Location = new System.Drawing.Point(5, 329);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(261, 45);
            this.buttonX3.TabIndex = 304;
            this.buttonX3.Tag = "query";
            this.buttonX3.Text = "关闭页面";
            this.buttonX3.TextColor = System.Drawing.Color.White;
            this.buttonX3.Click += new System.EventHandler(this.BtnClose);
            // 
            // openTimeLabelX
            // 
            // 
            // 
            // 
            this.openTimeLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.openTimeLabelX.Font = new System.Drawing.Font("宋体", 14.5F);
            this.openTimeLabelX.Location = new System.Drawing.Point(6, 183);
            this.openTimeLabelX.Name = "openTimeLabelX";
            this.openTimeLabelX.Size = new System.Drawing.Size(267, 30);
            this.openTimeLabelX.TabIndex = 301;
            this.openTimeLabelX.Text = "查询中....";
            this.openTimeLabelX.WordWrap = true;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelX7.Location = new System.Drawing.Point(6, 147);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(98, 30);
            this.labelX7.TabIndex = 300;
            this.labelX7.Text = "营业时间:";
            this.labelX7.WordWrap = true;
            // 
            // isOpenLabelX
            // 
            // 
            // 
            // 
            this.isOpenLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.isOpenLabelX.Font = new System.Drawing.Font("宋体", 14.5F);
            this.isOpenLabelX.Location = new System.Drawing.Point(6, 111);
            this.isOpenLabelX.Name = "isOpenLabelX";
            this.isOpenLabelX.Size = new System.Drawing.Size(267, 30);
            this.isOpenLabelX.TabIndex = 299;
            this.isOpenLabelX.Text = "查询中....";
            this.isOpenLabelX.WordWrap = true;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelX4.Location = new System.Drawing.Point(6, 75);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(98, 30);
            this.labelX4.TabIndex = 298;
            this.labelX4.Text = "营业状态:";
            this.labelX4.WordWrap = true;
            // 
            // StoreNameLabelX
            // 
            // 
            // 
            // 
            this.StoreNameLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.StoreNameLabelX.Font = new System.Drawing.Font("宋体", 14.5F);
            this.StoreNameLabelX.Location = new System.Drawing.Point(6, 39);
            this.StoreNameLabelX.Name = "StoreNameLabelX";
            this.StoreNameLabelX.Size = new System.Drawing.Size(267, 30);
            this.StoreNameLabelX.TabIndex = 297;
            this.StoreNameLabelX.Text = "查询中....";
            this.StoreNameLabelX.WordWrap = true;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelX1.Location = new System.Drawing.Point(6, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(176, 30);
            this.labelX1.TabIndex = 296;
            this.labelX1.Text = "微信点餐店铺:";
            this.labelX1.WordWrap = true;
            // 
            // mainCategoryPage
            // 
            this.mainCategoryPage.BackColor = System.Drawing.Color.Transparent;
            this.mainCategoryPage.CurrentPageNumber = 1;
            this.mainCategoryPage.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainCategoryPage.itemWidth = 100;
            this.mainCategoryPage.Location = new System.Drawing.Point(0, 32);
            this.mainCategoryPage.Name = "mainCategoryPage";
            this.mainCategoryPage.Size = new System.Drawing.Size(754, 69);
            this.mainCategoryPage.TabIndex = 266;
            this.mainCategoryPage.TotalCount = 0;
            // 
            // weiXinProductSelectControl1
            // 
            this.weiXinProductSelectControl1.AutoPager = true;
            this.weiXinProductSelectControl1.BackColor = System.Drawing.Color.Transparent;
            this.weiXinProductSelectControl1.BackColor1 = "DimGray";
            this.weiXinProductSelectControl1.BackColor2 = "DimGray";
            this.weiXinProductSelectControl1.Columns = 1;
            this.weiXinProductSelectControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weiXinProductSelectControl1.FontSize = POSV.SystemFont.默认;
            this.weiXinProductSelectControl1.ItemHeight = 70;
            this.weiXinProductSelectControl1.ItemWidth = 90;
            this.weiXinProductSelectControl1.Location = new System.Drawing.Point(0, 101);
            this.weiXinProductSelectControl1.Name = "weiXinProductSelectControl1";
            this.weiXinProductSelectControl1.PageNumber = 0;
            this.weiXinProductSelectControl1.PagerColor1 = "DimGray";
            this.weiXinProductSelectControl1.PagerColor2 = "DimGray";
            this.weiXinProductSelectControl1.ProductCornerType = POSV.Bean.CornerType.棱角;
            this.weiXinProductSelectControl1.SaleClearColor = null;
            this.weiXinProductSelectControl1.SaleClearFont = POSV.SystemFont.默认;
            this.weiXinProductSelectControl1.SaleClearNotifyColor = null;
            this.weiXinProductSelectControl1.SaleClearTextColor = null;
            this.weiXinProductSelectControl1.SaleStopColor = null;
            this.weiXinProductSelectControl1.SelBackColor = null;
            this.weiXinProductSelectControl1.SelectedIds = null;
            this.weiXinProductSelectControl1.SelProductFont = POSV.SystemFont.默认;
            this.weiXinProductSelectControl1.SelTextColor = null;
            this.weiXinProductSelectControl1.ShowType = POSV.Bean.ProductShowType.品项全称;
            this.weiXinProductSelectControl1.Size = new System.Drawing.Size(754, 667);
            this.weiXinProductSelectControl1.TabIndex = 347;
            this.weiXinProductSelectControl1.TextColor = "White";
            // 
            // WeiXinProductForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.weiXinProductSelectControl1);
            this.Controls.Add(this.mainCategoryPage);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.controlBox1);
            this.Name = "WeiXinProductForm";
            this.Text = "WeiXinProductForm";
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
