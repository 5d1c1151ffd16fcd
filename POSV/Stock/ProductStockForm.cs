/*
 * Loads the store's storages into a drop-down, then queries stock through StockUtils.ProductStock
 * and fills a grid plus pager with the results. The storage selection, the goods-type radio
 * buttons and the keyword box each feed one field of the request; GoodsType and storageId are form
 * fields that the event handlers set and ProductStockQuery reads. Query, page change and type
 * change all go through ProductStockQuery, which also builds a readable stock description for each
 * row before binding. The storage menu is built once in OnLoad, after the keyword box has focus.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data;
using NPoco;
using POSV.Utils;
using POSV.Printer;
using POSV.Card;
using POSV.Entity;
using System.Reflection;
using POSV.Component;


namespace POSV.Stock
{
    public partial class ProductStockForm : BusinessForm
    {
        /// <summary>
        /// Goods-type filter sent with each query; cb_change_click maps the radio tags to -1, 0, 1,
        /// 10, 11 or 12, and OnLoad starts it at -1 to match the pre-checked "全部" button.
        /// </summary>
        public int GoodsType;
        /// <summary>
        /// Set only by OnStorageSelectedIndexChanged, so it keeps its default until the user
        /// changes the drop-down selection.
        /// </summary>
        private string storageId;

        private List<StoreStorage> storageList = new List<StoreStorage>();//仓库集合
        public ProductStockForm()
        {
            InitializeComponent();
            this.controlBox1.Text = "门店库存查询";
            this.controlBox1.ShowApplicationVersion = false;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips focus and database work when hosted in the designer.
            if (this.DesignMode)
            {
                return;
            }
            this.Focus();
            this.noTextBox.Focus();
            this.noTextBox.SelectAll();
            this.ActiveControl = this.noTextBox;
            this.GoodsType = -1;  //默认全部
            //初始化仓库菜单
            InitStorageMenu();
        }


        private void InitStorageMenu()
        {
            //展示可以查看的仓库
            StoreStorage storageAll = new StoreStorage();
            // This "全部仓库" entry is added first, so it stays at index 0 ahead of the rows read from
            // pos_store_storage.
            storageAll.Id = "";
            storageAll.No = "";
            storageAll.Name = "全部仓库";
            storageList.Add(storageAll);

            try
            {
                using (IDatabase db = Global.Instance.OpenDataBase)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(" select id,no,name from pos_store_storage ;");//有效的仓库
                    storageList.AddRange(db.Fetch<StoreStorage>(sb.ToString()));//仓库集合
                }
            }
            catch (Exception e)
            {
                // On a database failure the error is only logged, and the drop-down is still bound
                // with the single all-storages entry.
                LOGGER.Error(e);
            }
            this.RefreshMain();
        }


        private void RefreshMain()
        {
            this.comboBoxEx1.DisplayMember = "name";
            this.comboBoxEx1.ValueMember = "id";
            this.comboBoxEx1.DataSource = this.storageList;
            // The handler is attached after DataSource is set, so the selection made during
            // binding does not reach storageId.
            this.comboBoxEx1.SelectedIndexChanged += OnStorageSelectedIndexChanged;
        }
        /// <summary>
        /// 仓库切换事件
        /// </summary>
        private void OnStorageSelectedIndexChanged(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.ComboBoxEx combo = sender as DevComponents.DotNetBar.Controls.ComboBoxEx;
            this.storageId = StringUtils.GetString(combo.SelectedValue);
        }
        public void ProductStockQuery(int PageNum,int pageSize)
        {
            try
            {
                
                var tuple = StockUtils.ProductStock(new ProductStockRequest
                {
                    StoreId = Global.Instance.Authc.StoreId,
                    StorageId = this.storageId,
                    GoodsType=this.GoodsType,
                    Keyword = this.noTextBox.Text,
                    PageNumber= PageNum,
                    PageSize= pageSize
                });
                if (tuple.Item1)
                {
                    // The success message is shown as well as the rows.
                    ShowToastNotify(this, tuple.Item2);

                    List<ProductStockResponse> prodStockList = tuple.Item3.List;
                    // Pager state comes from the response rather than from the requested values,
                    // so the server's page number and size win.
                    pagerControl1.TotalPage = tuple.Item3.PageCount;
                    pagerControl1.CurrentPage = tuple.Item3.PageNumber;
                    pagerControl1.RecordCount = tuple.Item3.TotalCount;
                    pagerControl1.RowsPerPage = tuple.Item3.PageSize;
                    foreach (ProductStockResponse prod in prodStockList)
                    {
                        string stockDesc = "";
                        // With matching units the whole amount is shown in the sales unit.
                        if (prod.SalesUnitId.Equals(prod.PackUnitId))
                        {
                            stockDesc = string.Format("{0}{1}", StringUtils.FormatDataTwoDigit(prod.StockAmount), prod.SalesUnitName);
                        }
                        else
                        {
                            // The integer part counts pack units and the fraction is scaled by
                            // PsScale into sales units; e.g. StockAmount 2.5 with PsScale 12 gives
                            // outCount 2 and inCount 6, and SalesAmount becomes 30. The cast
                            // truncates toward zero, so -2.5 gives -2 and -6.
                            int outCount = (int)prod.StockAmount;
                            decimal inCount = (prod.StockAmount - (int)prod.StockAmount) * prod.PsScale;

                            stockDesc = string.Format("{0}{1}{2}{3}", outCount, prod.PackUnitName, StringUtils.FormatDataTwoDigit(inCount), prod.SalesUnitName);
                        }

                        prod.SalesAmount = StringUtils.FormatDataTwoDigit(prod.StockAmount * prod.PsScale);
                        prod.StockDescription = stockDesc;
                    }
                    this.stockListTable.PrimaryGrid.DataSource = prodStockList;

                }
                else
                {
                    // On failure the grid is cleared with an empty list rather than keeping the
                    // old page.
                    List<ProductStockResponse> prodStockList = new List<ProductStockResponse>();
                    this.stockListTable.PrimaryGrid.DataSource = prodStockList;
                    ShowToastNotify(this, tuple.Item2);
                }
            }
            catch (Exception e)
            {

                this.ShowToastNotify(this, "门店库存查询异常");
                LOGGER.Error(e,"门店库存查询异常");
            }

        }

        private void exitClick(object sender, EventArgs e)
        {
            // Closing this form also closes its owner, if one is set.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }
        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                KeyboardType keyboardType = KeyboardType.中文;
                // Controls that expose a Keyboard property pick the keyboard layout through
                // reflection; any other control gets the Chinese layout.
                PropertyInfo properties = this.ActiveControl.GetType().GetProperty("Keyboard");
                if (properties != null)
                {
                    keyboardType = (KeyboardType)properties.GetValue(this.ActiveControl, null);
                }
                // Reuses an open form named "VirtualKeyboard" so only one keyboard window is
                // created; a missing ActiveControl throws here and is caught and logged.
                Form Keyboard = System.Windows.Forms.Application.OpenForms["VirtualKeyboard"];
                if (Keyboard == null)
                {
                    Keyboard = new VirtualKeyboard(keyboardType);
                }
                ((VirtualKeyboard)Keyboard).ShowVirtualKeyboard(this, keyboardType);
            }
            catch (Exception exp)
            {
                LOGGER.Error(exp, "打开屏幕键盘异常");
            }
        }

        private void in_keyword_Enter(object sender, EnterEventArg e)
        {
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            ProductStockQuery(pageNum, pageSize);
        }

        private void queryClick(object sender, EventArgs e)
        {
            // Re-queries the page the pager currently shows, with its current page size.
            int pageNum = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            ProductStockQuery(pageNum, pageSize);
        }
        private void cb_change_click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.CheckBoxX btn = sender as DevComponents.DotNetBar.Controls.CheckBoxX;
            string tag = btn.Tag as string;
            // Each tag sets GoodsType only when its button is checked.
            if ("全部".Equals(tag) && btn.Checked)
            {
                this.GoodsType = -1;
            }
            if ("普通商品".Equals(tag) && btn.Checked)
            {
                this.GoodsType = 0;

            }
            if ("成品".Equals(tag) && btn.Checked)
            {
                this.GoodsType = 1;
            }
            if ("原料".Equals(tag) && btn.Checked)
            {
                this.GoodsType = 10;
            }
            if ("辅料".Equals(tag) && btn.Checked)
            {
                this.GoodsType = 11;
            }
            if ("半成品".Equals(tag) && btn.Checked)
            {
                this.GoodsType = 12;
            }

            // A new goods type restarts at page 1, since the old page number may not exist for the
            // new filter.
            int pageNum = 1;
            int pageSize = this.pagerControl1.RowsPerPage;
            ProductStockQuery(pageNum, pageSize);
        }

        // 翻页刷新
        private void OnPageChange(object obj)
        {
            // The pager's current page is read inside queryClick, so the pager's state after the
            // change decides which page is loaded.
            queryClick(obj, null);
        }
    }
}
