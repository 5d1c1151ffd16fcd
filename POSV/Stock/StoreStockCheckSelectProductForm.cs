/*
 * Lets the user pick products for a stock check in one storage, either by browsing two levels of
 * category tiles or by keyword search. OnLoad calls InitMainMenu, which collects the type paths of
 * stock-tracked, active products and the top-level categories among them; RefreshMain then pages
 * those tiles and checks the first, whose handler loads its sub-categories (RefreshSub) and
 * products (LoadMaterialDetail, then PreLoadProduct, which fills productSelectControl1). Picks are
 * kept in selectMaterialList as "storageId-specId" keys. PreLoadProduct uses that list to mark
 * already-picked specs, and the checked-change handler uses it to raise OnProductClick once per
 * spec.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using NPoco;
using NPoco.Linq;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.Entity.Stock;
using POSV.MessageEvent;
using POSV.Bean;
using POSV.Printer;

namespace POSV.Stock
{
    public partial class StoreStockCheckSelectProductForm : BusinessForm
    {
        private int DefaultCategoryItemWidth = 100;
        private Size DefaultMainMenuSize = Size.Empty;
        private Size DefaultSubMenuSize = Size.Empty;
        /// <summary>
        /// Negative value, applied as left and right padding on every category tile so the tile
        /// text gets slightly more room than the default padding.
        /// </summary>
        private int DefaultPaddingLeftRight = -2;
        /// <summary>
        /// Top-level categories from InitMainMenu; each one becomes a tile in mainCategoryPage.
        /// </summary>
        private List<FoodMaterialSeriesEntity> seriesList = new List<FoodMaterialSeriesEntity>();
        /// <summary>
        /// Sub-categories of the currently checked top-level tile, replaced each time a main tile
        /// is checked.
        /// </summary>
        private List<FoodMaterialTypeEntity> typeList = new List<FoodMaterialTypeEntity>();
        /// <summary>
        /// Comma-joined typePath values built by InitMainMenu and pasted unquoted into the "id in
        /// (...)" clause of both category queries, so those queries depend on InitMainMenu having
        /// run first.
        /// </summary>
        private string productTypeIds;

        public delegate void EventHandler(object sender, MaterialDetailEventArgs e);

        /// <summary>
        /// Raised from the checked-change handler only when a spec's storage key is not yet in
        /// selectMaterialList, so picking the same spec again does not raise it a second time.
        /// </summary>
        public event EventHandler OnProductClick;

        private string storageId = "";
        /// <summary>
        /// Keys of the form "storageId-specId"; the caller's list is kept by reference, and null is
        /// replaced by an empty list.
        /// </summary>
        private List<string> selectMaterialList = new List<string>();
        /// <summary>
        /// Only the exact string "&gt;=10" adds the type filter to the product and category
        /// queries; any other value, including null, lists all stock-tracked products.
        /// </summary>
        private string _TypeLimit;
        /// <summary>
        /// Stores the storage, the already-picked keys and the type limit, then hooks paging on
        /// both category bars so changing pages rebuilds the tiles, and hooks the product control's
        /// check event to the selection handler.
        /// </summary>
        public StoreStockCheckSelectProductForm(string storageId, List<string> ids,string typeLimit)
        {
            this.InitializeComponent();
            this.selectMaterialList = ids ?? new List<string>();
            this.storageId = storageId;
            this._TypeLimit = typeLimit;
            this.controlBox1.Text = "选择商品";
            this.controlBox1.ShowApplicationVersion = false;
            this.mainCategoryPage.OnPageChange += new CategoryPage.EventHandler(this.OnMainCategoryPageChange);
            this.subCategoryPage.OnPageChange += new CategoryPage.EventHandler(this.OnSubCategoryPageChange);
            this.productSelectControl1.FoodMaterialCheckedChanged += new FoodMaterialEventHandler(this.ProductSelectControl1_FoodMaterialCheckedChanged);
        }

        private void ProductSelectControl1_FoodMaterialCheckedChanged(object sender, FoodMaterialEventArgs e)
        {
            FoodMaterialDetailEntity entity = e.Entity;
            try
            {
                // Asks the server whether this spec can be counted in the storage before it is
                // added to the selection.
                var rep = StockUtils.StockCheckProductValid(new StockCheckProductValidRequest
                {
                    StoreId = Global.Instance.BusinessPlanLog.StoreId,
                    StorageId = this.storageId,
                    SpecIds = entity.SpecId
                });
                // A successful call that returns an empty list is read as "already in an
                // unapproved check", so the spec is not added; a failed call or a non-empty list
                // lets it through.
                if (rep.Item1 && rep.Item3.List != null && rep.Item3.List.Count <= 0)
                {
                    ShowToastNotify(this, "未审核盘点明细已包含此原料");
                    return;
                }
            }
            catch (Exception ex)
            {
                // A thrown error only shows a toast and logs, after which execution continues to
                // the adding step below.
                ShowToastNotify(this, "获取可盘点商品信息失败");
                LOGGER.Error(ex, "获取可盘点商品信息失败");
            }
            // The key joins storage and spec, e.g. storage "S1" and spec "42" give "S1-42", so the
            // same spec in another storage counts as a separate pick.
            if (!this.selectMaterialList.Contains(string.Format("{0}-{1}" , this.storageId,entity.SpecId)))
            {
                this.selectMaterialList.Add(string.Format("{0}-{1}" , this.storageId,entity.SpecId));
                this.OnProductClick?.Invoke(sender, new MaterialDetailEventArgs(entity));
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

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips database access when the form is opened in the designer.
            if (base.DesignMode)
            {
                return;
            }
            // Tiles are as tall as their category bars, read after layout, and as wide as
            // DefaultCategoryItemWidth, e.g. 100 x 55 with the designer sizes.
            this.DefaultMainMenuSize = new Size(this.DefaultCategoryItemWidth, this.mainCategoryPage.Height);
            this.DefaultSubMenuSize = new Size(this.DefaultCategoryItemWidth, this.subCategoryPage.Height);
            this.InitMainMenu();
        }

        private void InitMainMenu()
        {
            try
            {
                string sql = null;
                //只获取type大于10的，可盘点的商品
                if (this._TypeLimit == ">=10")
                {
                    // Grouping by typePath returns each category path that has at least one
                    // active, stock-tracked product, so categories without countable products
                    // never show.
                    sql = " select typePath from pos_product where type >= 10 and stockFlag = 1 and stopFlag=0 group by typePath ;";
                }
                else
                {
                    sql = " select typePath from pos_product where stockFlag = 1 and stopFlag=0 group by typePath ;";
                }
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Builds productTypeIds by joining the paths with commas, e.g. paths A and B
                    // give "A,B".
                    var typeList = db.Fetch<Product>(sql);
                    this.productTypeIds = "";
                    foreach (Product p in typeList)
                    {
                        if (string.IsNullOrEmpty(this.productTypeIds))
                        {
                            this.productTypeIds = string.Format("{0}", p.TypePath);
                        }
                        else
                        {
                            this.productTypeIds += string.Format(",{0}", p.TypePath);
                        }
                    }
                    // Keeps only root types (no parentId) whose id appears in productTypeIds,
                    // ordered by their number.
                    sql = string.Format(" select id,tenantId,parentId,path,no,name,color from pos_product_type where id in ({0}) and  (parentId is null or parentId ='') order by no asc ;", this.productTypeIds);
                    this.seriesList = db.Fetch<FoodMaterialSeriesEntity>(sql);
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
            // Runs even after an error, so the bar is rebuilt from whatever seriesList currently
            // holds, empty at first.
            this.RefreshMain();
        }

        private void RefreshMain()
        {
            ItemContainer itemsContainerMain = new ItemContainer();
            MetroTileItem checkedItem = null;
            if (this.seriesList != null && this.seriesList.Count > 0)
            {
                this.mainCategoryPage.TotalCount = this.seriesList.Count;
                this.mainCategoryPage.itemWidth = this.DefaultCategoryItemWidth;
                // ListPager returns only the series on the bar's current page, so each page change
                // rebuilds the tiles from this slice.
                List<FoodMaterialSeriesEntity> curr = this.mainCategoryPage.ListPager<FoodMaterialSeriesEntity>(this.seriesList);
                itemsContainerMain.MultiLine = false;
                itemsContainerMain.ItemSpacing = 1;
                itemsContainerMain.ResizeItemsToFit = false;
                foreach (FoodMaterialSeriesEntity series in curr)
                {
                    MetroTileItem metroTileItem = new MetroTileItem();
                    metroTileItem.CheckBehavior = eMetroTileCheckBehavior.RadioButton;
                    metroTileItem.Checked = false;
                    metroTileItem.OptionGroup = "MainMenu";
                    metroTileItem.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                    metroTileItem.Text = series.Name;
                    metroTileItem.TileSize = this.DefaultMainMenuSize;
                    metroTileItem.TileStyle.TextColor = Color.White;
                    metroTileItem.TileStyle.BackColor = ColorTranslator.FromHtml("#333333");
                    metroTileItem.TileStyle.BackColor2 = ColorTranslator.FromHtml("#333333");
                    metroTileItem.TileStyle.BorderColor = Color.Transparent;
                    metroTileItem.TileStyle.BorderColor2 = Color.Transparent;
                    metroTileItem.TileStyle.PaddingLeft = this.DefaultPaddingLeftRight;
                    metroTileItem.TileStyle.PaddingRight = this.DefaultPaddingLeftRight;
                    metroTileItem.Tag = series;
                    // Remembers the first tile of the page so it can be selected once the page is
                    // shown.
                    if (checkedItem == null)
                    {
                        checkedItem = metroTileItem;
                    }
                    metroTileItem.MouseDown += new MouseEventHandler(this.OnMainMenuMouseDown);
                    metroTileItem.CheckedChanged += new System.EventHandler(this.OnMainItemCheckedChange);
                    itemsContainerMain.SubItems.Add(metroTileItem);
                }
            }
            this.mainCategoryPage.RefreshUI(itemsContainerMain);
            // Checking the first tile fires OnMainItemCheckedChange, which loads its
            // sub-categories and products; with no series nothing is checked and both lists stay
            // as they were.
            if (checkedItem != null)
            {
                checkedItem.Checked = true;
            }
        }

        private void OnMainItemCheckedChange(object sender, EventArgs e)
        {
            MetroTileItem mti = sender as MetroTileItem;
            // RadioButton behaviour in the "MainMenu" group unchecks the previous tile, which
            // lands in the colour-reset branch below.
            if (mti.Checked)
            {
                mti.TileStyle.BackColor = ColorTranslator.FromHtml("#993366");
                mti.TileStyle.BackColor2 = ColorTranslator.FromHtml("#993366");
                FoodMaterialSeriesEntity entity = mti.Tag as FoodMaterialSeriesEntity;
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Sub-categories are types from productTypeIds that have a parent and whose
                    // path starts with the checked series' path.
                    string sql = string.Format(" select id,tenantId,parentId,path,no,name,color from pos_product_type where id in ({0}) and parentId is not null and parentId<>'' and path like '{1}%' order by no asc  ;", this.productTypeIds, entity.Path);
                    this.typeList = db.Fetch<FoodMaterialTypeEntity>(sql);
                }
                this.RefreshSub();
                // Shows every product under the whole series until a sub-category tile is chosen.
                this.LoadMaterialDetail(entity.Path);
                return;
            }
            mti.TileStyle.BackColor = ColorTranslator.FromHtml("#333333");
            mti.TileStyle.BackColor2 = ColorTranslator.FromHtml("#333333");
        }

        private void PreLoadProduct(string sql, params object[] args)
        {
            List<FoodMaterialDetailEntity> details = new List<FoodMaterialDetailEntity>();
            using (var db = Global.Instance.OpenDataBase)
            {
                details = db.Query<FoodMaterialDetailEntity>(sql, args).ToList();
                // Guard keeps an empty list so the control is always bound to a list.
                if (details == null)
                {
                    details = new List<FoodMaterialDetailEntity>();
                }
            }
            List<string> selectedIds = new List<string>();
            // Rebuilds the spec ids already picked for this storage, e.g. "S1-42" with storageId
            // "S1" yields "42", while "S2-42" is skipped.
            foreach(string id in this.selectMaterialList)
            {
                string[] vals = id.Split('-');
                if (this.storageId.Equals(vals[0]))
                {
                    selectedIds.Add(vals[1]);
                }
            }
            // SelectedIds is set before binding so the control can mark the picked specs as it
            // builds its items.
            this.productSelectControl1.SelectedIds = selectedIds;
            this.productSelectControl1.BindDataSource(details, KeyboardAction.None);
        }

        private void LoadMaterialDetail(string typePath)
        {
            string sql = null;
            //只获取type大于10的，可盘点的商品
            if (this._TypeLimit == ">=10")
            {
                sql = @"select a.tenantId, a.id as productId,b.id as specId,a.name as productName,a.no as productNo,  
                                            b.name as specName,d.dispatchUnitId,c.name as dispatchUnitName,a.spell,a.memo,d.packUnitId,e.name as packUnitName
                                            from pos_product a 
                                            LEFT JOIN pos_product_spec b on b.productId = a.id  
                                            LEFT JOIN pos_product_ratio d on d.productId = a.id  
                                            LEFT JOIN pos_product_unit c on c.id = d.dispatchUnitId 
                                            LEFT JOIN pos_product_unit e on e.id = d.packUnitId 
                                            where a.stopFlag=0 and a.stockFlag = 1 and b.deleteFlag = 0 and a.type>=10 and a.typePath like '{0}%' order by a.no;";
            }
            else
            {
                sql = @"select a.tenantId, a.id as productId,b.id as specId,a.name as productName,a.no as productNo,  
                                            b.name as specName,d.dispatchUnitId,c.name as dispatchUnitName,a.spell,a.memo,d.packUnitId,e.name as packUnitName
                                            from pos_product a 
                                            LEFT JOIN pos_product_spec b on b.productId = a.id  
                                            LEFT JOIN pos_product_ratio d on d.productId = a.id  
                                            LEFT JOIN pos_product_unit c on c.id = d.dispatchUnitId 
                                            LEFT JOIN pos_product_unit e on e.id = d.packUnitId 
                                            where a.stopFlag=0 and a.stockFlag = 1 and b.deleteFlag = 0 and a.typePath like '{0}%' order by a.no;";
            }
            // A null or empty path skips the query and leaves the shown products unchanged.
            if (!string.IsNullOrEmpty(typePath))
            {
                // The path is placed in the SQL text as a prefix match, so "01" matches "01",
                // "0101" and so on.
                this.PreLoadProduct(string.Format(sql, typePath));
            }
        }

        private void OnDetailMouseDown(object sender, MouseEventArgs e)
        {
            MetroTileItem mti = sender as MetroTileItem;
            FoodMaterialDetailEntity entity = mti.Tag as FoodMaterialDetailEntity;
            mti.TileStyle.BackColor = ColorTranslator.FromHtml("#993366");
            mti.TileStyle.BackColor2 = ColorTranslator.FromHtml("#993366");

            // Adds the same storage-spec key as the checked-change handler, without raising
            // OnProductClick.
            if (!this.selectMaterialList.Contains(string.Format("{0}-{1}" , this.storageId,entity.SpecId)))
            {
                this.selectMaterialList.Add(string.Format("{0}-{1}" , this.storageId,entity.SpecId));
            }

        }

        private void RefreshSub()
        {
            ItemContainer itemsContainerSub = new ItemContainer();
            // Sub tiles start unchecked, so the product list keeps the series-wide results until
            // one is picked.
            if (this.typeList.Count > 0)
            {
                this.subCategoryPage.TotalCount = this.typeList.Count;
                this.subCategoryPage.itemWidth = this.DefaultCategoryItemWidth;
                List<FoodMaterialTypeEntity> curr = this.subCategoryPage.ListPager<FoodMaterialTypeEntity>(this.typeList);
                itemsContainerSub.MultiLine = false;
                itemsContainerSub.ItemSpacing = 1;
                itemsContainerSub.ResizeItemsToFit = false;
                foreach (FoodMaterialTypeEntity type in curr)
                {
                    MetroTileItem metroTileItem = new MetroTileItem();
                    metroTileItem.CheckBehavior = eMetroTileCheckBehavior.RadioButton;
                    metroTileItem.Checked = false;
                    metroTileItem.OptionGroup = "SubMenu";
                    metroTileItem.TileStyle.TextAlignment = eStyleTextAlignment.Center;
                    metroTileItem.Text = type.Name;
                    metroTileItem.TileSize = this.DefaultSubMenuSize;
                    metroTileItem.TileStyle.TextColor = Color.White;
                    metroTileItem.TileStyle.BackColor = Color.Teal;
                    metroTileItem.TileStyle.BackColor2 = Color.Teal;
                    metroTileItem.TileStyle.BorderColor = Color.Transparent;
                    metroTileItem.TileStyle.BorderColor2 = Color.Transparent;
                    metroTileItem.TileStyle.PaddingLeft = this.DefaultPaddingLeftRight;
                    metroTileItem.TileStyle.PaddingRight = this.DefaultPaddingLeftRight;
                    metroTileItem.Tag = type;
                    metroTileItem.MouseDown += new MouseEventHandler(this.OnSubMenuMouseDown);
                    metroTileItem.CheckedChanged += new System.EventHandler(this.OnSubMenuCheckedChanged);
                    itemsContainerSub.SubItems.Add(metroTileItem);
                }
            }
            this.subCategoryPage.RefreshUI(itemsContainerSub);
        }

        /// <summary>
        /// Checking on mouse down makes the tile's CheckedChanged handler run as soon as the tile
        /// is pressed.
        /// </summary>
        private void OnMainMenuMouseDown(object sender, MouseEventArgs e)
        {
            (sender as MetroTileItem).Checked = true;
        }

        private void OnSubMenuMouseDown(object sender, MouseEventArgs e)
        {
            (sender as MetroTileItem).Checked = true;
        }

        private void OnSubMenuCheckedChanged(object sender, EventArgs e)
        {
            MetroTileItem mti = sender as MetroTileItem;
            if (mti.Checked)
            {
                mti.TileStyle.BackColor = ColorTranslator.FromHtml("#993366");
                mti.TileStyle.BackColor2 = ColorTranslator.FromHtml("#993366");
                FoodMaterialTypeEntity entity = mti.Tag as FoodMaterialTypeEntity;
                this.LoadMaterialDetail(entity.Path);
                return;
            }
            mti.TileStyle.BackColor = Color.Teal;
            mti.TileStyle.BackColor2 = Color.Teal;
        }

        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // Closes the owning form first, then this one; both close buttons behave the same way.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            base.Close();
        }

        private void ExitClick(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            base.Close();
        }

        private void in_KeyWord_Enter(object sender, EnterEventArg e)
        {
            string keyWord = this.txtSearch.Text;
            // Passing null makes LoadMaterialDetail return at once, so Enter changes nothing;
            // results come from the search run by OnTextChanged.
            this.LoadMaterialDetail(null);
        }
        private void OnShowKeyboardClick(object sender, EventArgs e)
        {
            if(SimpleKeyboard.Showing())
            {
                SimpleKeyboard.CloseKeyboard();
                return;
            }
            // Places the keyboard 300 pixels above the bottom panel and as wide as it, e.g. a
            // panel at screen y 607 puts the keyboard at y 307, with its lower edge on the panel's
            // top.
            Point pt = this.doubleBufferPanelX1.PointToScreen(Point.Empty);
            pt.Y = pt.Y - 300;
            Size size = new Size(this.doubleBufferPanelX1.Width, 300);
            SimpleKeyboard.ShowKeyboard(this, pt, size, false, null);
        }

        private void OnTextChanged(object sender, EventArgs e)
        {
            string kw = this.txtSearch.Text.Trim();
            // Clearing the box does not reload anything; the last results stay on screen.
            if(string.IsNullOrEmpty(kw))
            {
                return;
            }
            this.SearchProduct(kw);
        }

        private void SearchProduct(string search)
        {
            Task.Factory.StartNew<bool>(() =>
            {
                // The work is marshalled straight back to the UI thread, so the query and binding
                // run there and the task only sequences the follow-up message.
                this.Invoke(new Action(() =>
                {
                    string sql = string.Empty;
                    if (this._TypeLimit == ">=10")
                    {
                        sql = @"select a.tenantId, a.id as productId,b.id as specId,a.name as productName,a.no as productNo,  
                                            b.name as specName,d.dispatchUnitId,c.name as dispatchUnitName,a.spell,a.memo,d.packUnitId,e.name as packUnitName
                                            from pos_product a 
                                            LEFT JOIN pos_product_spec b on b.productId = a.id  
                                            LEFT JOIN pos_product_ratio d on d.productId = a.id  
                                            LEFT JOIN pos_product_unit c on c.id = d.dispatchUnitId 
                                            LEFT JOIN pos_product_unit e on e.id = d.packUnitId 
                                            where a.stopFlag=0 and a.stockFlag = 1 and b.deleteFlag = 0 and a.type>=10 ";
                    }
                    else
                    {
                        sql = @"select a.tenantId, a.id as productId,b.id as specId,a.name as productName,a.no as productNo,  
                                            b.name as specName,d.dispatchUnitId,c.name as dispatchUnitName,a.spell,a.memo,d.packUnitId,e.name as packUnitName
                                            from pos_product a 
                                            LEFT JOIN pos_product_spec b on b.productId = a.id  
                                            LEFT JOIN pos_product_ratio d on d.productId = a.id  
                                            LEFT JOIN pos_product_unit c on c.id = d.dispatchUnitId 
                                            LEFT JOIN pos_product_unit e on e.id = d.packUnitId 
                                            where a.stopFlag=0 and a.stockFlag = 1 and b.deleteFlag = 0";
                    }
                    // One parameter @0 is reused for spell, barcode and number, so one argument
                    // fills all three.
                    sql += " and (a.spell like @0 or a.barCode like @0 or a.no like @0) order by a.no;";
                    // Wrapping in % gives a contains match, e.g. "ab" becomes "%ab%".
                    string t = "%" + search + "%";
                    this.PreLoadProduct(sql, t);
                }));
                return true;
            }).ContinueWith(task =>
            {
                // The task always returns true, so after each search the product control is told,
                // on the UI thread, to apply its keyboard search action.
                if(task.Result)
                {
                    this.Invoke(new Action(() =>
                    {
                        MsgEvent.Send("productselect:keyboard", KeyboardAction.Search, null);
                    }));
                }
            });
        }
    }
}
