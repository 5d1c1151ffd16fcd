/*
 * Edits an existing goods-request ticket passed in by the caller. OnLoad copies the ticket header
 * into the text boxes and turns each existing detail into a FoodMaterialDetailEntity. It then
 * refreshes dispatch price and stock per spec, from the local spec cache for dormevik tenants and
 * from StockUtils calls otherwise, and fills the grid. The two picker buttons add rows through
 * AddMaterialDetail; editing an amount recomputes row money and the totals, and the operation cell
 * removes a row. Saving reads every row back out of the grid, validates it, sends one edit
 * request, raises OnTicktQuery and closes. The grid rows, details and ids are kept in step by
 * hand.
 */
using DevComponents.DotNetBar.SuperGrid;
using POSV.Card;
using POSV.Entity;
using POSV.Entity.Stock;
using POSV.Template;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POSV.Stock
{
    /// <summary>
    /// 要货单修改
    /// </summary>
    public partial class AskGoodsEditForm : BusinessForm
    {
        #region 局部变量
        /// <summary>
        /// 当前要货单
        /// </summary>
        private AskgoodsTicketResponse askgoodsTicketResponse;
        /// <summary>
        /// 所有明细
        /// </summary>
        private List<AskgoodsDetailResponse> detailList;

        /// <summary>
        /// 要货商品明细ID集合
        /// </summary>
        private List<string> ids = new List<string>();

        /// <summary>
        /// Spec ids of the ticket's existing details, filled only in OnLoad and used there to build
        /// the comma-separated spec id string for the price and stock queries.
        /// </summary>
        private List<string> specIdList = new List<string>();

        /// <summary>
        /// Detail entities behind the grid rows; each row's Tag points at one of these. Save only
        /// checks its count, while the values sent come from the grid cells.
        /// </summary>
        private List<FoodMaterialDetailEntity> details = new List<FoodMaterialDetailEntity>();

        /// <summary>
        /// Only stores the ticket and its details; nothing is read from them until OnLoad, so the
        /// grid stays empty until the form is shown.
        /// </summary>
        public AskGoodsEditForm(AskgoodsTicketResponse askgoodsTicketResponse, List<AskgoodsDetailResponse> detailList)
        {
            InitializeComponent();
            this.controlBox1.Text = "要货单修改";
            this.controlBox1.ShowApplicationVersion = false;
            this.askgoodsTicketResponse = askgoodsTicketResponse;
            this.detailList = detailList;
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// Order matters: details are built first, then prices and stock are written into them, and
        /// only then are grid rows created from them. Rows therefore show the refreshed price and
        /// stock rather than the values in the ticket response.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (DesignMode)
            {
                return;
            }
            // The delivery-mode label and combo are hidden by the designer and appear only for
            // this tenant type. Save requires a selection only for this type as well.
            if (Global.tenantVersionType == TenantVersionType.dormevik)
            {
                this.lblPostWay.Visible = true;
                this.cbxPostWay.Visible = true;
                InitPostWay();
            }

            // Number, memo and the three money fields come from the ticket. Status, maker and time
            // are not read from it: status is fixed text, and maker and time are the current
            // worker and the current clock.
            this.busNoTextBox.Text = askgoodsTicketResponse.No;
            this.storeNameTextBox.Text = Global.Instance.Worker.StoreInfo.Name;
            this.statusBox.Text = "新建";
            setManTextBox.Text = Global.Instance.BusinessPlanLog.WorkerNo;
            setDateTextBox.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            productMoneyTextBox.Text = string.Format("{0}", askgoodsTicketResponse.ProductMoney);
            dispatchMoneyTextBox.Text = string.Format("{0}", askgoodsTicketResponse.DispatchMoney);
            totalMoneyTextBox.Text = string.Format("{0}", askgoodsTicketResponse.TotalMoney);
            memoTextBox.Text = askgoodsTicketResponse.Description;

            // Each existing detail is recorded in both specIdList and ids and copied into a new
            // entity with the operation text set. Price and stock are overwritten further down.
            foreach (var item in detailList)
            {
                //将现有的要货商品加入集合过滤
                specIdList.Add(item.SpecId);
                ids.Add(item.SpecId);
                //加入列表
                FoodMaterialDetailEntity detail = new FoodMaterialDetailEntity();
                detail.TenantId = item.TenantId;
                detail.ProductId = item.ProductId;
                detail.SpecId = item.SpecId;
                detail.ProductName = item.ProductName;
                detail.ProductNo = item.ProductNo;
                detail.SpecName = item.SpecName;
                detail.DispatchUnitId = item.DispatchUnitId;
                detail.DispatchUnitName = item.DispatchUnitName;
                detail.Memo = item.Description;
                detail.PackUnitId = item.PackUnitId;
                detail.PackUnitName = item.PackUnitName;
                detail.Amount = StringUtils.FormatDataTwoDigitObject(item.Amount);
                detail.Price = StringUtils.FormatDataTwoDigitObject(item.Price);
                detail.Description = item.Description;
                detail.Operation = "删除";
                details.Add(detail);
            }

            // Joins the spec ids with commas and trims the trailing one. For ["S1","S2"] the loop
            // builds "S1,S2," and the trim gives "S1,S2"; with no details the string stays empty
            // and is sent as is.
            string specIds = "";

            foreach (var item in specIdList)
            {
                specIds = specIds + item + ",";
            }

            if (specIds.Length > 1)
            {
                specIds = specIds.Substring(0, specIds.Length - 1);
            }

            // For dormevik tenants the price comes from the in-memory spec list, and a detail
            // whose spec is not found keeps the price copied from the ticket. Other tenants query
            // dispatch prices for all specs in one call, and only specs present in a successful
            // reply are updated.
            if (Global.tenantVersionType == TenantVersionType.dormevik)
            {
                foreach (FoodMaterialDetailEntity detail in details)
                {
                    ProductSpec spec = Global.ProductSpec._productSpecList.Find(x => x.Id.Equals(detail.SpecId));

                    if (spec != null)
                    {
                        detail.Price = StringUtils.FormatDataTwoDigitObject(spec.DispatchPrice);
                    }
                }
            }
            else
            {
                //设置单价
                Tuple<bool, string, List<ProductDispatchpriceResponse>> priceTulple = StockUtils.ProductDispatchprice(new ProductDispatchpriceRequest() { StoreId = Global.Instance.BusinessPlanLog.StoreId, SpecIds = specIds });

                // On a failed call or a null list, every detail keeps its ticket price.
                if (priceTulple.Item1)
                {
                    List<ProductDispatchpriceResponse> list = priceTulple.Item3;

                    if (list != null)
                    {
                        foreach (var item in list)
                        {
                            foreach (FoodMaterialDetailEntity detail in details)
                            {
                                if (item.SpecId.Equals(detail.SpecId))
                                {
                                    detail.Price = StringUtils.FormatDataTwoDigitObject(item.DispatchPrice);
                                }
                            }
                        }
                    }
                }
            }
            //设置库存量
            Tuple<bool, string, List<ProductStockSumResponse>> stockTulple = StockUtils.ProductStockSum(new ProductStockSumRequest() { StoreId = Global.Instance.BusinessPlanLog.StoreId, SpecIds = specIds });

            // The stock query runs for every tenant type. Specs missing from the reply, or all
            // specs on failure, keep whatever StockAmount the new entity started with.
            if (stockTulple.Item1)
            {
                List<ProductStockSumResponse> list = stockTulple.Item3;

                if (list != null)
                {
                    foreach (var item in list)
                    {
                        foreach (FoodMaterialDetailEntity detail in details)
                        {
                            if (item.SpecId.Equals(detail.SpecId))
                            {
                                detail.StockAmount = StringUtils.FormatDataTwoDigitObject(item.StockAmount);
                            }
                        }
                    }
                }
            }

            // A detail is skipped when a row with the same SpecId is already in the grid, so a
            // spec repeated in the ticket shows once, with its first detail.
            foreach (var item in details)
            {
                GridItemsCollection items = detailListTable.PrimaryGrid.Rows;
                bool flag = false;

                if (items.Count > 0)
                {
                    foreach (GridElement gridElement in items)
                    {
                        GridRow gridRow = gridElement as GridRow;
                        if (item.SpecId.Equals(gridRow["SpecId"].Value.ToString()))
                        {
                            flag = true;
                            break;
                        }
                    }
                }

                if (!flag)
                {
                    // Values are positional and must follow the designer's column order:
                    // ProductId, SpecId, number, name, spec, memo, stock unit, stock amount,
                    // dispatch unit, amount, price, money, description, operation. Adding or
                    // moving a column means changing every such array.
                    GridRow gridRow = new GridRow(new object[] {
                    item.ProductId,
                    item.SpecId,
                    item.ProductNo,
                    item.ProductName,
                    item.SpecName,
                    item.Memo,
                    item.PackUnitName,
                    item.StockAmount,
                    item.DispatchUnitName,
                    item.Amount,
                    item.Price,
                    StringUtils.FormatDataTwoDigit(item.Money),
                    item.Description,
                    "删除",});
                    // The Tag links the row to its entity so OnCellClick can remove the matching
                    // entity from details.
                    gridRow.Tag = item;
                    items.Add(gridRow);
                }
            }

            //设置只读列背景色
            GridPanel panel = this.detailListTable.PrimaryGrid;
            // The colour is applied to amount and description, the two visible columns the
            // designer leaves editable.
            Color unCanEditColor = ColorTranslator.FromHtml("193,255,192");
            panel.Columns["amount"].CellStyles.Default.Background.Color1 = unCanEditColor;
            panel.Columns["description"].CellStyles.Default.Background.Color1 = unCanEditColor;
        }

        /// <summary>
        /// Loads delivery modes without blocking the UI. The try/catch only covers starting the
        /// task; failures inside it arrive as a faulted task and are logged in the continuation.
        /// </summary>
        private void InitPostWay()
        {
            try
            {
                // The continuation may run off the UI thread, which is why the combo is filled
                // through Invoke further down.
                Task.Factory.StartNew(() =>
                {
                    return POSV.Lanrano.Stock.LanranoStockApi.GetDeliverMode();
                }).ContinueWith(task =>
                {
                    if (task.IsFaulted)
                    {
                        LOGGER.Error(task.Exception.GetBaseException(), "查询物流方式信息异常");
                        return;
                    }

                    var taskResult = task.Result;

                    if (!taskResult.Item1)
                    {
                        ShowToastNotify(this, taskResult.Item2);
                        return;
                    }

                    // An entry with Id -99 is put first so the list opens on a prompt. Save treats
                    // that Id the same as no selection.
                    POSV.Lanrano.Stock.DeliverMode deliverMode = new POSV.Lanrano.Stock.DeliverMode() { Id = -99, Name = "请选择配送方式" };

                    taskResult.Item3.Insert(0, deliverMode);

                    // Invoke needs a live window handle; the form may have been closed or not yet
                    // shown when the reply arrives.
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }

                    this.Invoke(new Action(() =>
                    {
                        cbxPostWay.DataSource = taskResult.Item3;
                        cbxPostWay.DisplayMember = "Name";
                        // With no ValueMember set, the items themselves are the values. Setting
                        // Text to the ticket's saved description selects the mode whose Name
                        // matches, and otherwise the prompt entry stays selected.
                        cbxPostWay.Text = askgoodsTicketResponse.DeliveryModeDesc;

                    }));
                });
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "查询物流方式信息异常");
            }
        }

        /// <summary>
        /// Closes the owner first and then this form; the exit button does the same.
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
        /// 控制盒软键盘
        /// </summary>
        private void OnControlBoxKeyboardClick(object sender, EventArgs e)
        {
            // Opens the on-screen keyboard in the mode of the focused control, defaulting to
            // Chinese.
            try
            {
                KeyboardType keyboardType = KeyboardType.中文;
                // The Keyboard property is found by reflection, so any control type that exposes
                // it works; controls without it get the default. With no active control this line
                // throws and the catch only logs.
                System.Reflection.PropertyInfo pi = this.ActiveControl.GetType().GetProperty("Keyboard");
                if (pi != null)
                {
                    keyboardType = (KeyboardType)pi.GetValue(this.ActiveControl, null);
                }

                // Reuses an already open form named VirtualKeyboard and creates one only when none
                // is open.
                Form keyboardForm = Application.OpenForms["VirtualKeyboard"];

                if (keyboardForm == null)
                {
                    keyboardForm = new VirtualKeyboard(keyboardType);
                }

                ((VirtualKeyboard)keyboardForm).ShowVirtualKeyboard(this, keyboardType);
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "打开屏幕键盘异常");
            }
        }

        #endregion

        private void btn_exit_Click(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            this.Close();
        }

        /// <summary>
        /// 选择原料
        /// </summary>
        private void btn_selectProduct(object sender, EventArgs e)
        {
            // Both pickers receive ids and report picks through the same handler, so a picked item
            // always ends up in AddMaterialDetail.
            SelectProductForm productForm = new SelectProductForm(this.ids, ">=10");
            productForm.OnProductClick += Form_OnMaterialDetailClick;
            TransparentForm tempForm = new TransparentForm(this, productForm);
            tempForm.Show(this);
        }

        private void btn_selectTemplate(object sender, EventArgs e)
        {
            AskgoodsTemplateForm productForm = new AskgoodsTemplateForm(ids);
            productForm.OnMaterialDetailClick += Form_OnMaterialDetailClick;
            TransparentForm tempForm = new TransparentForm(this, productForm);
            tempForm.Show(this);
        }

        /// <summary>
        /// Shared handler for the product picker and the template picker.
        /// </summary>
        private void Form_OnMaterialDetailClick(object sender, MaterialDetailEventArgs e)
        {
            AddMaterialDetail(e.Detail);
        }

        /// <summary>
        /// 修改单据
        /// </summary>
        private void btn_saveProduct(object sender, EventArgs e)
        {
            // Moves focus onto the save button before any row is read from the grid.
            this.buttonX4.Focus();

            try
            {
                // Checks details, not the grid. Rows added by OnLoad and AddMaterialDetail both
                // also go into details, and OnCellClick removes from both, so the two counts
                // match.
                if (details.Count <= 0)
                {
                    ShowToastNotify(this, "请选择原料");
                    return;
                }

                AskgoodsTicketEditRequest request = new AskgoodsTicketEditRequest();
                request.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                AskgoodsTicketEdit templateForm = new AskgoodsTicketEdit();
                templateForm.Id = askgoodsTicketResponse.Id;
                templateForm.No = this.busNoTextBox.Text;
                templateForm.StoreId = Global.Instance.Authc.StoreId;
                templateForm.Description = this.memoTextBox.Text;
                templateForm.ProductMoney = StringUtils.FormatDataTwoDigitObject(this.productMoneyTextBox.Text);
                templateForm.DispatchMoney = StringUtils.FormatDataTwoDigitObject(this.dispatchMoneyTextBox.Text);
                templateForm.TotalMoney = StringUtils.FormatDataTwoDigitObject(this.totalMoneyTextBox.Text);
                templateForm.SetMan = Global.Instance.BusinessPlanLog.WorkerNo;

                // For dormevik tenants a missing selection or the Id -99 prompt entry stops the
                // save with an error dialog; otherwise the selected mode's Id and Name go into the
                // request.
                if (Global.tenantVersionType == TenantVersionType.dormevik)
                {
                    POSV.Lanrano.Stock.DeliverMode cur = cbxPostWay.SelectedValue as POSV.Lanrano.Stock.DeliverMode;

                    if (cur == null || cur.Id == -99)
                    {
                        DialogForm saveFailedDf = new DialogForm("保存提示", "保存失败！请选择配送方式！", MessageBoxIcon.Error, MessageBoxButtons.OK);
                        saveFailedDf.ShowDialog(this);
                        return;
                    }
                    templateForm.DeliveryMode = cur.Id.ToString();
                    templateForm.DeliveryModeDesc = cur.Name;
                }

                // Every grid row becomes one request detail, in grid order, with values read from
                // the cells by column name, so edits made in the grid are what get sent.
                GridItemsCollection items = this.detailListTable.PrimaryGrid.Rows;
                List<AskgoodsTicketEditDetail> detail = new List<AskgoodsTicketEditDetail>();

                if (items.Count > 0)
                {
                    foreach (GridElement gridElement in items)
                    {
                        GridRow gridRow = gridElement as GridRow;
                        string productId = StringUtils.GetString(gridRow.Cells["ProductId"].Value);
                        string specId = StringUtils.GetString(gridRow.Cells["SpecId"].Value);
                        decimal amount = StringUtils.FormatDataTwoDigitObject(gridRow.Cells["amount"].Value);
                        string productName = StringUtils.GetString(gridRow.Cells["productName"].Value);
                        // When the CashierAskGoodsCount setting is true, rows with zero or
                        // negative amount are accepted. With it false, an amount of 0 shows the
                        // error dialog, selects that row and returns without sending anything.
                        bool zeroFlag = Global.Instance.GlobalConfigBoolValue("CashierAskGoodsCount", false);

                        if (amount <= 0 && !zeroFlag)
                        {
                            DialogForm dialogForm = new DialogForm("错误提示", string.Format("<{0}>要货数量<{1}>，请调整", productName, amount), MessageBoxIcon.Error, MessageBoxButtons.OK);
                            dialogForm.ShowDialog(this);
                            gridRow.IsSelected = true;
                            return;
                        }

                        decimal price = StringUtils.FormatDataTwoDigitObject(gridRow.Cells["price"].Value);
                        decimal money = StringUtils.FormatDataTwoDigitObject(gridRow.Cells["money"].Value);
                        string description = StringUtils.GetString(gridRow.Cells["description"].Value);
                        AskgoodsTicketEditDetail d = new AskgoodsTicketEditDetail();
                        d.ProductId = productId;
                        d.SpecId = specId;
                        d.Amount = amount;
                        d.Price = price;
                        d.Money = money;
                        d.Description = description;
                        detail.Add(d);
                    }
                }

                // An empty grid would give an empty list here, but the count check above has
                // already returned in that case.
                templateForm.Detail = detail;
                request.AskgoodsTicketEdit = templateForm;

                Tuple<bool, string, AskgoodsTicketEditResponse> tuple = StockUtils.AskgoodsTicketEdit(request);

                // On success, subscribers are told first, then the message is shown and both forms
                // close. On failure the message is shown and the form stays open with its edits.
                if (tuple.Item1)
                {
                    if (OnTicktQuery != null)
                    {
                        OnTicktQuery(sender);
                    }
                    ShowToastNotify(this, tuple.Item2);

                    if (this.Owner != null)
                    {
                        this.Owner.Close();
                    }
                    this.Close();
                }
                else
                {
                    ShowToastNotify(this, tuple.Item2);
                }
            }
            catch (Exception ex)
            {
                // Any exception during building or sending is shown as a general message and
                // logged; nothing is retried.
                ShowToastNotify(this, "要货单修改异常");
                LOGGER.Error(ex, "要货单修改异常");
            }
        }

        /// <summary>
        /// 添加原料明细
        /// </summary>
        /// <param name="detail">原料明细</param>
        private void AddMaterialDetail(FoodMaterialDetailEntity detail)
        {
            // Adds one picked item with fresh price and stock and a zero amount, so the user has
            // to enter a quantity before saving.
            GridItemsCollection items = this.detailListTable.PrimaryGrid.Rows;
            bool flag = false;

            if (items.Count > 0)
            {
                foreach (GridElement gridElement in items)
                {
                    GridRow gridRow = gridElement as GridRow;
                    // A picked item is skipped when any row already has the same SpecId. A
                    // second spec of the same product can therefore be added. Loading also
                    // compares SpecId.
                    if (detail.SpecId.Equals(gridRow["SpecId"].Value.ToString()))
                    {
                        flag = true;
                        break;
                    }
                }
            }

            if (!flag)
            {
                // Price starts at 0 and stays 0 when the spec is missing from the cache, the call
                // fails, or the reply has no entry for this spec.
                decimal price = 0;

                if (Global.tenantVersionType == TenantVersionType.dormevik)
                {
                    ProductSpec spec = Global.ProductSpec._productSpecList.Find(x => x.Id.Equals(detail.SpecId));

                    if (spec != null)
                    {
                        price = StringUtils.FormatDataTwoDigitObject(spec.DispatchPrice);
                    }
                }
                else
                {
                    //获取物料价格
                    Tuple<bool, string, List<ProductDispatchpriceResponse>> priceTulple = StockUtils.ProductDispatchprice(new ProductDispatchpriceRequest() { StoreId = Global.Instance.BusinessPlanLog.StoreId, SpecIds = detail.SpecId });

                    if (priceTulple.Item1)
                    {
                        List<ProductDispatchpriceResponse> list = priceTulple.Item3;

                        foreach (var item in list)
                        {
                            if (item.SpecId.Equals(detail.SpecId))
                            {
                                price = StringUtils.FormatDataTwoDigitObject(item.DispatchPrice);
                            }
                        }
                    }
                    else
                    {
                        price = 0;
                    }
                }

                //获取库存
                Tuple<bool, string, List<ProductStockSumResponse>> stockTulple = StockUtils.ProductStockSum(new ProductStockSumRequest() { StoreId = Global.Instance.BusinessPlanLog.StoreId, SpecIds = detail.SpecId });

                // Stock is looked up for this single spec and stays 0 on failure or when the reply
                // has no matching entry.
                decimal stockAmount = 0;

                if (stockTulple.Item1)
                {
                    List<ProductStockSumResponse> list = stockTulple.Item3;

                    foreach (var item in list)
                    {
                        if (item.SpecId.Equals(detail.SpecId))
                        {
                            stockAmount = StringUtils.FormatDataTwoDigitObject(item.StockAmount);
                        }
                    }
                }
                else
                {
                    stockAmount = 0;
                }

                detail.Price = price;
                detail.StockAmount = stockAmount;

                // Same column order as the rows built in OnLoad. Amount and money start at "0" and
                // the description starts empty.
                GridRow gridRow = new GridRow(new object[] {
                    detail.ProductId,
                    detail.SpecId,
                    detail.ProductNo,
                    detail.ProductName,
                    detail.SpecName,
                    detail.Memo,
                    detail.PackUnitName,
                    detail.StockAmount,
                    detail.DispatchUnitName,
                    "0",
                    detail.Price,
                    "0",
                    "",
                    "删除",});
                gridRow.Tag = detail;
                items.Add(gridRow);
                // Also kept in details so the save check counts it and the row's Tag entity can be
                // removed later.
                this.details.Add(detail);
            }
        }

        /// <summary>
        /// Only amount edits are handled. The row money is recomputed from price and amount, then
        /// the product total is summed over all rows and the dispatch fee is added to give the
        /// grand total.
        /// </summary>
        private void OnCellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            GridCell gridCell = e.GridCell;

            if (gridCell.GridColumn.Name == "amount")
            {
                GridRow gridRow = gridCell.GridRow;
                decimal price = StringUtils.FormatDataTwoDigitObject(gridRow.Cells["price"].Value);
                decimal amount = StringUtils.FormatDataTwoDigitObject(gridRow.Cells["amount"].Value);

                // A negative amount is reset to 0 with a message, so that row's money becomes 0.
                if (amount < 0)
                {
                    ShowToastNotify(this, "数量非法");
                    gridRow.Cells["amount"].Value = 0;
                    amount = 0;
                }

                // Example: price 2.50 and amount 4 give 10.00 for the row. With rows of 10.00 and
                // 5.00 and a dispatch fee of 3.00, the product total is 15.00 and the grand total
                // 18.00.
                decimal money = price * amount;
                gridRow.Cells["money"].Value = StringUtils.FormatDataTwoDigitObject(money);
                // A decimal zero with scale 2, used as the starting value of the sum.
                decimal productMoney = new decimal(0, 0, 0, false, 2);

                GridItemsCollection items = this.detailListTable.PrimaryGrid.Rows;

                if (items.Count > 0)
                {
                    foreach (GridElement gridElement in items)
                    {
                        decimal d = StringUtils.FormatDataTwoDigitObject((gridElement as GridRow).Cells["money"].Value);
                        productMoney = productMoney + d;
                    }
                }

                productMoneyTextBox.Text = StringUtils.GetString(StringUtils.FormatDataTwoDigitObject(productMoney));
                // The dispatch fee is read back from its disabled box, so it is always the
                // ticket's value from OnLoad.
                totalMoneyTextBox.Text = StringUtils.GetString(StringUtils.FormatDataTwoDigitObject(productMoneyTextBox.Text) + StringUtils.FormatDataTwoDigitObject(dispatchMoneyTextBox.Text));
            }
        }

        /// <summary>
        /// Signature for OnTicktQuery; the only argument is the sender of the save click.
        /// </summary>
        public delegate void EventHandler(object sender);

        /// <summary>
        /// Raised after a successful save, before the form closes.
        /// </summary>
        public event AskGoodsEditForm.EventHandler OnTicktQuery;

        /// <summary>
        /// Opens a keyboard for the cell being edited: the numeric keyboard for amount, and a text
        /// keyboard form for the other editable cells, in practice the description.
        /// </summary>
        private void OnBeginEdit(object sender, GridEditEventArgs e)
        {
            var editControl = e.GridCell;

            Point pt = detailListTable.PointToScreen(editControl.LocationRelative);

            if (editControl.GridColumn.Name == "amount")
            {
                // LocationRelative is taken without scrolling, so the vertical scroll offset is
                // subtracted to place the keyboard next to the visible cell.
                pt.Y -= detailListTable.VScrollOffset;

                Point showPoint = NumericKeyboard.CalculateLocation(pt, editControl.GridColumn.Width);

                NumericKeyboard.ShowKeyboard(this, showPoint);
            }
            else
            {
                // The typed text is written back into the cell through NotifyChanged.
                TxtKeyboardForm keyboardForm = new TxtKeyboardForm(StringUtils.GetString(editControl.Value));
                keyboardForm.NotifyChanged += (object o, NotifyEventArgs args) =>
                {
                    editControl.Value = args.Data;
                };

                TransparentForm tempForm = new TransparentForm(this, 0.5, keyboardForm);
                tempForm.Show(this);
            }
        }

        /// <summary>
        /// Only the numeric keyboard is closed here; the text keyboard form closes on its own.
        /// </summary>
        private void OnCloseEdit(object sender, GridCloseEditEventArgs e)
        {
            NumericKeyboard.CloseKeyboard();
        }

        /// <summary>
        /// 处理移除事件
        /// </summary>
        private void OnCellClick(object sender, GridCellClickEventArgs e)
        {
            // Clicking the operation cell deletes the active row, removes its SpecId from ids and
            // its entity from details, then recomputes the totals.
            if ("operation" == e.GridCell.GridColumn.Name)
            {
                // The active row is used rather than the clicked cell's row. If there is none,
                // nothing is removed, but the totals are still recomputed.
                GridRow gridRow = this.detailListTable.PrimaryGrid.ActiveRow as GridRow;

                if (gridRow != null)
                {
                    FoodMaterialDetailEntity detail = gridRow.Tag as FoodMaterialDetailEntity;
                    this.detailListTable.PrimaryGrid.Rows.Remove(gridRow);
                    ids.Remove(detail.SpecId);
                    details.Remove(detail);
                }

                // Same summation as OnCellValueChanged; removing the last row gives a product
                // total of 0.00, and the grand total becomes the dispatch fee alone.
                decimal productMoney = new decimal(0, 0, 0, false, 2);

                GridItemsCollection items = this.detailListTable.PrimaryGrid.Rows;

                if (items.Count > 0)
                {
                    foreach (GridElement gridElement in items)
                    {
                        decimal d = StringUtils.FormatDataTwoDigitObject((gridElement as GridRow).Cells["money"].Value);
                        productMoney = productMoney + d;
                    }
                }

                productMoneyTextBox.Text = StringUtils.GetString(StringUtils.FormatDataTwoDigitObject(productMoney));
                totalMoneyTextBox.Text = StringUtils.GetString(StringUtils.FormatDataTwoDigitObject(productMoneyTextBox.Text) + StringUtils.FormatDataTwoDigitObject(dispatchMoneyTextBox.Text));
            }
        }
    }
}
