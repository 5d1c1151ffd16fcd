/*
 * Builds a paged stock-out summary per product for the current store. On load, the grid columns
 * come from a JSON layout and the date pickers span the current day. Every query path ends in
 * ProductStockQuery: the query button, Enter in the keyword box, a pager page change, or a
 * goods-type radio change. That method packs the store id, GoodsType, keyword, page and picker
 * range into a request and sends it through StockUtils. It then copies the returned paging figures
 * into pagerControl1 and binds the rows to detailGrid. GoodsType is the state shared between the
 * radio handler and the query.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Card;
using POSV.Entity.Report;
using POSV.Report;

namespace POSV.Stock 
{

    /// <summary>
    /// 门店商品耗料汇总
    /// </summary>
    public partial class ProductStockOutSummaryForm : BusinessForm
    {

        /// <summary>
        /// 商品类型
        /// </summary>
        public int GoodsType = 0;

        /// <summary>
        /// 门店商品耗料汇总
        /// </summary>
        public ProductStockOutSummaryForm()
        {
            InitializeComponent();
            this.controlBox1.Text = "门店商品耗料汇总";
            this.controlBox1.ShowApplicationVersion = false;
        }

        #region 加载和业务实现

        /// <summary>
        /// 加载查询
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            //构造订单查询表格
            BuilderOrderGrid();
            // Grid columns are built before this check, so they also appear in the designer; the
            // date setup and focus below are skipped there.
            if (DesignMode)
            {
                return;
            }

            // Formatting the current time with fixed time parts and parsing it back gives a range
            // from midnight to 23:59:59 of the same day.
            this.startPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            this.endPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
            this.Focus();
            this.noTextBox.Focus();
            this.noTextBox.SelectAll();
            this.ActiveControl = this.noTextBox;

            // The designer checks the 全部 radio before its CheckedChanged handler is attached, so
            // no event sets this field at startup; this line aligns GoodsType with that default
            // instead of the field's initial 0.
            GoodsType = -1;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="PageNum"></param>
        /// <param name="pageSize"></param>
        public void ProductStockQuery(int PageNum, int pageSize)
        {
            try
            {
                ProductStockOutSummaryRequest request = new ProductStockOutSummaryRequest()
                 {
                     StoreId = Global.Instance.Authc.StoreId,
                     GoodsType = GoodsType,
                     Keyword = noTextBox.Text,
                     PageNumber = PageNum,
                     PageSize = pageSize,
                     StartTime = startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                     EndTime = endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss")
                 };
                // Item1 is the success flag, Item2 is the message shown in either case, and Item3
                // holds the page of rows.
                Tuple<bool, string, StockPagerResponse<ProductStockOutSummaryResponse>> result = StockUtils.ProductStockOutSummary(request);

                if (result.Item1)
                {
                    this.ShowToastNotify(this, result.Item2);
                    // The pager takes its page count, current page, total and page size from the
                    // response, so later queries read back the server's paging rather than what
                    // was requested.
                    StockPagerResponse<ProductStockOutSummaryResponse> response = result.Item3;
                    //查询报表
                    pagerControl1.TotalPage = response.PageCount;
                    pagerControl1.CurrentPage = response.PageNumber;
                    pagerControl1.RecordCount = response.TotalCount;
                    pagerControl1.RowsPerPage = response.PageSize;
                    this.detailGrid.PrimaryGrid.DataSource = response.List;
                }
                else
                {
                    // On failure the grid is bound to an empty list, so rows from an earlier query
                    // do not stay on screen under the error message.
                    List<ProductStockOutSummaryResponse> list = new List<ProductStockOutSummaryResponse>();
                    this.detailGrid.PrimaryGrid.DataSource = list;
                    this.ShowToastNotify(this, result.Item2);
                }

            }
            catch (Exception ex)
            {
                // Any exception lands here, including one from a null result or response; the grid
                // then keeps whatever it showed before.
                this.ShowToastNotify(this, "门店库存查询异常");
                LOGGER.Error(ex, "门店库存查询异常");
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exitClick(object sender, EventArgs e)
        {
            // The owner form is closed before this one; with no owner, only this form closes.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // Same closing order as exitClick: owner first, then this form.
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        /// <summary>
        /// 屏幕键盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            try
            {
                // 中文 is the fallback when the focused control has no Keyboard property.
                KeyboardType kbType = KeyboardType.中文;
                // The property is looked up by name, so any control type that exposes Keyboard
                // works; a null ActiveControl throws and is logged below.
                PropertyInfo field = this.ActiveControl.GetType().GetProperty("Keyboard");
                if (field != null)
                {
                    kbType = (KeyboardType)field.GetValue(this.ActiveControl, null);
                }
                // An open VirtualKeyboard form is found by name and reused; a new one is created
                // only when none is open.
                Form keyboardform = Application.OpenForms["VirtualKeyboard"];
                if (keyboardform == null)
                {
                    keyboardform = new VirtualKeyboard(kbType);
                }
                ((VirtualKeyboard)keyboardform).ShowVirtualKeyboard(this, kbType);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void queryClick(object sender, EventArgs e)
        {
            // Uses the page the pager currently holds, so a query from the button reruns that page
            // with the new filters.
            int currentPage = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            ProductStockQuery(currentPage, pageSize);
        }
        #endregion

        #region 构造订单查询表格
        /// <summary>
        /// 构造表格
        /// </summary>
        private void BuilderOrderGrid()
        {
            GridPanel panel = detailGrid.PrimaryGrid;
            //设置默认行高
            panel.DefaultRowHeight = 40;
            // With this offset, the row index shown in the header (enabled in the designer) counts
            // from 1 instead of 0.
            panel.RowHeaderIndexOffset = 1;
            // The column layout comes from the ProductStockOutSummary.json definition; null means
            // it could not be loaded.
            List<GridObject> objs = ReportUtils.GetGridObject("POSV.Stock.", "ProductStockOutSummary.json");
            if (objs != null)
            {
                // The SuperGrid assembly is loaded once, before the loop, so each column's
                // EditorType name can be resolved in it. GetType with true throws for an unknown
                // name, and nothing here catches that.
                Assembly dotNetBarGridSuperAssembly = Assembly.LoadFrom("DevComponents.DotNetBar.SuperGrid.dll");
                foreach (GridObject obj in objs)
                {
                    GridColumnCollection columns = panel.Columns;
                    var column = new GridColumn()
                        {
                            Name = obj.Name,
                            HeaderText = obj.HeaderText,
                            DataPropertyName = obj.DataPropertyName,
                            Visible = obj.Display,
                            // 设置宽度
                            Width = obj.Width,
                            AllowEdit = obj.AllowEdit,
                            EditorType = dotNetBarGridSuperAssembly.GetType(obj.EditorType, true)
                        };
                    columns.Add(column);
                }
            }
            else
            {
                // With no column layout, the grid shows this text in place of rows.
                panel.NoRowsText = "加载报表错误，请联系管理员";
            }
        }

        /// <summary>
        /// 查询报表
        /// </summary>
        /// <param name="obj"></param>
        private void OnPageChange(object obj)
        {
            // The pager object is passed as sender with null args; queryClick uses neither and
            // reads only the pager's page and size.
            this.queryClick(obj, null);
        }

        #endregion

        /// <summary>
        /// 点击不同类型时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cb_change_click(object sender, EventArgs e)
        {
            // Only the goods-type boxes are wired to this handler, so sender is a CheckBoxX and
            // its Tag picks the code.
            var cb = sender as DevComponents.DotNetBar.Controls.CheckBoxX;
            string tag = cb.Tag as string;
            // Each test also requires cb.Checked, so the event from a box losing its check leaves
            // GoodsType unchanged. The codes are -1 for 全部, 0 for 普通商品, 1 for 成品, 10 for 原料, 11
            // for 辅料 and 12 for 半成品.
            if ("全部".Equals(tag) && cb.Checked) 
            {
                GoodsType = -1;
            }
            if ("普通商品".Equals(tag) && cb.Checked)
            {
                this.GoodsType = 0;
            }
            if ("成品".Equals(tag) && cb.Checked)
            {
                GoodsType = 1;
            }
            if ("原料".Equals(tag) && cb.Checked)
            {
                GoodsType = 10;
            }
            if ("辅料".Equals(tag) && cb.Checked)
            {
                GoodsType = 11;
            }
            if ("半成品".Equals(tag) && cb.Checked)
            {
                GoodsType = 12;
            }
            // A new filter starts again from page 1, so it never asks for a page past its last one.
            int currentPage = 1;
            // The page size is kept from the pager; only the page number is reset.
            int pageSize = this.pagerControl1.RowsPerPage;
            ProductStockQuery(currentPage, pageSize);

        }

        /// <summary>
        /// 回车查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void In_keyword_Enter(object sender, Component.EnterEventArg e)
        {
            // Enter keeps the pager's current page, unlike a type change, which restarts at page
            // 1.
            int currentPage = this.pagerControl1.CurrentPage;
            int pageSize = this.pagerControl1.RowsPerPage;
            ProductStockQuery(currentPage, pageSize);
        }

    }
}
