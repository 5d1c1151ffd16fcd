/*
 * Runs the Ele.me takeaway screen of the POS. It lists the orders waiting for action, and a paged
 * order history filtered by date and status, and turns each order card's button events into calls
 * on OtherWaiMaiUtils. Order queries run on pool threads and come back to the UI through Invoke;
 * each list has its own busy flag, so a second request only shows a toast. Confirming an order, or
 * making up a missing one, fetches the order detail, converts it, and writes the order and its
 * stock consumption in one transaction under Global.Instance.SyncLock. Agreeing to a refund writes
 * a negated copy of the local order. SelectType decides which list is reloaded after an order
 * action, and the side panel reads and changes the shop's open state, the auto-confirm setting and
 * the store binding.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using NLog;
using NPoco;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.Helper;
using POSV.MessageEvent;
using POSV.MsgCenter;
using POSV.OtherWaiMai;
using POSV.Payment;
using POSV.Printer;
using POSV.ServiceCenter;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POSV.WaiMai
{
    public partial class EleMeForm : BusinessForm
    {
        /// <summary>
        /// History filter sent as request.Type by DoQuery. cbstatus_change_click sets it to 0 for
        /// 全部, 1 for 已取消 and 2 for 已退单. It starts at 0, matching radioButton1 being checked in the
        /// designer.
        /// </summary>
        private int orderType = 0;
        /// <summary>
        /// Active tab as set by tab_onclick: 0 for the pending tab (superTabItem1) and 1 for the
        /// history tab (superTabItem2). The confirm, cancel and refund handlers read it to choose
        /// between DoHandQuery and history page 1. It starts at 0 because the tab control's
        /// SelectedTabIndex is 0.
        /// </summary>
        private int SelectType = 0;
        /// <summary>
        /// Busy flag for DoQuery. It is set on the UI thread before the task starts and cleared in
        /// the task's finally block, so a query requested while one is running only shows a toast
        /// and returns.
        /// </summary>
        bool generalQuerying = false;
        /// <summary>
        /// The same guard for DoHandQuery and the pending list, cleared in that method's finally
        /// block.
        /// </summary>
        bool handleQuerying = false;
        /// <summary>
        /// Makes Item_OnBuDan return at once while a make-up is in progress. It is reset at the end
        /// of that method on every path, because the storage work inside it is wrapped in a
        /// try/catch.
        /// </summary>
        bool isBudanFlag = false;
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Auto-confirm setting mirrored into the config key eleme_confirm_parameter: 1 when
        /// radioButtonOpen is checked, 0 when radioButtonClose is. cb_change_click writes it back
        /// on each change.
        /// </summary>
        int ConfirmType = 0;
        /// <summary>
        /// Starts with the date picker at today's midnight and restores the auto-confirm radio
        /// state from config, with off as the default.
        /// </summary>
        public EleMeForm()
        {
            InitializeComponent();
            dateInputPicker.Value = DateTime.Now.Date;
            if (Global.Instance.GlobalConfigBoolValue("eleme_confirm_parameter", false))
            {
                this.ConfirmType = 1;
                // The designer leaves radioButtonOpen unchecked with its CheckedChanged handler
                // already wired. Checking it here therefore runs cb_change_click, which saves the
                // same value back to config and shows the 开启自动接单 toast.
                radioButtonOpen.Checked = true;
            }
            else
            {
                this.ConfirmType = 0;
                // radioButtonClose is already checked by the designer, so this assignment does not
                // change its state.
                radioButtonClose.Checked = true;
            }
           
        }

        /// <summary>
        /// Both the shop info query and the pending order query run on pool threads, so the form
        /// shows before they answer. The MQTT handler is attached before the first pending query
        /// starts.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            QueryMeiTuanPoiInfo();

            // Adds a handler to the shared MqttClientUtils instance. The handler checks IsDisposed
            // and IsHandleCreated itself before it touches the form.
            MqttClientUtils.Instance.OnMessageReceived += new MqttClientUtils.EventHandler(Instance_OnMessageReceived);
           DoHandQuery();
        }

        /// <summary>
        /// Runs on whichever thread raises the MQTT event. Only messages of Type 0 are parsed, as a
        /// JSON object whose values are strings. A non-empty eleme entry reloads the pending list
        /// through BeginInvoke, so the reload runs on the UI thread without blocking the caller.
        /// Malformed JSON and any other exception are logged and swallowed.
        /// </summary>
        private void Instance_OnMessageReceived(object sender, MessageEventArgs e)
        { 
            try
            {
                String receive = e.Message;
                if (e.Type == 0)
                {
                    Dictionary<String, String> value = JsonUtils.Deserialize<Dictionary<String, String>>(receive);
                    // Example: {"eleme":"1"} triggers a reload, while {"eleme":""} or a message
                    // without the key is ignored. The disposed and handle checks keep BeginInvoke
                    // from being called on a form that is closing or has no window handle; in that
                    // state BeginInvoke would throw.
                    if (value.ContainsKey("eleme") && !"".Equals(value["eleme"]) && !IsDisposed && IsHandleCreated)
                    {
                        BeginInvoke(new Action(DoHandQuery));
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
        }

        /// <summary>
        /// The title-bar close, btn_exit_Click and the 关闭页面 button all end in OnCloseTouchClick.
        /// </summary>
        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            OnCloseTouchClick(sender, e);
        }
        /// <summary>
        /// Only minimizes; the form and its MQTT handler stay alive.
        /// </summary>
        private void OnControlBoxMinClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }

        /// <summary>
        /// Closes the owner form first, when there is one, and then this form. Leaving this screen
        /// therefore also closes the window that opened it.
        /// </summary>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.Close();
            }
            Close();
        }

        private void btn_close(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }

        /// <summary>
        /// 查询 always restarts at page 1 with the pager's current page size.
        /// </summary>
        private void btn_query(object sender, EventArgs e)
        {
            this.DoQuery(1, this.pagerControl2.RowsPerPage);
        }

        /// <summary>
        /// Loads one page of order history for the date in the picker, the store of the current
        /// business plan and the status filter in orderType. The list panel is cleared on the UI
        /// thread right away and the web call runs on a pool thread. The new item controls and
        /// pager values are applied inside Invoke, which waits for its delegate, so generalQuerying
        /// is cleared only after the new page is on screen. On a failed or null reply the panel
        /// stays empty and the pager keeps its old values.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            // A request made while one is in flight is dropped, not queued. Callers such as the
            // pager, the date buttons and the status buttons get only this toast.
            if (generalQuerying)
            {
                ShowToastNotify(this, "查询中.....");
                return;
            }
            generalQuerying = true;
            // Old rows are removed before the request, so rows from an earlier page never appear
            // next to the new ones.
            this.tableLayoutPanel2.Controls.Clear();
            Task.Factory.StartNew(() =>
            {
                try
                {
                EleMeOrderListRequest request = new EleMeOrderListRequest();
                // The picker uses the designer's yyyy-MM-dd custom format, so the date is sent as
                // year, month and day digits separated by hyphens.
                string dateValue = dateInputPicker.Text;
                request.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                request.PageNumber = pageNum;
                request.PageSize = pageSize;
                request.OrderDate = dateValue;
                request.Type = this.orderType;
                var response = OtherWaiMaiUtils.QueryEleMeOrder(request);
                if (response != null && response.Item1)
                {
                    // The form may have closed while the web call ran, and calling Invoke on a
                    // disposed form or one without a handle would throw.
                    if (IsDisposed || !IsHandleCreated)
                    {
                        return;
                    }
                    this.Invoke(new Action(() =>
                    {
                        List<EleMeItem> items = new List<EleMeItem>();
                        int orderCount = 0;
                        // Each order becomes an EleMeItem card whose six action events are routed
                        // to this form's handlers, wired the same way as in DoHandQuery.
                        foreach (var order in response.Item3.List)
                        {
                            // Counts the orders still needing action: status pending or
                            // unprocessed, or a refund in the applied state. An order that passes
                            // more than one test is counted once. This count, not the page size,
                            // is sent to the menu tile badge.
                            if ("pending".Equals(order.Status) || "unprocessed".Equals(order.Status) || "applied".Equals(order.RefundStatus))
                            {
                                orderCount++;
                            }
                            EleMeItem gridView = new EleMeItem(order);
                            gridView.OnConfirm += Item_OnConfirm;
                            gridView.OnCancel += Item_OnCancel;
                            gridView.OnRefundAgree += Item_OnRefundAgree;
                            gridView.OnRefundReject += Item_OnRefundReject;
                            gridView.OnOrderPrint += Item_OnPrint;
                            gridView.OnOrderBuDan += Item_OnBuDan;
                            items.Add(gridView);
                        }

                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        sendNewView(orderCount);
                        // With zero orders nothing is added, but the pager still takes its counts
                        // from the reply below.
                        if (items.Count > 0)
                        {
                            this.tableLayoutPanel2.Controls.AddRange(items.ToArray());
                            // Scrolls the new list back to the top.
                            this.tableLayoutPanel2.AutoScrollPosition = new Point(0, 0);
                        }
                        // The pager copies the reply, including RowsPerPage, so the page size in
                        // the reply is what the next DoQuery from the pager sends.
                        this.pagerControl2.TotalPage = response.Item3.PageCount;
                        this.pagerControl2.CurrentPage = response.Item3.PageNumber;
                        this.pagerControl2.RecordCount = response.Item3.TotalCount;
                        this.pagerControl2.RowsPerPage = response.Item3.PageSize;
                    }));
                }
                }
                finally
                {
                    // Cleared when the reply fails, after it has been shown or on an exception,
                    // so later queries are not blocked.
                    generalQuerying = false;
                }
            });
        }

        /// <summary>
        /// Reprints an order on a pool thread. It fetches the order detail again by id and prints
        /// the receipt through WaiMaiHelper, passing true as the last argument of
        /// BuilderEleMeVariable (the print after confirming passes false). It then converts the
        /// detail to a local OrderObject for order label and kitchen label printing, and optionally
        /// runs kitchen and MadePrinter printing and the KDS upload. Nothing is written to the
        /// database, and a failed or null detail reply ends the task without a message.
        /// </summary>
        private void Item_OnPrint(object sender, EleMeOrderEventArgs e)
        {
            Task.Factory.StartNew(() =>
            {
                string orderId = e.OrderId;
                EleMeOrderRequest request = new EleMeOrderRequest();
                string dateValue = dateInputPicker.Text;
                request.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                request.OrderId = orderId;
                // The order is fetched again, so the reprint uses the platform's current detail
                // rather than anything held by the card.
                var response = OtherWaiMaiUtils.EleMeOrder(request);
                if (response != null && response.Item1)
                {
                    ShowToastNotify(this, "开始打印");
                    List<VariableValue> keys = WaiMaiHelper.BuilderEleMeVariable(response.Item3.Data.ShopName, response.Item3.Data, true);
                    Tuple<bool, String> result = WaiMaiHelper.PrinterTicket("饿了么", keys);
                    ShowToastNotify(this, string.Format("{0}", result.Item2));
                    // Converted the same way as when the order is stored, but here the result is
                    // used only for printing.
                    OrderObject order = OtherWaiMaiApi.getOrderLocalEleme(response.Item3.Data);
                    LabelPrintHelper.PrintOrderLabel(order, true);//标签打印
                    ChuDaHelper.KitchenLabelPrinter(order, true);//厨打标签打印
                    // Both switches default to true when the config key is missing.
                    // CashierOtherWaimaiPlanKIT controls KitchenPrinter and MadePrinter together,
                    // and CashierOtherWaimaiPlanKDS controls UploadNewOrder2SC4KDS. The KDS value
                    // is read before the kitchen branch runs.
                    bool isKds = Global.Instance.GlobalConfigBoolValue("CashierOtherWaimaiPlanKDS", true);
                    if (Global.Instance.GlobalConfigBoolValue("CashierOtherWaimaiPlanKIT", true))
                    {
                        ChuDaHelper.KitchenPrinter(order, true);
                        logger.Info("饿了么厨打成功");
                        ChuDaHelper.MadePrinter(order, true);
                        logger.Info("饿了么出品成功");
                    }
                    if (isKds)
                    {
                        UploadSCNewOrder.UploadNewOrder2SC4KDS(order);
                        logger.Info("饿了么厨显成功");
                    }
                }
            });
        }
        /// <summary>
        /// Makes up a local record for a platform order that has none. It runs synchronously on the
        /// UI thread, so the window is busy during both the web call and the database work. If a
        /// local order already has the trade number built from the order id, the method only shows
        /// a toast. Otherwise the detail is fetched, converted and stored the same way as in
        /// OrderOnConfirm, but nothing is printed.
        /// </summary>
        private void Item_OnBuDan(object sender, EleMeOrderEventArgs e)
        {
            // Returns at once if a make-up is already running.
            if (isBudanFlag)
            {
                return;
            }
            isBudanFlag = true;
            string orderId = e.OrderId;
            String tradeNo = "5" + orderId;
            // Example: order id 123 is looked up as trade number 5123. Only when no local order is
            // found is anything fetched or written. DoRefund is given the same prefixed form.
            if (OrderUtils.getOrderObjectByTranNo(tradeNo) == null)
            {
                try
                {
                    EleMeOrderRequest request = new EleMeOrderRequest();
                    string dateValue = dateInputPicker.Text;
                    request.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                    request.OrderId = orderId;
                    var response = OtherWaiMaiUtils.EleMeOrder(request);
                    if (response != null && response.Item1)
                    {
                        // OtherWaiMaiApi.getOrderLocalEleme builds the local order with its items,
                        // pays and flavors. Before insert, this method only sets cost prices and
                        // pay settings and adds stock consumption rows.
                        var localorder = OtherWaiMaiApi.getOrderLocalEleme(response.Item3.Data);
                        // 入库
                        LOGGER.Info("饿了么组装本地订单");


                        // Global.Instance.SyncLock serialises this write with other code that
                        // takes the same lock, and the order rows, consumption rows and global
                        // flags below share one transaction.
                        lock (Global.Instance.SyncLock)
                        {
                            using (Database db = Global.Instance.OpenDataBase)
                            {
                                using (var transaction = db.GetTransaction())
                                {

                                    // 记录成本价
                                    foreach (var item in localorder.Items)
                                    {
                                        // The cost price comes from the cached spec list, matched
                                        // on spec id only; OrderOnConfirm also requires the
                                        // product id to match. An item with no matching spec is
                                        // stored with cost 0.00.
                                        ProductSpec productSpec = Global.ProductSpec._productSpecList.Find((x) =>
                                        {
                                            return x.Id.Equals(item.SpecId);
                                        });
                                        if (productSpec != null)
                                        {
                                            item.CostPrice = productSpec.CostPrice;
                                        }
                                        else
                                        {
                                            item.CostPrice = 0.00M;
                                        }
                                    }

                                    // The order row, its items and then the item promotions are
                                    // inserted before pays, flavors and consumption rows, all in
                                    // the same transaction.
                                    db.Insert(localorder);
                                    db.InsertBatch(localorder.Items);
                                    if (localorder.Items != null)
                                    {
                                        foreach (var item in localorder.Items)
                                        {
                                            if (item.Promotions != null && item.Promotions.Count > 0)
                                            {
                                                db.InsertBatch(item.Promotions);
                                            }

                                        }
                                    }

                                    // Each pay takes its income flag and extra-rate settings from
                                    // the local pay mode with the same No. A pay whose No matches
                                    // no local pay mode is stored with IncomeFlag 1 and rate type
                                    // and value 0.
                                    foreach (var pay in localorder.Pays)
                                    {
                                        PayMode mode = OrderUtils.GetPayMode(pay.No);
                                        if (mode == null)
                                        {
                                            pay.IncomeFlag = 1;
                                            pay.OtherRateType = 0;
                                            pay.OtherRateValue = 0.00M;
                                        }
                                        else
                                        {
                                            pay.IncomeFlag = mode.IncomeFlag;
                                            pay.OtherRateType = mode.OtherRateType;
                                            pay.OtherRateValue = mode.OtherRateValue;
                                        }
                                    }
                                    db.InsertBatch(localorder.Pays);
                                    foreach (var item in localorder.Items)
                                    {
                                        // Only items with at least one flavor produce a flavor
                                        // insert.
                                        if (item.Flavors.Count > 0)
                                        {
                                            db.InsertBatch(item.Flavors);
                                        }
                                    }
                                    // Collects stock consumption rows for the order from three
                                    // sources: the sold product itself when its StockFlag is 1,
                                    // the recipe rows in pos_product_burden for the product and
                                    // spec, and the rows in pos_make_burden for each flavor's
                                    // MakeId. Every source uses the net quantity, so refunded
                                    // units consume nothing.
                                    List<OrderProductBurden> allBurdens = new List<OrderProductBurden>();
                                    foreach (OrderItem orderItem in localorder.Items)
                                    {
                                        List<ProductExt> productList = Global.Product._productList;
                                        var selectProduct = new List<ProductExt>();
                                        selectProduct = productList.FindAll(delegate (ProductExt x) { return x.Id.Equals(orderItem.ProductId); });
                                        // Only the first product found with the matching id is
                                        // checked. Example: Quantity 3 with RefundQuantity 1
                                        // records 2 units consumed of the item's own spec.
                                        if (selectProduct != null && selectProduct.Count > 0 && selectProduct[0].StockFlag == 1)
                                        {
                                            OrderProductBurden obj = new OrderProductBurden();
                                            obj.OrderId = localorder.Id;
                                            obj.TenantId = localorder.TenantId;
                                            obj.TradeNo = localorder.TradeNo;
                                            obj.BurdenProductId = orderItem.ProductId;
                                            obj.BurdenSpecId = orderItem.SpecId;
                                            obj.SalesUnitId = orderItem.ProductUnitId;
                                            obj.SalesAmount = (orderItem.Quantity - orderItem.RefundQuantity);
                                            allBurdens.Add(obj);
                                        }
                                        ///单品库存消耗
                                        StringBuilder sbBurden = new StringBuilder();
                                        sbBurden.Append("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from  pos_product_burden");
                                        sbBurden.Append(" where productId=@0 and specId=@1");
                                        string sqlBurden = sbBurden.ToString();
                                        // Recipe amounts are per unit sold: a burden row of 0.5 on
                                        // an item with net quantity 2 records 1.0.
                                        var burdenList = db.Query<ProductBurden>(sqlBurden, orderItem.ProductId, orderItem.SpecId).ToList();
                                        if (burdenList != null && burdenList.Count > 0)
                                        {
                                            foreach (ProductBurden burden in burdenList)
                                            {
                                                OrderProductBurden obj = new OrderProductBurden();
                                                obj.OrderId = localorder.Id;
                                                obj.TenantId = localorder.TenantId;
                                                obj.TradeNo = localorder.TradeNo;
                                                obj.BurdenProductId = burden.BurdenProductId;
                                                obj.BurdenSpecId = burden.BurdenSpecId;
                                                obj.SalesUnitId = burden.SalesUnitId;
                                                obj.SalesAmount = burden.SalesAmount * (orderItem.Quantity - orderItem.RefundQuantity);
                                                allBurdens.Add(obj);
                                            }
                                        }
                                        //加料库存消耗
                                        foreach (FlavorItem orderItem2 in orderItem.Flavors)
                                        {
                                            StringBuilder sbBurden2 = new StringBuilder();
                                            sbBurden2.Append("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from  pos_make_burden");
                                            sbBurden2.Append(" where makeId=@0");
                                            string sqlBurden2 = sbBurden2.ToString();
                                            // Flavor consumption scales with the flavor's own net
                                            // quantity, not with the item's.
                                            var burdenList2 = db.Query<MakeBurden>(sqlBurden2, orderItem2.MakeId).ToList();
                                            if (burdenList2 != null && burdenList2.Count > 0)
                                            {
                                                foreach (MakeBurden burden in burdenList2)
                                                {
                                                    OrderProductBurden obj = new OrderProductBurden();
                                                    obj.OrderId = localorder.Id;
                                                    obj.TenantId = localorder.TenantId;
                                                    obj.TradeNo = localorder.TradeNo;
                                                    obj.BurdenProductId = burden.BurdenProductId;
                                                    obj.BurdenSpecId = burden.BurdenSpecId;
                                                    obj.SalesUnitId = burden.SalesUnitId;
                                                    obj.SalesAmount = burden.SalesAmount * (orderItem2.Quantity - orderItem2.RefundQuantity);
                                                    allBurdens.Add(obj);
                                                }
                                            }
                                        }
                                    }
                                    // Merges consumption rows that share a burden spec id. The
                                    // list is sorted by BurdenSpecId, a running total is kept for
                                    // each run of equal ids, and a run is written out when the id
                                    // changes or the last row is reached. Trace for rows A 2, A 1,
                                    // B 3: the first A starts a run (num is 0, so nothing is
                                    // written) with total 2, and the second A makes it 3. B writes
                                    // out A with 3 and starts its own run, and since B is the last
                                    // row it is written out with 3, giving two rows.
                                    if (allBurdens != null && allBurdens.Count > 0)
                                    {
                                        List<OrderProductBurden> burdenList = allBurdens.OrderBy(x => x.BurdenSpecId).ToList();
                                        Dictionary<String, Object> kv = new Dictionary<String, Object>();
                                        String tmpBurdenProductId = "";
                                        String tmpBurdenSpecId = "";
                                        String salesUnitId = "";
                                        int num = 0;
                                        List<Dictionary<String, Object>> list = new List<Dictionary<string, object>>();
                                        decimal salesAmount = 0.00M;
                                        int count = burdenList.Count;
                                        foreach (OrderProductBurden burden in burdenList)
                                        {
                                            String tmpSpecId = burden.BurdenSpecId;
                                            if (!tmpBurdenSpecId.Equals(tmpSpecId))
                                            {
                                                // Each run that is written out takes its product id
                                                // and unit from its own first row. Its order, tenant
                                                // and trade number come from the current row; every
                                                // row here was built from localorder, so these
                                                // values are the same on all rows.
                                                if (num != 0)
                                                {
                                                    kv.Add("orderId", burden.OrderId);
                                                    kv.Add("tenantId", burden.TenantId);
                                                    kv.Add("tradeNo", burden.TradeNo);
                                                    kv.Add("burdenProductId", tmpBurdenProductId);
                                                    kv.Add("burdenSpecId", tmpBurdenSpecId);
                                                    kv.Add("salesUnitId", salesUnitId);
                                                    kv.Add("salesAmount", salesAmount);
                                                    list.Add(kv);
                                                    kv = new Dictionary<String, Object>();
                                                }
                                                //新规格
                                                salesAmount = 0.00M;
                                                tmpBurdenProductId = burden.BurdenProductId;
                                                tmpBurdenSpecId = burden.BurdenSpecId;
                                                salesUnitId = burden.SalesUnitId;
                                            }
                                            salesAmount += burden.SalesAmount;
                                            num++;
                                            // Writes out the final run, which has no following row
                                            // to reach the change branch. With a single row, the
                                            // run starts and is written out in the same pass.
                                            if (num == count)
                                            {
                                                kv.Add("orderId", burden.OrderId);
                                                kv.Add("tenantId", burden.TenantId);
                                                kv.Add("tradeNo", burden.TradeNo);
                                                kv.Add("burdenProductId", tmpBurdenProductId);
                                                kv.Add("burdenSpecId", tmpBurdenSpecId);
                                                kv.Add("salesUnitId", salesUnitId);
                                                kv.Add("salesAmount", salesAmount);
                                                list.Add(kv);
                                                kv = new Dictionary<String, Object>();
                                            }
                                        }
                                        // Each merged run becomes one OrderProductBurden with a
                                        // new id from IdWorkerUtils and the order's store id. The
                                        // dictionary values are read back through StringUtils.
                                        List<OrderProductBurden> burdenlist = new List<OrderProductBurden>();
                                        foreach (Dictionary<String, Object> item in list)
                                        {
                                            OrderProductBurden rb = new OrderProductBurden();
                                            rb.Id = IdWorkerUtils.Instance.NextId();
                                            rb.StoreId = localorder.StoreId;
                                            rb.OrderId = StringUtils.GetString(item["orderId"]);
                                            rb.TenantId = StringUtils.GetString(item["tenantId"]);
                                            rb.TradeNo = StringUtils.GetString(item["tradeNo"]);
                                            rb.BurdenProductId = StringUtils.GetString(item["burdenProductId"]);
                                            rb.BurdenSpecId = StringUtils.GetString(item["burdenSpecId"]);
                                            rb.SalesUnitId = StringUtils.GetString(item["salesUnitId"]);
                                            rb.SalesAmount = StringUtils.GetDecimal(item["salesAmount"]);
                                            burdenlist.Add(rb);
                                        }
                                        db.InsertBatch(burdenlist);
                                    }
                                    // Raise the global flags for pending sales data, stock
                                    // consumption and service center orders. They are set inside
                                    // the transaction, before Complete.
                                    LOGGER.Info("有需要上传的营业数据,isHaveUpLoadTicket = true");
                                    Global.isHaveUpLoadTicket = true;
                                    Global.isHaveBurdenTicket = true;
                                    LOGGER.Info("有需要同步到服务中心的订单,isHaveCenterTicket = true");
                                    Global.isHaveCenterTicket = true;
                                    // Without this call the NPoco transaction rolls back when it
                                    // is disposed, and none of the rows above are kept.
                                    transaction.Complete();
                                }
                            }
                            // The shared lock stays held for a further 100 ms after the database
                            // is closed.
                            System.Threading.Thread.Sleep(100);
                        }
                        LOGGER.Info("饿了么存储本地订单");
                        this.ShowToastNotify(this, "补单成功");
                    }
                    else
                    {
                        // A failed reply shows its own message; a null reply shows the generic
                        // failure text.
                        this.ShowToastNotify(this, (response != null) ? response.Item2 : "饿了么补单异常");
                    }
                }
                catch (Exception ex)
                {
                    // Any error while fetching, converting or storing is logged and shown.
                    // Complete was not reached in that case, so no rows from this attempt are
                    // kept.
                    LOGGER.Error(ex, "饿了么补单异常");
                    this.ShowToastNotify(this, "饿了么补单异常");
                }
            }
            else
            {
                this.ShowToastNotify(this, "本地订单已存在不需要补单");
            }
            // Reached on every path, including the already-exists and failure paths, so the next
            // make-up click is accepted.
            isBudanFlag = false;
        }

        /// <summary>
        /// Rejects the refund request on the platform with a fixed reason text. Only when the
        /// platform accepts the call is the list chosen by SelectType reloaded. Runs synchronously
        /// on the UI thread and changes nothing locally.
        /// </summary>
        private void Item_OnRefundReject(object sender, EleMeOrderEventArgs e)
        {
            string orderId = e.OrderId;
            var response = OtherWaiMaiUtils.EleMeOrderRefundDisagree(new EleMeOrderRefundDisagreeRequest { StoreId = Global.Instance.BusinessPlanLog.StoreId, OrderId = orderId, Reason = "您点的餐已做好" });
            if (response != null)
            {
                LOGGER.Info("饿了么订单拒绝退单:" + response.Item2);
                ShowToastNotify(this, response.Item2);
                if (response.Item1)
                {
                    // SelectType 0 reloads the pending list and 1 reloads history page 1 with the
                    // current filter; any other value reloads nothing.
                    switch (this.SelectType)
                    {
                        case 0:
                            this.DoHandQuery();
                            break;
                        case 1:
                            this.DoQuery(1, this.pagerControl2.RowsPerPage);
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Agrees to the refund on the platform. When that succeeds, it writes a local refund
        /// record through DoRefund and then reloads the active list.
        /// </summary>
        private void Item_OnRefundAgree(object sender, EleMeOrderEventArgs e)
        {
            string orderId = e.OrderId;
            var response = OtherWaiMaiUtils.EleMeOrderRefundAgree(new EleMeOrderRefundAgreeRequest { StoreId = Global.Instance.BusinessPlanLog.StoreId, OrderId = orderId });
            if (response != null)
            {
                LOGGER.Info("饿了么订单同意退单:" + response.Item2);
                ShowToastNotify(this, response.Item2);
                if (response.Item1)
                {
                    // The local refund is written only after the platform accepted. The 5 prefix
                    // gives the same trade number that Item_OnBuDan checks for.
                    DoRefund("5" + orderId);
                    switch (this.SelectType)
                    {
                        case 0:
                            this.DoHandQuery();
                            break;
                        case 1:
                            this.DoQuery(1, this.pagerControl2.RowsPerPage);
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Writes a full refund for a local order as a new order whose money fields are the
        /// negatives of the original's, and links the two through OrgTradeNo. It returns a flag and
        /// a message instead of throwing: a missing order, an order already linked to a refund, and
        /// any exception each give false with a text. New ids are generated for the order and for
        /// every promotion, item, item promotion, flavor and pay, so the refund's rows do not reuse
        /// the original's ids.
        /// </summary>
        private Tuple<bool, string> DoRefund(String tradeNo)
        {
            try
            {
                OrderObject orderObject = OrderUtils.getOrderObjectByTranNo(tradeNo);
                if (orderObject == null)
                {
                    return new Tuple<bool, string>(false, "获取订单信息异常");
                }
                // A non-empty OrgTradeNo on the original means it already has a refund. The
                // success path below sets exactly this field, so a second call for the same order
                // stops here.
                if (orderObject.OrgTradeNo != null && !"".Equals(orderObject.OrgTradeNo))
                {
                    return new Tuple<bool, string>(false, "订单已完全退单");
                }
                // Every change below is made on refundOrderObject, the value returned by
                // ObjectUtils.Copy. orderObject itself changes only in the else branch after the
                // save.
                OrderObject refundOrderObject = ObjectUtils.Copy<OrderObject>(orderObject);
                string nowDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // A new numeric id for the order row; ObjectId below gets a separate new string
                // id.
                refundOrderObject.Id = IdWorkerUtils.Instance.NextId();
                refundOrderObject.WorkerNo = Global.Instance.Worker.No;
                refundOrderObject.WorkerName = Global.Instance.Worker.Name;
                refundOrderObject.SaleDate = nowDate;
                refundOrderObject.ShiftName = Global.Instance.BusinessPlanLog.Name;
                refundOrderObject.ShiftNo = Global.Instance.BusinessPlanLog.No;
                // The refund row carries the 已退单 status; the original order's status is not
                // changed here.
                refundOrderObject.OrderStatus = OrderStatus.已退单;

               
                refundOrderObject.CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                refundOrderObject.CreateUser = Global.Instance.Worker.Name;

                // DayOfWeek formatted with d gives its number, 0 for Sunday through 6 for
                // Saturday, which indexes this array.
                String[] weeks = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
                string week = weeks[Convert.ToInt32(DateTime.Now.DayOfWeek.ToString("d"))].ToString();
                refundOrderObject.Weeker = week;
                refundOrderObject.Weather = "";
                // 使用新的ID生成方法生成订单ID
                refundOrderObject.ObjectId = ObjectId.GenerateNewStringId();
                // The refund gets a new ticket number, and the original's number goes into
                // OrgTradeNo below.
                refundOrderObject.TradeNo = OrderUtils.Instance.GenerateTicketNo();
                refundOrderObject.FinishDate = nowDate;
                // Example: an original with Amount 35.00 and DiscountAmount 5.00 gets a refund
                // with Amount -35.00 and DiscountAmount -5.00. Each money field listed, and
                // AddPoint, is negated the same way.
                refundOrderObject.Amount = 0.00M - orderObject.Amount;
                refundOrderObject.DiscountAmount = 0.00M - orderObject.DiscountAmount;
                refundOrderObject.ReceivableAmount = 0.00M - orderObject.ReceivableAmount;
                refundOrderObject.PaidAmount = 0.00M - orderObject.PaidAmount;
                refundOrderObject.ReceivedAmount = 0.00M - orderObject.ReceivedAmount;
                refundOrderObject.MalingAmount = 0.00M - orderObject.MalingAmount;
                refundOrderObject.ChangeAmount = 0.00M - orderObject.ChangeAmount;
                refundOrderObject.InvoicedAmount = 0.00M - orderObject.InvoicedAmount;
                //不上传
                refundOrderObject.SyncStatus = 0;
                refundOrderObject.PrintStatus = OrderPrintStatus.不打印;
                refundOrderObject.AddPoint = 0.00M - orderObject.AddPoint;
                refundOrderObject.UploadStatus = 0;
                refundOrderObject.UploadMessage = "";
                refundOrderObject.TicketId = "";
                // Points from the refund to the sale it reverses.
                refundOrderObject.OrgTradeNo = orderObject.TradeNo;
                // Order-level promotions are moved to the refund's id and trade number, and their
                // amounts are negated.
                foreach (PromotionOrder item in refundOrderObject.Promotions)
                {
                    item.Id = IdWorkerUtils.Instance.NextId();
                    item.OrderId = refundOrderObject.Id;
                    item.TradeNo = refundOrderObject.TradeNo;
                    item.Amount = 0.00M - item.Amount;
                    item.DiscountAmount = 0.00M - item.DiscountAmount;
                    item.ReceivableAmount = 0.00M - item.ReceivableAmount;
                    item.FinishDate = nowDate;
                }
                foreach (OrderItem item in refundOrderObject.Items)
                {
                    // The new item id must be assigned before the inner loops, because the item's
                    // promotions and flavors take it as their ItemId.
                    item.Id = IdWorkerUtils.Instance.NextId();
                    item.OrderId = refundOrderObject.Id;
                    item.TradeNo = refundOrderObject.TradeNo;
                    foreach (PromotionItem subitem in item.Promotions)
                    {
                        subitem.Id = IdWorkerUtils.Instance.NextId();
                        subitem.OrderId = refundOrderObject.Id;
                        subitem.ItemId = item.Id;
                        subitem.TradeNo = refundOrderObject.TradeNo;
                        subitem.Amount = 0.00M - subitem.Amount;
                        subitem.DiscountAmount = 0.00M - subitem.DiscountAmount;
                        subitem.ReceivableAmount = 0.00M - subitem.ReceivableAmount;
                        subitem.FinishDate = nowDate;
                    }
                    foreach (FlavorItem subitem in item.Flavors)
                    {
                        subitem.Id = IdWorkerUtils.Instance.NextId();
                        subitem.OrderId = refundOrderObject.Id;
                        subitem.ItemId = item.Id;
                        subitem.TradeNo = refundOrderObject.TradeNo;
                        // RefundQuantity must take Quantity before Quantity is set to zero.
                        // Swapping these two lines would record a refund of 0.
                        subitem.RefundQuantity = subitem.Quantity;
                        subitem.Amount = 0.00M - subitem.Amount;
                        subitem.Quantity = 0.00M;
                        subitem.DiscountAmount = 0.00M - subitem.DiscountAmount;
                        subitem.FinishDate = nowDate;
                        //是否退单
                        subitem.isBackTicket = true;
                        subitem.isWaiMaiTicket = true;
                    }
                    // Same order of steps as for flavors: an item of quantity 2 ends with
                    // RefundQuantity 2 and Quantity 0, and its amounts become negative.
                    item.RefundQuantity = item.Quantity;
                    item.Quantity = 0.00M;
                    item.Amount = 0.00M - item.Amount;
                    item.FlavorAmount = 0.00M - item.FlavorAmount;
                    item.FlavorDiscountAmount = 0.00M - item.FlavorDiscountAmount;
                    item.FlavorReceivableAmount = 0.00M - item.FlavorReceivableAmount;

                    item.TotalAmonut = 0.00M - item.TotalAmonut;
                    item.SuitAddPrice = 0.00M - item.SuitAddPrice;
                    item.SuitAmount = 0.00M - item.SuitAmount;
                    item.SaleDate = nowDate;
                    // The kitchen print, made, display and KDS counters start from zero on the
                    // refund row.
                    item.ChudaQty = 0.00M;
                    item.ChupinQty = 0.00M;
                    item.ChuxianQty = 0.00M;
                    item.KdsChupinQty = 0.00M;
                    item.FinishDate = nowDate;
                }
                // Each pay gets a new pay number from GeneratePayNo, negated amounts, and the
                // shift name and number already set on the refund order.
                foreach (PayItem item in refundOrderObject.Pays)
                {
                    item.Id = IdWorkerUtils.Instance.NextId();
                    item.TradeNo = refundOrderObject.TradeNo;
                    item.PayNo = OrderUtils.Instance.GeneratePayNo();
                    item.OrderId = refundOrderObject.Id;

                    item.Amount = 0.00M - item.Amount;
                    item.PaidAmount = 0.00M - item.PaidAmount;
                    item.ChangeAmount = 0.00M - item.ChangeAmount;
                    item.PayTime = nowDate;
                    item.FinishDate = nowDate;

                    item.OverAmount = 0.00M - item.OverAmount;
                    item.ShiftName = refundOrderObject.ShiftName;
                    item.ShiftNo = refundOrderObject.ShiftNo;
                }
                bool result = OrderUtils.Instance.SaveOrderObject(refundOrderObject);
                if (result)
                {
                    return new Tuple<bool, string>(false, "退单保存失败！");
                }
                else
                {
                    // This branch links the original order to the refund by storing the refund's
                    // trade number in its OrgTradeNo. The update runs in a transaction of its own.
                    orderObject.OrgTradeNo = refundOrderObject.TradeNo;
                    using (Database db = Global.Instance.OpenDataBase)
                    {
                        using (var transaction = db.GetTransaction())
                        {
                            db.Update(orderObject);
                            transaction.Complete();
                        }
                    }
                    return new Tuple<bool, string>(true, "退单完成");
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the copy or the save, is logged and returned
                // as a false result.
                LOGGER.Error(ex, "退单发生异常");
                return new Tuple<bool, string>(false, "退单发生异常");
            }

        }
        /// <summary>
        /// Cancels the order on the platform with cancel type 5 and a fixed remark, and shows the
        /// platform's message. The active list is reloaded only when the cancel succeeded. No local
        /// record is touched.
        /// </summary>
        private void Item_OnCancel(object sender, EleMeOrderEventArgs e)
        {
            string orderId = e.OrderId;
            var response = OtherWaiMaiUtils.EleMeOrderCancel(new EleMeOrderCancelRequest { StoreId = Global.Instance.BusinessPlanLog.StoreId, OrderId = orderId, Type=5, Remark= "对不起,商品已经售完"});
            if (response != null)
            {
                LOGGER.Info("饿了么订单取消:" + response.Item2);
                ShowToastNotify(this, response.Item2);
                if (response.Item1)
                {
                    switch (this.SelectType)
                    {
                        case 0:
                            this.DoHandQuery();
                            break;
                        case 1:
                            this.DoQuery(1, this.pagerControl2.RowsPerPage);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Manual confirm from an order card; OrderOnConfirm does the work.
        /// </summary>
        private void Item_OnConfirm(object sender, EleMeOrderEventArgs e)
        {
            string orderId = e.OrderId;
            LOGGER.Info("饿了么手动接单");
            OrderOnConfirm(orderId);
        }

        /// <summary>
        /// Confirms an order with the platform and, on success, stores it locally and prints it.
        /// The confirm, the detail fetch and the database write run synchronously on the calling
        /// thread; only printing moves to a pool thread, so the call returns once the order is
        /// stored. A failure in fetching or storing is logged and shown, and the active list is
        /// reloaded whether or not storage succeeded.
        /// </summary>
        public void OrderOnConfirm(String orderId)
        {
            // The platform confirm is sent first; local storage follows only a successful reply.
            var response = OtherWaiMaiUtils.EleMeOrderConfirm(new EleMeOrderConfirmRequest { StoreId = Global.Instance.BusinessPlanLog.StoreId, OrderId = orderId });
            if (response != null)
            {
                LOGGER.Info("饿了么订单接单:" + response.Item2);
                ShowToastNotify(this, response.Item2);
                if (response.Item1)
                {
                    //插入本地数据
                    try
                    {
                        EleMeOrderRequest request = new EleMeOrderRequest();
                        string dateValue = dateInputPicker.Text;
                        request.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                        request.OrderId = orderId;
                        var orderResponse = OtherWaiMaiUtils.EleMeOrder(request);
                        // A failed detail reply skips storage and printing without a message, even
                        // though the platform confirm has already gone through.
                        if (orderResponse != null && orderResponse.Item1)
                        {
                            var localorder = OtherWaiMaiApi.getOrderLocalEleme(orderResponse.Item3.Data);
                            // 入库
                            LOGGER.Info("饿了么组装本地订单");
                            lock (Global.Instance.SyncLock)
                            {
                                using (Database db = Global.Instance.OpenDataBase)
                                {
                                    using (var transaction = db.GetTransaction())
                                    {
                                        // 记录成本价
                                        foreach (var item in localorder.Items)
                                        {
                                            // The cost price is matched on both spec id and
                                            // product id; no match stores 0.00.
                                            ProductSpec productSpec = Global.ProductSpec._productSpecList.Find((x) =>
                                            {
                                                return x.Id.Equals(item.SpecId) && x.ProductId.Equals(item.ProductId);
                                            });
                                            if (productSpec != null)
                                            {
                                                item.CostPrice = productSpec.CostPrice;
                                            }
                                            else
                                            {
                                                item.CostPrice = 0.00M;
                                            }
                                        }

                                        // The storage steps from here to Complete match those in
                                        // Item_OnBuDan, including the pay-mode defaults and the
                                        // merge of consumption rows by burden spec id.
                                        db.Insert(localorder);
                                        db.InsertBatch(localorder.Items);
                                        if (localorder.Items != null)
                                        {
                                            foreach (var item in localorder.Items)
                                            {
                                                if (item.Promotions != null && item.Promotions.Count > 0)
                                                {
                                                    db.InsertBatch(item.Promotions);
                                                }
                                            }
                                        }

                                        foreach (var pay in localorder.Pays)
                                        {
                                            PayMode mode = OrderUtils.GetPayMode(pay.No);
                                            if (mode == null)
                                            {
                                                pay.IncomeFlag = 1;
                                                pay.OtherRateType = 0;
                                                pay.OtherRateValue = 0.00M;
                                            }
                                            else
                                            {
                                                pay.IncomeFlag = mode.IncomeFlag;
                                                pay.OtherRateType = mode.OtherRateType;
                                                pay.OtherRateValue = mode.OtherRateValue;
                                            }
                                        }
                                        db.InsertBatch(localorder.Pays);
                                        foreach (var item in localorder.Items)
                                        {
                                            if (item.Flavors.Count > 0)
                                            {
                                                db.InsertBatch(item.Flavors);
                                            }
                                        }
                                        // Builds the same three kinds of consumption row as
                                        // Item_OnBuDan: the product itself when StockFlag is 1,
                                        // pos_product_burden recipe rows scaled by the item's net
                                        // quantity, and pos_make_burden rows scaled by each
                                        // flavor's net quantity.
                                        List<OrderProductBurden> allBurdens = new List<OrderProductBurden>();
                                        foreach (OrderItem orderItem in localorder.Items)
                                        {
                                            List<ProductExt> productList = Global.Product._productList;
                                            var selectProduct = new List<ProductExt>();
                                            selectProduct = productList.FindAll(delegate (ProductExt x) { return x.Id.Equals(orderItem.ProductId); });
                                            if (selectProduct != null && selectProduct.Count > 0 && selectProduct[0].StockFlag == 1)
                                            {
                                                OrderProductBurden obj = new OrderProductBurden();
                                                obj.OrderId = localorder.Id;
                                                obj.TenantId = localorder.TenantId;
                                                obj.TradeNo = localorder.TradeNo;
                                                obj.BurdenProductId = orderItem.ProductId;
                                                obj.BurdenSpecId = orderItem.SpecId;
                                                obj.SalesUnitId = orderItem.ProductUnitId;
                                                obj.SalesAmount = (orderItem.Quantity - orderItem.RefundQuantity);
                                                allBurdens.Add(obj);
                                            }
                                            ///单品库存消耗
                                            StringBuilder sbBurden = new StringBuilder();
                                            sbBurden.Append("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from  pos_product_burden");
                                            sbBurden.Append(" where productId=@0 and specId=@1");
                                            string sqlBurden = sbBurden.ToString();
                                            var burdenList = db.Query<ProductBurden>(sqlBurden, orderItem.ProductId, orderItem.SpecId).ToList();
                                            if (burdenList != null && burdenList.Count > 0)
                                            {
                                                foreach (ProductBurden burden in burdenList)
                                                {
                                                    OrderProductBurden obj = new OrderProductBurden();
                                                    obj.OrderId = localorder.Id;
                                                    obj.TenantId = localorder.TenantId;
                                                    obj.TradeNo = localorder.TradeNo;
                                                    obj.BurdenProductId = burden.BurdenProductId;
                                                    obj.BurdenSpecId = burden.BurdenSpecId;
                                                    obj.SalesUnitId = burden.SalesUnitId;
                                                    obj.SalesAmount = burden.SalesAmount * (orderItem.Quantity - orderItem.RefundQuantity);
                                                    allBurdens.Add(obj);
                                                }
                                            }
                                            //加料库存消耗
                                            foreach (FlavorItem orderItem2 in orderItem.Flavors)
                                            {
                                                StringBuilder sbBurden2 = new StringBuilder();
                                                sbBurden2.Append("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from  pos_make_burden");
                                                sbBurden2.Append(" where makeId=@0");
                                                string sqlBurden2 = sbBurden2.ToString();
                                                var burdenList2 = db.Query<MakeBurden>(sqlBurden2, orderItem2.MakeId).ToList();
                                                if (burdenList2 != null && burdenList2.Count > 0)
                                                {
                                                    foreach (MakeBurden burden in burdenList2)
                                                    {
                                                        OrderProductBurden obj = new OrderProductBurden();
                                                        obj.OrderId = localorder.Id;
                                                        obj.TenantId = localorder.TenantId;
                                                        obj.TradeNo = localorder.TradeNo;
                                                        obj.BurdenProductId = burden.BurdenProductId;
                                                        obj.BurdenSpecId = burden.BurdenSpecId;
                                                        obj.SalesUnitId = burden.SalesUnitId;
                                                        obj.SalesAmount = burden.SalesAmount * (orderItem2.Quantity - orderItem2.RefundQuantity);
                                                        allBurdens.Add(obj);
                                                    }
                                                }
                                            }
                                        }
                                        // The same merge: rows sorted by BurdenSpecId, one row per
                                        // run of equal ids with the amounts summed, and the last
                                        // run written out when num reaches count.
                                        if (allBurdens != null && allBurdens.Count > 0)
                                        {
                                            List<OrderProductBurden> burdenList = allBurdens.OrderBy(x => x.BurdenSpecId).ToList();
                                            Dictionary<String, Object> kv = new Dictionary<String, Object>();
                                            String tmpBurdenProductId = "";
                                            String tmpBurdenSpecId = "";
                                            String salesUnitId = "";
                                            int num = 0;
                                            List<Dictionary<String, Object>> list = new List<Dictionary<string, object>>();
                                            decimal salesAmount = 0.00M;
                                            int count = burdenList.Count;
                                            foreach (OrderProductBurden burden in burdenList)
                                            {
                                                String tmpSpecId = burden.BurdenSpecId;
                                                if (!tmpBurdenSpecId.Equals(tmpSpecId))
                                                {
                                                    if (num != 0)
                                                    {
                                                        kv.Add("orderId", burden.OrderId);
                                                        kv.Add("tenantId", burden.TenantId);
                                                        kv.Add("tradeNo", burden.TradeNo);
                                                        kv.Add("burdenProductId", tmpBurdenProductId);
                                                        kv.Add("burdenSpecId", tmpBurdenSpecId);
                                                        kv.Add("salesUnitId", salesUnitId);
                                                        kv.Add("salesAmount", salesAmount);
                                                        list.Add(kv);
                                                        kv = new Dictionary<String, Object>();
                                                    }
                                                    //新规格
                                                    salesAmount = 0.00M;
                                                    tmpBurdenProductId = burden.BurdenProductId;
                                                    tmpBurdenSpecId = burden.BurdenSpecId;
                                                    salesUnitId = burden.SalesUnitId;
                                                }
                                                salesAmount += burden.SalesAmount;
                                                num++;
                                                if (num == count)
                                                {
                                                    kv.Add("orderId", burden.OrderId);
                                                    kv.Add("tenantId", burden.TenantId);
                                                    kv.Add("tradeNo", burden.TradeNo);
                                                    kv.Add("burdenProductId", tmpBurdenProductId);
                                                    kv.Add("burdenSpecId", tmpBurdenSpecId);
                                                    kv.Add("salesUnitId", salesUnitId);
                                                    kv.Add("salesAmount", salesAmount);
                                                    list.Add(kv);
                                                    kv = new Dictionary<String, Object>();
                                                }
                                            }
                                            List<OrderProductBurden> burdenlist = new List<OrderProductBurden>();
                                            foreach (Dictionary<String, Object> item in list)
                                            {
                                                OrderProductBurden rb = new OrderProductBurden();
                                                rb.Id = IdWorkerUtils.Instance.NextId();
                                                rb.StoreId = localorder.StoreId;
                                                rb.OrderId = StringUtils.GetString(item["orderId"]);
                                                rb.TenantId = StringUtils.GetString(item["tenantId"]);
                                                rb.TradeNo = StringUtils.GetString(item["tradeNo"]);
                                                rb.BurdenProductId = StringUtils.GetString(item["burdenProductId"]);
                                                rb.BurdenSpecId = StringUtils.GetString(item["burdenSpecId"]);
                                                rb.SalesUnitId = StringUtils.GetString(item["salesUnitId"]);
                                                rb.SalesAmount = StringUtils.GetDecimal(item["salesAmount"]);
                                                burdenlist.Add(rb);
                                            }
                                            db.InsertBatch(burdenlist);
                                        }
                                        LOGGER.Info("有需要上传的营业数据,isHaveUpLoadTicket = true");
                                        Global.isHaveUpLoadTicket = true;
                                        Global.isHaveBurdenTicket = true;
                                        LOGGER.Info("有需要同步到服务中心的订单,isHaveCenterTicket = true");
                                        Global.isHaveCenterTicket = true;
                                        transaction.Complete();
                                    }
                                }
                                // Holds SyncLock a further 100 ms after the database is closed, as
                                // in Item_OnBuDan.
                                System.Threading.Thread.Sleep(100);
                            }
                            LOGGER.Info("饿了么存储本地订单");

                            // 打印小票
                            Task.Factory.StartNew(() =>
                            {
                                // Printing starts only after the order is stored, and outside the
                                // lock. It uses the captured orderResponse and localorder. An
                                // exception thrown here is on another thread, so the catch below
                                // does not receive it.
                                ShowToastNotify(this, "开始打印");
                                LOGGER.Info("饿了么接单打印");
                                // Passing false here, against true in Item_OnPrint, is the only
                                // difference in how the receipt variables are built.
                                List<VariableValue> keys = WaiMaiHelper.BuilderEleMeVariable(orderResponse.Item3.Data.ShopName, orderResponse.Item3.Data, false);
                                Tuple<bool, String> result = WaiMaiHelper.PrinterTicket("饿了么", keys);
                                ShowToastNotify(this, string.Format("{0}", result.Item2));

                                //标签
                                LOGGER.Info("饿了么标签打印");
                                LabelPrintHelper.PrintOrderLabel(localorder, true);
                                ChuDaHelper.KitchenLabelPrinter(localorder, true);
                                LOGGER.Info("饿了么执行厨打标签");
                                // The same config switches as in Item_OnPrint, both defaulting to
                                // true.
                                bool isKds = Global.Instance.GlobalConfigBoolValue("CashierOtherWaimaiPlanKDS", true);
                                if (Global.Instance.GlobalConfigBoolValue("CashierOtherWaimaiPlanKIT", true))
                                {
                                    ChuDaHelper.KitchenPrinter(localorder, true);
                                    logger.Info("饿了么厨打成功");
                                    ChuDaHelper.MadePrinter(localorder, true);
                                    logger.Info("饿了么出品成功");
                                }
                                if (isKds)
                                {
                                    UploadSCNewOrder.UploadNewOrder2SC4KDS(localorder);
                                    logger.Info("饿了么厨显成功");
                                }
                            });

                        }
                    }
                    catch (Exception ex)
                    {
                        LOGGER.Error(ex, "饿了么接单异常");
                        this.ShowToastNotify(this, "饿了么接单异常:" + ex.Message);
                    }
                    // Runs after the storage block whether storage succeeded or failed, provided
                    // the platform confirm succeeded.
                    switch (this.SelectType)
                    {
                        case 0:
                            this.DoHandQuery();
                            break;
                        case 1:
                            this.DoQuery(1, this.pagerControl2.RowsPerPage);
                            break;
                        default:
                            break;
                    }
                }
            }
         }
        /// <summary>
        /// Asks the platform to open the shop (IsOpen 1) and shows the reply's message. On success
        /// it re-reads the shop info so the status label follows. Runs on the UI thread.
        /// </summary>
        private void btn_openStore(object sender, EventArgs e)
        {
            var response = OtherWaiMaiUtils.EleMePoiUpdate(new EleMePoiUpdateRequest { StoreId = Global.Instance.BusinessPlanLog.StoreId, IsOpen = 1 });
            if(response !=null)
            {
                ShowToastNotify(this, response.Item2);
                if(response.Item1)
                {
                    this.QueryMeiTuanPoiInfo();
                }
            }
        }

        /// <summary>
        /// Same as btn_openStore, with IsOpen 0 to close the shop.
        /// </summary>
        private void btn_closeStore(object sender, EventArgs e)
        {
            var response = OtherWaiMaiUtils.EleMePoiUpdate(new EleMePoiUpdateRequest { StoreId = Global.Instance.BusinessPlanLog.StoreId, IsOpen = 0 });
            if(response !=null)
            {
                ShowToastNotify(this, response.Item2);
                if(response.Item1)
                {
                    this.QueryMeiTuanPoiInfo();
                }
            }
        }

        /// <summary>
        /// Fetches the bound shop's name, open state and serving time on a pool thread and writes
        /// them into the side panel labels through Invoke. A failed or null reply leaves the labels
        /// unchanged, which on first load means the designer's 查询中.... text.
        /// </summary>
        private void QueryMeiTuanPoiInfo()
        {
            Task.Factory.StartNew(() =>
            {
                var request = new EleMeShopInfoRequest();
                request.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                var response = OtherWaiMaiUtils.EleMeShopInfo(request);
                if (response != null && response.Item1)
                {
                    if (IsDisposed || !IsHandleCreated)
                    {
                        return;
                    }
                    this.Invoke(new Action(() =>
                    {
                        var responseData = response.Item3;
                        if (responseData != null && responseData.Data != null)
                        {
                            var tmp = responseData.Data;
                            this.StoreNameLabelX.Text = tmp.Name;
                            // Only IsOpen 1 shows 正在营业; 0 and any other value show 门店休息.
                            switch (tmp.IsOpen)
                            {
                                case 0:
                                    this.isOpenLabelX.Text = "门店休息";
                                    break;
                                case 1:
                                    this.isOpenLabelX.Text = "正在营业";
                                    break;
                                default:
                                    this.isOpenLabelX.Text = "门店休息";
                                    break;
                            }

                            // Strips square brackets and double quotes from the serving time text
                            // and trims it, so a value printed as ["09:00-22:00"] is shown as
                            // 09:00-22:00.
                            this.openTimeLabelX.Text = StringUtils.GetString(tmp.ServingTime).Replace("[", "").Replace("]", "").Replace("\"", "").Trim();
                        }
                    }));
                }
            });
        }

        /// <summary>
        /// 手动刷新 reloads the pending list, subject to the busy guard in DoHandQuery.
        /// </summary>
        private void btn_getHandOrder(object sender, EventArgs e)
        {
            DoHandQuery();
        }

        /// <summary>
        /// Maps the clicked tab's Tag to SelectType; a tab with any other tag leaves it unchanged.
        /// Switching tabs does not load any data.
        /// </summary>
        private void tab_onclick(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.SuperTabItem btn = (sender as DevComponents.DotNetBar.SuperTabItem);
            string tag = btn.Tag as string;
            switch (tag)
            {
                case "superTabItem1":
                    this.SelectType = 0;
                    break;
                case "superTabItem2":
                    this.SelectType = 1;
                    break;
            }
        }
        /// <summary>
        /// Loads every order that QueryEleMeOrderHandle returns for the store, with no date and no
        /// paging, and rebuilds the pending tab the same way DoQuery rebuilds the history tab. The
        /// badge count sent through sendNewView is the number of orders in the reply, whereas
        /// DoQuery counts only orders in an actionable state. On a failed or null reply the panel
        /// stays cleared and no count is sent.
        /// </summary>
        private void DoHandQuery()
        {
            if (handleQuerying)
            {
                ShowToastNotify(this, "查询中.....");
                return;
            }
            handleQuerying = true;
            this.tableLayoutPanel1.Controls.Clear();
            Task.Factory.StartNew(() =>
            {
                try
                {
                EleMeOrderHandleRequest request = new EleMeOrderHandleRequest();
                string dateValue = dateInputPicker.Text;
                request.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                // Only the store id is sent with this request.
                var response = OtherWaiMaiUtils.QueryEleMeOrderHandle(request);
                if (response != null && response.Item1)
                {
                    if (IsDisposed || !IsHandleCreated)
                    {
                        return;
                    }
                    this.Invoke(new Action(() =>
                    {
                        List<EleMeItem> items = new List<EleMeItem>();
                        foreach (var order in response.Item3.List)
                        {
                            EleMeItem gridView = new EleMeItem(order);
                            gridView.OnConfirm += Item_OnConfirm;
                            gridView.OnCancel += Item_OnCancel;
                            gridView.OnRefundAgree += Item_OnRefundAgree;
                            gridView.OnRefundReject += Item_OnRefundReject;
                            gridView.OnOrderPrint += Item_OnPrint;
                            gridView.OnOrderBuDan += Item_OnBuDan;
                            items.Add(gridView);
                        }

                        if (IsDisposed || !IsHandleCreated)
                        {
                            return;
                        }
                        if (items.Count > 0)
                        {
                            this.tableLayoutPanel1.Controls.AddRange(items.ToArray());
                            this.tableLayoutPanel1.AutoScrollPosition = new Point(0, 0);
                        }
                        // Sent after the cards are added; an empty reply sends 0.
                        sendNewView(response.Item3.List.Count);
                    }));
                }
                }
                finally
                {
                    // Runs after Invoke returns, so another refresh is accepted only once this one
                    // is on screen or has failed.
                    handleQuerying = false;
                }
            });
        }

        /// <summary>
        /// Handles CheckedChanged for both auto-confirm radio buttons. The checked button sets
        /// ConfirmType (开启 gives 1, 关闭 gives 0). A call for a button that is not checked leaves
        /// ConfirmType as it was but still saves it. The value is stored as text under
        /// eleme_confirm_parameter in the device group, and that group is then reloaded through
        /// Global.Instance.ReloadConfig.
        /// </summary>
        private void cb_change_click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.CheckBoxX obj = sender as DevComponents.DotNetBar.Controls.CheckBoxX;
            string tag = obj.Tag as string;
            if ("开启".Equals(tag) && obj.Checked)
            {
                this.ConfirmType = 1;
            }
            if ("关闭".Equals(tag) && obj.Checked)
            {
                this.ConfirmType = 0;
            }
            Config config = new Config();
            // Each save builds a Config with a new id and the tenant of the current login.
            config.Id = IdWorkerUtils.Instance.NextId();
            config.Group = "device";
            config.TenantId = Global.Instance.Authc.TenantId;
            config.Keys = "eleme_confirm_parameter";
            config.Values = string.Format("{0}", this.ConfirmType);
            try
            {
                // 把配置模块数据写入config表
                using (Database db = Global.Instance.OpenDataBase)
                {
                    using (var transaction = db.GetTransaction())
                    {
                        db.Save(config);
                        transaction.Complete();
                    }
                }
                Global.Instance.ReloadConfig("device");
                if (ConfirmType == 1)
                {
                    ShowToastNotify(this, "开启自动接单");
                }
                else
                {
                    ShowToastNotify(this, "关闭自动接单");
                }
                
            }
            catch (Exception ex)
            {
                // A storage failure is only logged. No toast is shown, and ConfirmType keeps the
                // new value in memory.
                string message = "美团外卖参数更新异常";
                LOGGER.Error(ex, message);
            }
        }

        /// <summary>
        /// Publishes a count for the 饿了么 module's menu tile on the msgCenter channel. The subject
        /// menutitle:notify and the sub-subject address the tile, and Data carries the module, the
        /// quantity notify type and the count as text, so 3 is sent as "3".
        /// </summary>
        public void sendNewView(int orderCount)
        {
            // 发消息更新新订单图标
            MsgEntity msg = new MsgEntity();
            msg.Subject = "menutitle:notify";
            msg.SubSubject = ModuleKeyCode.饿了么.ToString();
            msg.Operate = MsgEntityOperate.发布;
            msg.Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, String>(ModuleKeyCode.饿了么, MenuTileNotifyType.数量, string.Format("{0}", orderCount));
            MsgEvent.Send("msgCenter", msg);
        }

        /// <summary>
        /// Sets the date picker to today or yesterday at midnight, then reloads history page 1. An
        /// unknown tag keeps the date but still runs the query. Formatting to yyyy-MM-dd and
        /// parsing back drops the time of day.
        /// </summary>
        private void btn_time_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX btn = (sender as DevComponents.DotNetBar.ButtonX);
            string tag = btn.Tag as string;
            switch (tag)
            {
                case "today":
                    this.dateInputPicker.Value = System.DateTime.Parse(System.DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "yesterday":
                    this.dateInputPicker.Value = System.DateTime.Parse(System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                default:
                    break;
            }
            this.DoQuery(1, this.pagerControl2.RowsPerPage);
        }

        /// <summary>
        /// Maps the status radio's Tag to orderType and reloads history from page 1. Each test
        /// checks a different tag, so exactly one matches for the three designer buttons; any other
        /// tag keeps the previous filter.
        /// </summary>
        private void cbstatus_change_click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.CheckBoxX obj = sender as DevComponents.DotNetBar.Controls.CheckBoxX;
            string tag = obj.Tag as string;
            if ("全部".Equals(tag))
            {
                this.orderType = 0;
            }
            if ("已取消".Equals(tag))
            {
                this.orderType = 1;
            }
            if ("已退单".Equals(tag))
            {
                this.orderType = 2;
            }
            this.DoQuery(1, this.pagerControl2.RowsPerPage);
        }
        /// <summary>
        /// The pager passes itself as the argument. The page number and size are read from the
        /// pager, only a PagerControl argument starts DoQuery, and the busy guard may still refuse
        /// the query.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            int pageNum = this.pagerControl2.CurrentPage;
            int pageSize = this.pagerControl2.RowsPerPage;
            if (obj is PagerControl)
            {
                DoQuery(pageNum, pageSize);
            }
        }

        /// <summary>
        /// Binding takes two web calls in order. EleMeStoreSave registers the current store and
        /// returns a No; EleMeAuthorizeUrl then takes that No with the fixed AppSign value and
        /// returns an authorization URL, shown in a modal WaiMaiBindForm. A failed step shows the
        /// platform's message. Any exception, including the one a null reply causes, shows a
        /// generic failure toast and is logged.
        /// </summary>
        private void btn_bindStore(object sender, EventArgs e)
        {
            try
            {
                var response = OtherWaiMaiUtils.EleMeStoreSave(new EleMeStoreSaveRequest { StoreId = Global.Instance.BusinessPlanLog.StoreId});
                if (response.Item1)
                {
                    var authorizeUrlResponse = OtherWaiMaiUtils.EleMeAuthorizeUrl(new EleMeAuthorizeUrlRequest { AppSign = "cy2", No = response.Item3.Data.No });
                    if (authorizeUrlResponse.Item1)
                    {
                        this.ShowToastNotify(this, authorizeUrlResponse.Item2);
                        WaiMaiBindForm bindForm = new WaiMaiBindForm(authorizeUrlResponse.Item3.Data.Url);
                        // ShowDialog blocks here until the bind window closes; the shop info
                        // labels are not refreshed afterwards.
                        bindForm.ShowDialog();


                    }
                    else
                    {
                        this.ShowToastNotify(this, authorizeUrlResponse.Item2);
                    }


                }
                else
                {
                    this.ShowToastNotify(this, response.Item2);
                }
            }
            catch(Exception ex)
            {
                this.ShowToastNotify(this, "饿了么绑定链接生成失败!");
                LOGGER.Error(ex, "饿了么绑定链接生成失败");
            }
          
        }

        /// <summary>
        /// Unbinds the store on the platform and shows the platform's message whether the call
        /// succeeded or not. Any exception, including the one a null reply causes, shows a generic
        /// failure toast and is logged.
        /// </summary>
        private void btn_unbindStore(object sender, EventArgs e)
        {
            try
            {
                var response = OtherWaiMaiUtils.EleMeStoreUnbind(new EleMeStoreUnbindRequest { StoreId = Global.Instance.BusinessPlanLog.StoreId});
                if (response.Item1)
                {
                    this.ShowToastNotify(this, response.Item2);
                }
                else
                {
                    this.ShowToastNotify(this, response.Item2);
                }
            }
            catch(Exception ex)
            {
                this.ShowToastNotify(this, "饿了么解绑失败!");
                LOGGER.Error(ex, "饿了么解绑失败");
            }
        }
    }
}
