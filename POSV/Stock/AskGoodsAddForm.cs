/*
 * Builds and submits a new ask-goods ticket. OnLoad fills the read-only header and, for the
 * dormevik tenant version, loads delivery modes in the background. Products picked in the
 * selection or template overlay reach Form_OnProductClick, which skips a SpecId already in the
 * grid, looks up a dispatch price and current stock, and adds a row whose entity is also kept in
 * details. Editing an amount or deleting a row recomputes the header totals, and btn_saveProduct
 * turns the grid rows into a request and closes this form and its owner on success.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using POSV.Lanrano.Stock;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.Entity.Stock;
using POSV.Language;
using POSV.Template;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POSV.Stock
{
    public partial class AskGoodsAddForm : BusinessForm
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// ids is handed to both picker forms, and a deleted row's SpecId is removed from it;
        /// details holds the entity behind each grid row and is what the save checks for emptiness.
        /// </summary>
        List<string> ids = new List<string>();
        List<FoodMaterialDetailEntity> details = new List<FoodMaterialDetailEntity>();

        /// <summary>
        /// Raised only after a successful save, with the save button as sender, so a listener can
        /// refresh its ticket list.
        /// </summary>
        public event EventHandler OnTicktQuery;
        /// <summary>
        /// This nested delegate hides System.EventHandler inside the class, so listeners of
        /// OnTicktQuery get only the sender.
        /// </summary>
        public delegate void EventHandler(object sender);

        public AskGoodsAddForm()
        {
            InitializeComponent();
            controlBox1.Text = "要货单新增";
            controlBox1.ShowApplicationVersion = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
            {
                return;
            }
            // The number is "Y", then the POS number, then a 14-digit local timestamp, so two
            // forms opened in the same second on one POS get the same number.
            busNoTextBox.Text = string.Format("Y{0}{1}", Global.Instance.Authc.PosNo, DateTime.Now.ToString("yyyyMMddHHmmss"));
            storeNameTextBox.Text = Global.Instance.Worker.StoreInfo.Name;
            statusBox.Text = "新建";
            setManTextBox.Text = Global.Instance.BusinessPlanLog.WorkerNo;
            setDateTextBox.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // 0.00 is a double literal and formats as "0", so the designer's "0.00" text is
            // replaced with "0" in all three money boxes.
            productMoneyTextBox.Text = string.Format("{0}", 0.00);
            dispatchMoneyTextBox.Text = string.Format("{0}", 0.00);
            totalMoneyTextBox.Text = string.Format("{0}", 0.00);

            // The tinted columns, amount and description, are the visible ones the designer leaves
            // editable.
            GridPanel panel = detailListTable.PrimaryGrid;
            Color cashierAskGoods = System.Drawing.ColorTranslator.FromHtml("193,255,192");
            panel.Columns["amount"].CellStyles.Default.Background.Color1 = cashierAskGoods;
            panel.Columns["description"].CellStyles.Default.Background.Color1 = cashierAskGoods;

            // 涉及配送中心，加配送方式
            if(Global.tenantVersionType==TenantVersionType.dormevik)
            {
                this.lblPostWay.Visible = true;
                this.cbxPostWay.Visible = true;
                this.InitPostWay();
            }
        }

        /// <summary>
        /// Fetches delivery modes off the UI thread and binds them to cbxPostWay. The try only
        /// covers starting the task; failures inside it are handled in the continuation.
        /// </summary>
        private void InitPostWay()
        {
            try
            {
                Task.Factory.StartNew(() =>
                {
                    return LanranoStockApi.GetDeliverMode();
                }).ContinueWith(task =>
                {
                    // On a faulted task the combo stays unbound, so the save step finds no
                    // selection and refuses to save.
                    if (task.IsFaulted)
                    {
                        logger.Error(task.Exception.GetBaseException(), "查询物流方式信息异常");
                        return;
                    }
                    // The result is read as a tuple of success flag, message and list of
                    // DeliverMode.
                    var result = task.Result;
                    if (!result.Item1)
                    {
                        this.ShowToastNotify(this, result.Item2);
                        return;
                    }

                    //向集合指定位置插入元素
                    DeliverMode deliverMode = new DeliverMode { Id = -99, Name = "请选择配送方式" };
                    // The placeholder sits at index 0 so it is the first selection, and its Id of
                    // -99 is what btn_saveProduct rejects.
                    result.Item3.Insert(0, deliverMode);

                    // The continuation runs on a pool thread; this check skips the Invoke once the
                    // form is closed or its handle does not exist yet.
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }

                    // Invoke marshals the binding onto the UI thread, since controls may only be
                    // changed there.
                    this.Invoke(new Action(() =>
                    {
                        //注意先后顺序
                        cbxPostWay.DataSource = result.Item3;
                        cbxPostWay.DisplayMember = "Name";
                    }));
                });
            }
            catch (Exception ex)
            {
                logger.Error(ex, "查询物流方式信息异常");
            }
        }

        /// <summary>
        /// Closes the owner as well as this form, matching the exit and successful-save paths.
        /// </summary>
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
                // The Chinese layout is the default when the focused control has no Keyboard
                // property.
                KeyboardType mySelectKeyboardType = KeyboardType.中文;
                // Reflection reads Keyboard from whatever control has focus, so any control type
                // exposing that property picks the layout; a null ActiveControl throws and ends in
                // the catch below.
                PropertyInfo prop = this.ActiveControl.GetType().GetProperty("Keyboard");
                if (prop != null)
                {
                    mySelectKeyboardType = (KeyboardType)prop.GetValue(this.ActiveControl, null);
                }
                // An already open keyboard form, found by its name, is reused instead of creating
                // a second one.
                Form form = Application.OpenForms["VirtualKeyboard"];//是否打开
                if (form == null)
                {
                    form = new VirtualKeyboard(mySelectKeyboardType);
                }
                ((VirtualKeyboard)form).ShowVirtualKeyboard(this, mySelectKeyboardType);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        private void btn_selectProduct(object sender, EventArgs e)
        {
            // The shared ids list and the ">=10" argument are passed as they stand to the picker,
            // which is shown in an overlay owned by this form.
            SelectProductForm selectProductForm = new SelectProductForm(ids, ">=10");
            selectProductForm.OnProductClick += new SelectProductForm.EventHandler(Form_OnProductClick);
            TransparentForm transparentForm = new TransparentForm(this, selectProductForm);
            transparentForm.Show(this);
        }


        /// <summary>
        /// Handles a product chosen from either picker. Duplicates are found by comparing the new
        /// SpecId with each row's SpecId text; a match leaves the grid unchanged and makes no
        /// lookups.
        /// </summary>
        private void Form_OnProductClick(object sender, MaterialDetailEventArgs e)
        {
            FoodMaterialDetailEntity detail = e.Detail;

            GridItemsCollection items = this.detailListTable.PrimaryGrid.Rows;
            bool contains = false;
            if (items.Count > 0)
            {
                foreach (GridElement item1 in items)
                {
                    GridRow item = item1 as GridRow;
                    String specId = item["SpecId"].Value.ToString();
                    if (detail.SpecId.Equals(specId))
                    {
                        contains = true;
                        break;
                    }
                }
            }

            if (!contains)
            {
                //获取配送价格
                decimal dispatchPrice = 0.00M;

                // LANRANO tenants take the dispatch price from the locally held spec list. Other
                // tenants ask the server. If the lookup fails or finds no match, the price is 0.
                if (Global.tenantVersionType == TenantVersionType.dormevik)
                {
                    // The spec is searched in the in-memory list by Id; when none matches,
                    // dispatchPrice stays 0.
                    ProductSpec productSpec = Global.ProductSpec._productSpecList.Find(x => x.Id.Equals(detail.SpecId));
                    if (productSpec != null)
                    {
                        dispatchPrice = productSpec.DispatchPrice.FormatDataTwoDigitObject(); ;
                    }
                }
                else
                {
                    // A blocking server call on the UI thread, made once for each product added.
                    var results = StockUtils.ProductDispatchprice(new ProductDispatchpriceRequest { StoreId = Global.Instance.BusinessPlanLog.StoreId, SpecIds = detail.SpecId });

                    if (results.Item1)
                    {

                        // Every response item with a matching SpecId is applied, so if several
                        // match, the last one wins.
                        foreach (ProductDispatchpriceResponse item in results.Item3)
                        {
                            if (item.SpecId.Equals(detail.SpecId))
                            {
                                dispatchPrice = item.DispatchPrice.FormatDataTwoDigitObject();
                            }
                        }
                    }
                    else
                    {
                        dispatchPrice = 0.00M;
                    }
                }

                //获取实时库存
                var stockResult = StockUtils.ProductStockSum(new ProductStockSumRequest
                {
                    StoreId = Global.Instance.BusinessPlanLog.StoreId,
                    SpecIds = detail.SpecId
                });
                decimal stockAmount = 0.00M;

                if (stockResult.Item1)
                {
                    foreach (var item in stockResult.Item3)
                    {
                        if (item.SpecId.Equals(detail.SpecId))
                        {
                            // The stock lookup follows the same pattern: a failed call or no
                            // matching SpecId leaves the stock at 0.
                            stockAmount = item.StockAmount.FormatDataTwoDigit().FormatDataTwoDigitObject();
                        }
                    }
                }
                else
                {
                    stockAmount = 0.00M;
                }

                detail.Price = dispatchPrice;
                detail.StockAmount = stockAmount;

                // The 14 values follow the designer's column order: ProductId, SpecId, ProductNo,
                // ProductName, SpecName, Memo, PackUnitName, stock, DispatchUnitName, amount "0",
                // price, money "0", empty description, delete button text. Changing the columns
                // means changing this list too.
                var row = new GridRow(
                  detail.ProductId, detail.SpecId,
                detail.ProductNo, detail.ProductName, detail.SpecName,
                  detail.Memo, detail.PackUnitName,
                  detail.StockAmount, detail.DispatchUnitName,
                  "0", detail.Price,
                  "0", "",
                  "删除"
                );
                // The Tag links the row to its entity so OnCellClick can remove the same object
                // from details.
                row.Tag = detail;
                items.Add(row);

                details.Add(detail);
            }
        }

        private void btn_saveProduct(object sender, EventArgs e)
        {
            // Focus moves off the grid before its rows are read, so a cell still being edited
            // loses focus before the save reads its value.
            buttonX4.Focus();
            try
            {
                // The empty check uses details, while the ticket lines below come from the grid
                // rows, which the add and delete handlers keep in step.
                if (details.Count <= 0)
                {
                    this.ShowToastNotify(this, "请选择原料");
                    return;
                }

                AskgoodsTicketAddRequest request = new AskgoodsTicketAddRequest();
                request.StoreId = Global.Instance.BusinessPlanLog.StoreId;

                AskgoodsTicketAdd ticket = new AskgoodsTicketAdd();
                ticket.No = busNoTextBox.Text;
                // Header store comes from Authc while the request's store comes from
                // BusinessPlanLog; both are read as they stand.
                ticket.StoreId = Global.Instance.Authc.StoreId;
                ticket.Description = memoTextBox.Text;
                ticket.ProductMoney = productMoneyTextBox.Text.FormatDataTwoDigitObject();
                ticket.DispatchMoney = dispatchMoneyTextBox.Text.FormatDataTwoDigitObject();
                ticket.TotalMoney = totalMoneyTextBox.Text.FormatDataTwoDigitObject();
                ticket.SetMan = Global.Instance.BusinessPlanLog.WorkerNo;

                //新增配送方式
                if (Global.tenantVersionType == TenantVersionType.dormevik)
                {
                    // With no ValueMember set, SelectedValue is the bound DeliverMode object
                    // itself, so the cast works; a null or the -99 placeholder stops the save.
                    DeliverMode selectItem = cbxPostWay.SelectedValue as DeliverMode;
                    if (selectItem == null || selectItem.Id == -99)
                    {
                        DialogForm form = new DialogForm("保存提示", "保存失败！请选择配送方式！", MessageBoxIcon.Error, MessageBoxButtons.OK);
                        form.ShowDialog(this);
                        return;
                    }
                    ticket.DeliveryMode = selectItem.Id.ToString();
                    ticket.DeliveryModeDesc = selectItem.Name;
                }

                GridItemsCollection items = this.detailListTable.PrimaryGrid.Rows;
                List<AskgoodsTicketAddDetail> ticketDetails = new List<AskgoodsTicketAddDetail>();
                if (items.Count > 0)
                {
                    foreach (GridElement item1 in items)
                    {
                        GridRow item = item1 as GridRow;
                        String productId = StringUtils.GetString(item["ProductId"].Value);
                        String specId = StringUtils.GetString(item["SpecId"].Value);
                        // Cells are read by column Name (amount, price, money), not by
                        // DataPropertyName.
                        decimal amount = item["amount"].Value.FormatDataTwoDigitObject();
                        string productName = StringUtils.GetString(item["productName"].Value);
                        // When the CashierAskGoodsCount setting is true, zero amounts are allowed.
                        // Otherwise the first row with amount 0 is selected, an error is shown and
                        // nothing is sent.
                        bool cashierAskGoodsCount = Global.Instance.GlobalConfigBoolValue("CashierAskGoodsCount", false);
                        if (amount <= 0m && !cashierAskGoodsCount)
                        {
                            DialogForm dialog = new DialogForm("错误提示", $"<{productName}>要货数量<{amount}>，请调整", MessageBoxIcon.Error, MessageBoxButtons.OK);
                            dialog.ShowDialog(this);
                            item.IsSelected = true;
                            return;
                        }
                        decimal price = item["price"].Value.FormatDataTwoDigitObject();
                        // Money is taken from the cell as OnCellValueChanged last wrote it, not
                        // recomputed here.
                        decimal money = item["money"].Value.FormatDataTwoDigitObject();
                        String description = StringUtils.GetString(item["description"].Value);

                        AskgoodsTicketAddDetail detail = new AskgoodsTicketAddDetail();
                        detail.ProductId = productId;
                        detail.SpecId = specId;
                        detail.Amount = amount;
                        detail.Price = price;
                        detail.Money = money;
                        detail.Description = description;
                        ticketDetails.Add(detail);
                    }
                }

                ticket.Detail = ticketDetails;
                request.AskgoodsTicketAdd = ticket;

                var results = StockUtils.AskgoodsTicketAdd(request);

                if (results.Item1)
                {
                    // Listeners are told before the toast appears and before this form and its
                    // owner close.
                    OnTicktQuery?.Invoke(sender);
                    this.ShowToastNotify(this, results.Item2);
                    if (this.Owner != null)
                    {
                        this.Owner.Close();
                    }
                    this.Close();
                }
                else
                {
                    this.ShowToastNotify(this, results.Item2);
                }
            }
            catch (Exception ex)
            {
                this.ShowToastNotify(this, "要货单保存异常");
                this.LOGGER.Error(ex, "要货单保存异常");
            }
        }

        /// <summary>
        /// Only amount edits matter. Example: price 3.50 and amount 4 give money 14.00; with rows
        /// of 14.00 and 6.00 the product total is 20.00, and the grand total adds the dispatch box,
        /// which OnLoad set to 0.
        /// </summary>
        private void OnCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            GridCell item = e.GridCell;
            if (item.GridColumn.Name == "amount")
            {
                GridRow gridRow = item.GridRow;
                decimal price = (gridRow.Cells["price"].Value).FormatDataTwoDigitObject();
                decimal amount_ = (gridRow.Cells["amount"].Value).FormatDataTwoDigitObject();
                // A negative amount is reset to 0 in the cell, so that row's money becomes 0.
                if (amount_ < 0)
                {
                    this.ShowToastNotify(this, "数量非法");
                    gridRow.Cells["amount"].Value = 0;
                    amount_ = 0m;
                }
                decimal money = price * amount_;
                gridRow.Cells["money"].Value = money.FormatDataTwoDigitObject();

                // Every row's money is summed, not only the edited row's, so the totals always
                // match the grid.
                decimal totalMoney = 0.00M;
                GridItemsCollection items = this.detailListTable.PrimaryGrid.Rows;
                if (items.Count > 0)
                {
                    foreach (GridElement item1 in items)
                    {
                        GridRow row = item1 as GridRow;
                        decimal money_ = (row.Cells["money"].Value).FormatDataTwoDigitObject();
                        totalMoney += money_;
                    }
                }
                this.productMoneyTextBox.Text = totalMoney.FormatDataTwoDigitObject().ToString();
                // The grand total is rebuilt from the text just written to the product box plus
                // the dispatch box.
                this.totalMoneyTextBox.Text = (productMoneyTextBox.Text.FormatDataTwoDigitObject() + this.dispatchMoneyTextBox.Text.FormatDataTwoDigitObject()).ToString();
            }
        }

        private void btn_selectTemplate(object sender, EventArgs e)
        {
            AskgoodsTemplateForm askgoodsTemplateForm = new AskgoodsTemplateForm(ids);
            // Template lines go through the same handler as single picks, so duplicate SpecIds are
            // skipped the same way.
            askgoodsTemplateForm.OnMaterialDetailClick += new AskgoodsTemplateForm.EventHandler(this.Form_OnProductClick);
            TransparentForm transparentForm = new TransparentForm(this, askgoodsTemplateForm);
            transparentForm.Show(this);
        }

        /// <summary>
        /// Opens an on-screen keyboard for the cell being edited. For amount, a numeric pad is
        /// placed near the cell; for description, the other visible editable column, a text
        /// keyboard shown in an overlay writes its result back into the cell.
        /// </summary>
        private void OnBeginEdit(object sender, GridEditEventArgs e)
        {
            //如果是虚拟键盘
            GridCell cell = e.GridCell;
            Point location = this.detailListTable.PointToScreen(cell.LocationRelative);
            if (cell.GridColumn.Name == "amount")
            {
                // The screen point is moved up by the grid's vertical scroll offset so the pad
                // lines up with the visible cell.
                location.Y -= this.detailListTable.VScrollOffset;
                Point point = NumericKeyboard.CalculateLocation(location, cell.GridColumn.Width);
                NumericKeyboard.ShowKeyboard(this, point);
            }
            else
            {
                TxtKeyboardForm txtKeyboard = new TxtKeyboardForm(StringUtils.GetString(cell.Value));
                txtKeyboard.NotifyChanged += (o, args) =>
                {
                    cell.Value = args.Data;
                };
                TransparentForm transparentForm = new TransparentForm(this, 0.5, txtKeyboard);
                transparentForm.Show(this);
            }
        }

        private void OnCloseEdit(object sender, GridCloseEditEventArgs e)
        {
            // Only the numeric pad is closed here; the text keyboard overlay is not touched.
            NumericKeyboard.CloseKeyboard();
        }

        private void OnCellClick(object sender, GridCellClickEventArgs e)
        {
            if ("operation" == e.GridCell.GridColumn.Name)
            {
                // The row removed is the grid's active row, not necessarily the row of the clicked
                // cell.
                var row = (GridRow)this.detailListTable.PrimaryGrid.ActiveRow;
                if (row != null)
                {
                    FoodMaterialDetailEntity detail = row.Tag as FoodMaterialDetailEntity;
                    this.detailListTable.PrimaryGrid.Rows.Remove(row);
                    // Removing the SpecId from ids and the entity from details keeps both in step
                    // with the grid.
                    ids.Remove(detail.SpecId);
                    this.details.Remove(detail);
                }

                // Totals are recomputed as in OnCellValueChanged; with no rows left both boxes
                // become 0.
                decimal totalMoney = 0.00M;
                GridItemsCollection items = this.detailListTable.PrimaryGrid.Rows;
                if (items.Count > 0)
                {
                    foreach (GridElement item1 in items)
                    {
                        GridRow item = item1 as GridRow;
                        decimal money = (item.Cells["money"].Value).FormatDataTwoDigitObject();
                        totalMoney += money;
                    }
                }
                this.productMoneyTextBox.Text = totalMoney.FormatDataTwoDigitObject().ToString();
                this.totalMoneyTextBox.Text = (productMoneyTextBox.Text.FormatDataTwoDigitObject() + this.dispatchMoneyTextBox.Text.FormatDataTwoDigitObject()).ToString();
            }
        }
    }
}
