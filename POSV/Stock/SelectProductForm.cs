/*
 * Shows a full-screen picker where stock-flagged, non-stopped products are browsed by top-level
 * category, then sub-category, or found by a text search, and records which product specs the user
 * selects. On load, InitMainMenu reads the categories into seriesList and builds the main strip.
 * It then checks the first tile, which loads that category's sub-types and products. Main tiles,
 * sub tiles and the search box all end in PreLoadProduct, which binds rows to
 * productSelectControl1. New spec ids are added to selectMaterialList and reported through
 * OnProductClick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using POSV.Entity;
using POSV.Entity.Stock;
using POSV.Component;
using POSV.Bean;
using POSV.MessageEvent;
namespace POSV.Stock
{
    public class SelectProductForm : BusinessForm
    {
        /// <summary>
        /// Signature for OnProductClick; the args wrap the chosen detail entity.
        /// </summary>
        public delegate void EventHandler(object sender, MaterialDetailEventArgs e);
        /// <summary>
        /// Raised once per newly selected spec id, never for a spec already in selectMaterialList.
        /// </summary>
        public event EventHandler OnProductClick;
        /// <summary>
        /// Width in pixels of every main and sub category tile; it is also pushed into each
        /// CategoryPage's itemWidth before paging.
        /// </summary>
        int DefaultCategoryItemWidth = 100;
        /// <summary>
        /// Set in OnLoad from the main strip's height, so it stays empty until the form has loaded.
        /// </summary>
        Size DefaultMainMenuSize = Size.Empty;
        Size DefaultSubMenuSize = Size.Empty;
        /// <summary>
        /// Applied as both left and right tile padding on every category tile.
        /// </summary>
        int DefaultPaddingLeftRight = -2;


        /// <summary>
        /// Top-level categories (rows with no parentId) for the current type limit, filled by
        /// InitMainMenu and paged by RefreshMain.
        /// </summary>
        List<FoodMaterialSeriesEntity> seriesList = new List<FoodMaterialSeriesEntity>();
        /// <summary>
        /// Sub-types under the checked main category; OnMainItemCheckedChange replaces it each time
        /// a main tile becomes checked.
        /// </summary>
        List<FoodMaterialTypeEntity> typeList = new List<FoodMaterialTypeEntity>();
        /// <summary>
        /// Spec ids already chosen. When the constructor gets a non-null list, this is that same
        /// object, so additions are visible to the caller.
        /// </summary>
        List<String> selectMaterialList = new List<string>();
        /// <summary>
        /// Comma-joined typePath values built in InitMainMenu and inserted unquoted into the IN
        /// clauses here and in OnMainItemCheckedChange, so InitMainMenu must run first.
        /// </summary>
        String productTypeIds;
        /// <summary>
        /// Only the exact string "&gt;=10" changes behaviour: every query then also requires type
        /// &gt;= 10. Any other value, including null, applies no type filter.
        /// </summary>
        String _TypeLimit;

        private System.ComponentModel.IContainer components = null;
        private POSV.Component.ControlBox controlBox1;
        private POSV.Component.CategoryPage mainCategoryPage;
        private POSV.Component.CategoryPage subCategoryPage;
        private POSV.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private POSV.Component.NormalTextBox txtSearch;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private POSV.Component.ProductSelectControl productSelectControl1;

        #region 初始化

        /// <summary>
        /// A null ids gives an empty selection. Page and check events are wired here, before OnLoad
        /// first fills the strips.
        /// </summary>
        public SelectProductForm(List<String> ids,String typeLimit)
        {
            InitializeComponent();
            selectMaterialList = ids == null ? new List<string>() : ids;
            this._TypeLimit = typeLimit;
            controlBox1.Text = "选择商品";
            controlBox1.ShowApplicationVersion = false;
            this.mainCategoryPage.OnPageChange += OnMainCategoryPageChange;
            this.subCategoryPage.OnPageChange += OnSubCategoryPageChange;
            this.productSelectControl1.FoodMaterialCheckedChanged += ProductSelectControl1_FoodMaterialCheckedChanged;
        }

        /// <summary>
        /// Adds the spec id only if absent and raises OnProductClick only then. Re-checking an
        /// already selected spec therefore does nothing.
        /// </summary>
        private void ProductSelectControl1_FoodMaterialCheckedChanged(object sender, FoodMaterialEventArgs e)
        {
            var entity = e.Entity;
            if (!selectMaterialList.Contains(entity.SpecId))
            {
                selectMaterialList.Add(entity.SpecId);
                if (this.OnProductClick != null)
                {
                    this.OnProductClick(sender, new MaterialDetailEventArgs(entity));
                }
            }
        }

        private void OnMainCategoryPageChange(object sender, EventArgs e)
        {
            this.RefreshMain();
        }

        private void OnSubCategoryPageChange(object sender, EventArgs e)
        {
            this.RefreshSub();
        }

        /// <summary>
        /// Skips everything in the designer so no database is opened there. Tile sizes are taken
        /// from the strips' laid-out heights before the menu is built, so tiles fill the strip
        /// height.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }
            this.DefaultMainMenuSize = new System.Drawing.Size(this.DefaultCategoryItemWidth, this.mainCategoryPage.Height);
            this.DefaultSubMenuSize = new System.Drawing.Size(this.DefaultCategoryItemWidth, this.subCategoryPage.Height);
            InitMainMenu();
        }


        /// <summary>
        /// Runs two queries on one connection. The first collects the distinct typePath of
        /// qualifying products. The second keeps only the root types among those ids, ordered by
        /// no. Any exception is only logged, and RefreshMain still runs with whatever seriesList
        /// holds; initially that is an empty list, giving an empty strip.
        /// </summary>
        private void InitMainMenu()
        {
            try
            {
                string sql = null;
                if (this._TypeLimit == ">=10")
                {
                    sql = " select typePath from pos_product where type >= 10 and stockFlag = 1 and stopFlag=0 group by typePath ;";
                }else
                {
                    sql = " select typePath from pos_product where stockFlag = 1 and stopFlag=0 group by typePath ;";
                }
                using (var db = Global.Instance.OpenDataBase)
                {
                    var list = db.Fetch<Product>(sql);
                    // Reset before joining. For example, typePath rows "A" and "B" give "A,B", and
                    // a single row gives "A" with no comma.
                    productTypeIds = "";
                    foreach (var entity in list)
                    {
                        if (string.IsNullOrEmpty(productTypeIds))
                        {
                            productTypeIds = string.Format("{0}", entity.TypePath);
                        }
                        else
                        {
                            productTypeIds += string.Format(",{0}", entity.TypePath);
                        }
                    }
                    sql = string.Format(" select id,tenantId,parentId,path,no,name,color from pos_product_type where id in ({0}) and  (parentId is null or parentId ='') order by no asc ;", productTypeIds);
                    seriesList = db.Fetch<FoodMaterialSeriesEntity>(sql);
                }

            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            this.RefreshMain();
        }

        /// <summary>
        /// Rebuilds only the current page of main tiles; OnPageChange calls this again for other
        /// pages. With no categories, an empty container is still passed to RefreshUI, clearing the
        /// strip.
        /// </summary>
        private void RefreshMain()
        {
            DevComponents.DotNetBar.ItemContainer dic = new DevComponents.DotNetBar.ItemContainer();
            DevComponents.DotNetBar.Metro.MetroTileItem firstItem = null;
            if (this.seriesList != null && this.seriesList.Count > 0)
            {
                this.mainCategoryPage.TotalCount = this.seriesList.Count;
                this.mainCategoryPage.itemWidth = this.DefaultCategoryItemWidth;
                // TotalCount and itemWidth are set first because ListPager uses them to choose the
                // slice for the current page.
                var list = this.mainCategoryPage.ListPager(this.seriesList);
                dic.MultiLine = false;
                dic.ItemSpacing = 1;
                dic.ResizeItemsToFit = false;
                foreach (var item in list)
                {
                    DevComponents.DotNetBar.Metro.MetroTileItem tile = new DevComponents.DotNetBar.Metro.MetroTileItem();
                    tile.CheckBehavior = DevComponents.DotNetBar.Metro.eMetroTileCheckBehavior.LeftMouseButton;
                    tile.Checked = false;
                    // Tiles sharing this option group are mutually exclusive. Checking one
                    // unchecks the previous one, whose CheckedChanged then restores the grey
                    // colour.
                    tile.OptionGroup = "MainMenu";
                    tile.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    tile.Text = item.Name;
                    tile.TileSize = DefaultMainMenuSize;
                    tile.TileStyle.TextColor = Color.White;
                    tile.TileStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                    tile.TileStyle.BackColor2 = System.Drawing.ColorTranslator.FromHtml("#333333");
                    tile.TileStyle.BorderColor = Color.Transparent;
                    tile.TileStyle.BorderColor2 = Color.Transparent;
                    tile.TileStyle.PaddingLeft = DefaultPaddingLeftRight;
                    tile.TileStyle.PaddingRight = DefaultPaddingLeftRight;
                    // The series entity rides on the tile so the check handler can read its Path.
                    tile.Tag = item;
                    if (firstItem == null)
                    {
                        firstItem = tile;
                    }
                    tile.MouseDown += OnMainMenuMouseDown;
                    tile.CheckedChanged += OnMainItemCheckedChange;
                    dic.SubItems.Add(tile);
                }
            }
            // After the strip is refreshed, checking the first tile fires OnMainItemCheckedChange.
            // This auto-loads the first category's sub-types and products on every page change
            // too.
            this.mainCategoryPage.RefreshUI(dic);
            if (firstItem != null)
            {
                firstItem.Checked = true;
            }
        }

        /// <summary>
        /// Handles both directions. Checked means highlight, reload typeList and the sub strip,
        /// then show every product under the series path. Unchecked only restores the grey colour.
        /// </summary>
        private void OnMainItemCheckedChange(object sender, EventArgs e)
        {
            var mainItem = sender as DevComponents.DotNetBar.Metro.MetroTileItem;
            if (mainItem.Checked)
            {
                mainItem.TileStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#993366");
                mainItem.TileStyle.BackColor2 = System.Drawing.ColorTranslator.FromHtml("#993366");
                var seriesEntity = mainItem.Tag as FoodMaterialSeriesEntity;
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Sub-types are rows with a non-empty parentId, limited to productTypeIds,
                    // whose path starts with the series path. For example, series path "P" matches
                    // "P" followed by anything.
                    string sql = string.Format(" select id,tenantId,parentId,path,no,name,color from pos_product_type where id in ({0}) and parentId is not null and parentId<>'' and path like @0 order by no asc  ;", productTypeIds);
                    typeList = db.Fetch<FoodMaterialTypeEntity>(sql, string.Format("{0}%", seriesEntity.Path));
                }
                this.RefreshSub();
                // Products are loaded by the series path prefix, so until a sub tile is checked
                // the grid shows the whole category.
                LoadMaterialDetail(seriesEntity.Path);
            }
            else
            {
                mainItem.TileStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#333333");
                mainItem.TileStyle.BackColor2 = System.Drawing.ColorTranslator.FromHtml("#333333");
            }
        }

        /// <summary>
        /// The single place the product grid is rebound. The current selection is handed over so
        /// chosen items can render as selected, and paging restarts at page 1 for each new result
        /// set.
        /// </summary>
        private void PreLoadProduct(string sql, params object[] args)
        {
            List<FoodMaterialDetailEntity> foodList = new List<FoodMaterialDetailEntity>();
            using (var db = Global.Instance.OpenDataBase)
            {
                foodList = db.Query<FoodMaterialDetailEntity>(sql, args).ToList();
                if (foodList == null)
                {
                    foodList = new List<FoodMaterialDetailEntity>();
                }
            }
            this.productSelectControl1.SelectedIds = selectMaterialList;
            this.productSelectControl1.PageNumber = 1;
            this.productSelectControl1.BindDataSource(foodList, KeyboardAction.None);
        }

        /// <summary>
        /// The two queries differ only in the extra type &gt;= 10 filter. The LEFT JOINs to spec
        /// and ratio tables can yield one row per spec and ratio combination. A null or empty
        /// typePath loads nothing and leaves the grid as it was.
        /// </summary>
        private void LoadMaterialDetail(string typePath)
        {
            string sql = null;
            if (this._TypeLimit == ">=10")
            {
                sql = @"select a.tenantId, a.id as productId,b.id as specId,a.name as productName,a.no as productNo,  
                                            b.name as specName,d.dispatchUnitId,c.name as dispatchUnitName,a.spell,a.memo,d.packUnitId,e.name as packUnitName
                                            from pos_product a 
                                            LEFT JOIN pos_product_spec b on b.productId = a.id  
                                            LEFT JOIN pos_product_ratio d on d.productId = a.id  
                                            LEFT JOIN pos_product_unit c on c.id = d.dispatchUnitId 
                                            LEFT JOIN pos_product_unit e on e.id = d.packUnitId 
                                            where a.stopFlag=0 and a.stockFlag = 1 and b.deleteFlag = 0 and a.type>=10 and a.typePath like @0 order by a.no;";
            }
            else {
                sql = @"select a.tenantId, a.id as productId,b.id as specId,a.name as productName,a.no as productNo,  
                                            b.name as specName,d.dispatchUnitId,c.name as dispatchUnitName,a.spell,a.memo,d.packUnitId,e.name as packUnitName
                                            from pos_product a 
                                            LEFT JOIN pos_product_spec b on b.productId = a.id  
                                            LEFT JOIN pos_product_ratio d on d.productId = a.id  
                                            LEFT JOIN pos_product_unit c on c.id = d.dispatchUnitId 
                                            LEFT JOIN pos_product_unit e on e.id = d.packUnitId 
                                            where a.stopFlag=0 and a.stockFlag = 1 and b.deleteFlag = 0 and a.typePath like @0 order by a.no;";
            }
            if (!string.IsNullOrEmpty(typePath))
            {
                PreLoadProduct(sql, string.Format("{0}%", typePath));
            }
        }
        /// <summary>
        /// 按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDetailMouseDown(object sender, MouseEventArgs e)
        {
            // Tints the pressed tile and records the product id from its Tag.
            var dt = sender as DevComponents.DotNetBar.Metro.MetroTileItem;
            var detail = (FoodMaterialDetailEntity)dt.Tag;
            dt.TileStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#993366");
            dt.TileStyle.BackColor2 = System.Drawing.ColorTranslator.FromHtml("#993366");
            if (!selectMaterialList.Contains(detail.ProductId))
            {
                selectMaterialList.Add(detail.ProductId);
            }
        }
        /// <summary>
        /// Same paging pattern as RefreshMain, but no sub tile is checked automatically, so the
        /// grid keeps the main category's products until the user picks one.
        /// </summary>
        private void RefreshSub()
        {
            DevComponents.DotNetBar.ItemContainer dic = new DevComponents.DotNetBar.ItemContainer();
            if (this.typeList.Count > 0)
            {
                this.subCategoryPage.TotalCount = this.typeList.Count;
                this.subCategoryPage.itemWidth = this.DefaultCategoryItemWidth;
                var list = this.subCategoryPage.ListPager(this.typeList);
                dic.MultiLine = false;
                dic.ItemSpacing = 1;
                dic.ResizeItemsToFit = false;
                foreach (var series in list)
                {
                    DevComponents.DotNetBar.Metro.MetroTileItem tile = new DevComponents.DotNetBar.Metro.MetroTileItem();
                    tile.CheckBehavior = DevComponents.DotNetBar.Metro.eMetroTileCheckBehavior.LeftMouseButton;
                    tile.Checked = false;
                    // Separate option group from the main strip, so checking a sub tile leaves the
                    // main selection checked.
                    tile.OptionGroup = "SubMenu";
                    tile.TileStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
                    tile.Text = series.Name;
                    tile.TileSize = DefaultSubMenuSize;
                    tile.TileStyle.TextColor = Color.White;
                    tile.TileStyle.BackColor = Color.Teal;
                    tile.TileStyle.BackColor2 = Color.Teal;
                    tile.TileStyle.BorderColor = Color.Transparent;
                    tile.TileStyle.BorderColor2 = Color.Transparent;
                    tile.TileStyle.PaddingLeft = DefaultPaddingLeftRight;
                    tile.TileStyle.PaddingRight = DefaultPaddingLeftRight;
                    tile.Tag = series;
                    tile.MouseDown += OnSubMenuMouseDown;
                    tile.CheckedChanged += OnSubMenuCheckedChanged;
                    dic.SubItems.Add(tile);
                }
            }
            this.subCategoryPage.RefreshUI(dic);
        }


        /// <summary>
        /// A left press checks the tile; an already checked tile raises no CheckedChanged, so
        /// pressing it again does not reload.
        /// </summary>
        private void OnMainMenuMouseDown(object sender, MouseEventArgs e)
        {
            var dot = sender as DevComponents.DotNetBar.Metro.MetroTileItem;
            dot.Checked = true;
        }

        private void OnSubMenuMouseDown(object sender, MouseEventArgs e)
        {
            var dot = sender as DevComponents.DotNetBar.Metro.MetroTileItem;
            dot.Checked = true;
        }

        /// <summary>
        /// Checked loads products whose typePath starts with this sub-type's path; unchecked only
        /// returns the tile to teal.
        /// </summary>
        private void OnSubMenuCheckedChanged(object sender, EventArgs e)
        {
            var subItem = sender as DevComponents.DotNetBar.Metro.MetroTileItem;
            if (subItem.Checked)
            {
                subItem.TileStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#993366");
                subItem.TileStyle.BackColor2 = System.Drawing.ColorTranslator.FromHtml("#993366");
                var typeEntity = subItem.Tag as FoodMaterialTypeEntity;
                LoadMaterialDetail(typeEntity.Path);
            }
            else
            {
                subItem.TileStyle.BackColor = Color.Teal;
                subItem.TileStyle.BackColor2 = Color.Teal;
            }
        }
        /// <summary>
        /// Closes the owner form, if any, before this form; the title bar's close box uses this
        /// path.
        /// </summary>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        /// <summary>
        /// The confirm button closes the same way as the close box; the selection has already been
        /// reported through OnProductClick as items were checked.
        /// </summary>
        private void ExitClick(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        private void in_KeyWord_Enter(object sender, EnterEventArg e)
        {
            var search = this.txtSearch.Text;
            LoadMaterialDetail(null);
        }

        /// <summary>
        /// Toggles the on-screen keyboard. When opening, it is placed 300 pixels above the bottom
        /// search panel's top-left corner, with the panel's width and a height of 300.
        /// </summary>
        private void OnShowKeyboardClick(object sender, EventArgs e)
        {
            if (SimpleKeyboard.Showing())
            {
                SimpleKeyboard.CloseKeyboard();
            }
            else
            {
                Point point = this.doubleBufferPanelX1.PointToScreen(Point.Empty);
                point.Y -= 300;
                Size size = new Size(this.doubleBufferPanelX1.Width, 300);
                SimpleKeyboard.ShowKeyboard(this, point, size, false, null);
            }
        }

        /// <summary>
        /// Text that is empty or only whitespace after trimming triggers no search, so the grid
        /// keeps its previous results.
        /// </summary>
        private void OnTextChanged(object sender, EventArgs e)
        {
            var search = this.txtSearch.Text.Trim();
            if (string.IsNullOrEmpty(search))
            {
                return;
            }
            SearchProduct(search);
        }

        /// <summary>
        /// The task body marshals straight back to the UI thread with Invoke, so the query and
        /// binding run there. The task result is always true, so the continuation always sends the
        /// keyboard Search message, again through Invoke.
        /// </summary>
        private void SearchProduct(string search)
        {
            Task.Factory.StartNew(() =>
            {
                this.Invoke(new Action(() =>
                {
                    String sql = string.Empty;
                    if (_TypeLimit == ">=10")
                    {
                        sql = @"select a.tenantId, a.id as productId,b.id as specId,a.name as productName,a.no as productNo,  
                                            b.name as specName,d.dispatchUnitId,c.name as dispatchUnitName,a.spell,a.memo,d.packUnitId,e.name as packUnitName
                                            from pos_product a 
                                            LEFT JOIN pos_product_spec b on b.productId = a.id  
                                            LEFT JOIN pos_product_ratio d on d.productId = a.id  
                                            LEFT JOIN pos_product_unit c on c.id = d.dispatchUnitId 
                                            LEFT JOIN pos_product_unit e on e.id = d.packUnitId 
                                            where a.stopFlag=0 and a.stockFlag = 1 and b.deleteFlag = 0 and a.type>=10 ";
                    }else {
                        sql = @"select a.tenantId, a.id as productId,b.id as specId,a.name as productName,a.no as productNo,  
                                            b.name as specName,d.dispatchUnitId,c.name as dispatchUnitName,a.spell,a.memo,d.packUnitId,e.name as packUnitName
                                            from pos_product a 
                                            LEFT JOIN pos_product_spec b on b.productId = a.id  
                                            LEFT JOIN pos_product_ratio d on d.productId = a.id  
                                            LEFT JOIN pos_product_unit c on c.id = d.dispatchUnitId 
                                            LEFT JOIN pos_product_unit e on e.id = d.packUnitId 
                                            where a.stopFlag=0 and a.stockFlag = 1 and b.deleteFlag = 0";
                    }
                    // The one parameter is reused for three columns. For example, typing "ab"
                    // gives "%ab%", matching spell, barCode or no containing "ab" anywhere.
                    sql +=" and (a.spell like @0 or a.barCode like @0 or a.no like @0) order by a.no;";
                    var searchArg = string.Format("%{0}%", search);
                    PreLoadProduct(sql, searchArg);
                }));
                return true;
            }).ContinueWith(task =>
            {
                if (task.Result)
                {
                    this.Invoke(new Action(() =>
                    {
                        MsgEvent.Send("productselect:keyboard", KeyboardAction.Search, null);
                    }));
                }
            });
        }
        #endregion

        /// <summary>
        /// Releases designer components, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: title bar, two 55-pixel category strips docked at the top, a 45-pixel
        /// search and confirm panel docked at the bottom, and the product grid filling the rest.
        /// The fill control is added first and the title bar last, so the top-docked strips stack
        /// below the title bar in that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.controlBox1 = new POSV.Component.ControlBox();
            this.mainCategoryPage = new POSV.Component.CategoryPage();
            this.subCategoryPage = new POSV.Component.CategoryPage();
            this.doubleBufferPanelX1 = new POSV.Component.DoubleBufferPanelX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.txtSearch = new POSV.Component.NormalTextBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.productSelectControl1 = new POSV.Component.ProductSelectControl();
            this.doubleBufferPanelX1.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlBox1
            // 
            this.controlBox1.BackColor = System.Drawing.Color.Maroon;
            this.controlBox1.CloseBox = true;
            this.controlBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlBox1.ForeColor = System.Drawing.Color.White;
            this.controlBox1.Location = new System.Drawing.Point(0, 0);
            this.controlBox1.Margin = new System.Windows.Forms.Padding(0);
            this.controlBox1.MessageCenterStatus = false;
            this.controlBox1.MinimizeBox = false;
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
            this.controlBox1.Size = new System.Drawing.Size(873, 32);
            this.controlBox1.TabIndex = 4;
            this.controlBox1.CloseClick += new POSV.Component.ControlBox.EventHandler(this.OnCloseTouchClick);
            // 
            // mainCategoryPage
            // 
            this.mainCategoryPage.BackColor = System.Drawing.Color.Transparent;
            this.mainCategoryPage.CurrentPageNumber = 1;
            this.mainCategoryPage.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainCategoryPage.itemWidth = 100;
            this.mainCategoryPage.Location = new System.Drawing.Point(0, 32);
            this.mainCategoryPage.Name = "mainCategoryPage";
            this.mainCategoryPage.Size = new System.Drawing.Size(873, 55);
            this.mainCategoryPage.TabIndex = 5;
            this.mainCategoryPage.TotalCount = 0;
            // 
            // subCategoryPage
            // 
            this.subCategoryPage.BackColor = System.Drawing.Color.Transparent;
            this.subCategoryPage.CurrentPageNumber = 1;
            this.subCategoryPage.Dock = System.Windows.Forms.DockStyle.Top;
            this.subCategoryPage.itemWidth = 100;
            this.subCategoryPage.Location = new System.Drawing.Point(0, 87);
            this.subCategoryPage.Name = "subCategoryPage";
            this.subCategoryPage.Size = new System.Drawing.Size(873, 55);
            this.subCategoryPage.TabIndex = 6;
            this.subCategoryPage.TotalCount = 0;
            // 
            // doubleBufferPanelX1
            // 
            this.doubleBufferPanelX1.CanvasColor = System.Drawing.SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.buttonX10);
            this.doubleBufferPanelX1.Controls.Add(this.txtSearch);
            this.doubleBufferPanelX1.Controls.Add(this.labelX4);
            this.doubleBufferPanelX1.DisabledBackColor = System.Drawing.Color.Empty;
            this.doubleBufferPanelX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferPanelX1.Location = new System.Drawing.Point(0, 607);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Padding = new System.Windows.Forms.Padding(2);
            this.doubleBufferPanelX1.Size = new System.Drawing.Size(873, 45);
            this.doubleBufferPanelX1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 331;
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.buttonX10.BackColor = System.Drawing.Color.Red;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonX10.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonX10.FadeEffect = false;
            this.buttonX10.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX10.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.buttonX10.Location = new System.Drawing.Point(740, 2);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(131, 41);
            this.buttonX10.TabIndex = 335;
            this.buttonX10.Tag = "exit";
            this.buttonX10.Text = "确定";
            this.buttonX10.TextColor = System.Drawing.Color.White;
            this.buttonX10.Click += new System.EventHandler(this.ExitClick);
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.Border.Class = "TextBoxBorder";
            this.txtSearch.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSearch.ButtonCustom.Symbol = "\uf11c";
            this.txtSearch.ButtonCustom.Visible = true;
            this.txtSearch.DisabledBackColor = System.Drawing.Color.White;
            this.txtSearch.Font = new System.Drawing.Font("宋体", 14.5F);
            this.txtSearch.ForeColor = System.Drawing.Color.Black;
            this.txtSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtSearch.Keyboard = POSV.KeyboardType.中文;
            this.txtSearch.Location = new System.Drawing.Point(287, 8);
            this.txtSearch.MaxLength = 128;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.PreventEnterBeep = true;
            this.txtSearch.Size = new System.Drawing.Size(280, 30);
            this.txtSearch.TabIndex = 334;
            this.txtSearch.WatermarkText = "编号/名称/首字母";
            this.txtSearch.OnEnterClick += new POSV.Component.NormalTextBox.EventHandler(this.in_KeyWord_Enter);
            this.txtSearch.ButtonCustomClick += new System.EventHandler(this.OnShowKeyboardClick);
            this.txtSearch.TextChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 14.5F);
            this.labelX4.ForeColor = System.Drawing.Color.Maroon;
            this.labelX4.Location = new System.Drawing.Point(4, 8);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(277, 30);
            this.labelX4.TabIndex = 333;
            this.labelX4.Text = "商品搜索(编号/名称/首字母):";
            this.labelX4.WordWrap = true;
            // 
            // productSelectControl1
            // 
            this.productSelectControl1.AutoPager = true;
            this.productSelectControl1.BackColor = System.Drawing.Color.Transparent;
            this.productSelectControl1.BackColor1 = "DimGray";
            this.productSelectControl1.BackColor2 = "DimGray";
            this.productSelectControl1.Columns = 1;
            this.productSelectControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productSelectControl1.FontSize = POSV.SystemFont.默认;
            this.productSelectControl1.ItemHeight = 70;
            this.productSelectControl1.ItemWidth = 90;
            this.productSelectControl1.Location = new System.Drawing.Point(0, 142);
            this.productSelectControl1.Name = "productSelectControl1";
            this.productSelectControl1.PageNumber = 0;
            this.productSelectControl1.PagerColor1 = "DimGray";
            this.productSelectControl1.PagerColor2 = "DimGray";
            this.productSelectControl1.ProductCornerType = POSV.Bean.CornerType.圆角;
            this.productSelectControl1.SaleClearColor = null;
            this.productSelectControl1.SaleClearFont = POSV.SystemFont.默认;
            this.productSelectControl1.SaleClearNotifyColor = null;
            this.productSelectControl1.SaleClearTextColor = null;
            this.productSelectControl1.SaleStopColor = null;
            this.productSelectControl1.SelBackColor = null;
            this.productSelectControl1.SelectedIds = null;
            this.productSelectControl1.SelProductFont = POSV.SystemFont.默认;
            this.productSelectControl1.SelTextColor = null;
            this.productSelectControl1.ShowType = POSV.Bean.ProductShowType.品项全称;
            this.productSelectControl1.Size = new System.Drawing.Size(873, 465);
            this.productSelectControl1.TabIndex = 335;
            this.productSelectControl1.TextColor = "White";
            // 
            // SelectProductForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(873, 652);
            this.Controls.Add(this.productSelectControl1);
            this.Controls.Add(this.doubleBufferPanelX1);
            this.Controls.Add(this.subCategoryPage);
            this.Controls.Add(this.mainCategoryPage);
            this.Controls.Add(this.controlBox1);
            this.Name = "SelectProductForm";
            this.Text = "SelectProductForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
