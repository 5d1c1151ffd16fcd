namespace POSV.WeiXin
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using NPoco;
    using POSV;
    using POSV.Card;
    using POSV.Component;
    using POSV.Entity;
    using POSV.Helper;
    using POSV.MessageEvent;
    using POSV.MsgCenter;
    using POSV.OtherWaiMai;
    using POSV.Printer;
    using POSV.ServiceCenter;
    using POSV.ShoppingCart;
    using POSV.Utils;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Font = System.Drawing.Font;
    using FontStyle = System.Drawing.FontStyle;

    /// <summary>
    /// Screen for chat-app store orders. The right panel shows store status and hours, open and
    /// close buttons, and the auto-accept switch. The left tabs list pending orders
    /// (tableLayoutPanel1) and one day's history with paging (tableLayoutPanel2).
    /// </summary>
    public class WeiXinForm : BusinessForm
    {
        /// <summary>
        /// 0 means the pending tab and 1 the history tab. It decides which list is reloaded after
        /// an order action.
        /// </summary>
        private int SelectType;
        private bool generalQuerying;
        private bool handleQuerying;
        /// <summary>
        /// 1 when auto-accept is on, 0 when off. It is stored as config key
        /// weixin_confirm_parameter in group "device".
        /// </summary>
        private int ConfirmType;
        /// <summary>
        /// Set while an accept, cancel or refund refusal is in progress, so another one is rejected
        /// with a toast.
        /// </summary>
        private bool ConfirmOrCanceling;
        private IContainer components;
        private ControlBox controlBox1;
        private ButtonX buttonX7;
        private ButtonX buttonX4;
        private ButtonX buttonX3;
        private LabelX labelX9;
        private LabelX labelX8;
        private LabelX openTimeLabelX;
        private CheckBoxX radioButtonClose;
        private LabelX labelX7;
        private CheckBoxX radioButtonOpen;
        private LabelX isOpenLabelX;
        private LabelX labelX4;
        private LabelX labelX1;
        private DoubleBufferPanelX doubleBufferPanelX1;
        private LabelX StoreNameLabelX;
        private SuperTabItem superTabItem1;
        private SuperTabControlPanel superTabControlPanel1;
        private TableLayoutPanel tableLayoutPanel1;
        private DoubleBufferPanelX doubleBufferPanelX4;
        private ButtonX buttonX5;
        private ButtonX buttonX6;
        private DoubleBufferPanelX doubleBufferPanelX2;
        private DoubleBufferPanelX doubleBufferPanelX3;
        private SuperTabControl superTabControl1;
        private SuperTabControlPanel superTabControlPanel2;
        private PagerControl pagerControl2;
        private TableLayoutPanel tableLayoutPanel2;
        private DoubleBufferPanelX doubleBufferPanelX5;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private LabelX labelX3;
        private CheckBoxX radioButton1;
        private DatePicker dateInputPicker;
        private ButtonX ButtonOk;
        private SuperTabItem superTabItem2;
        private DoubleBufferPanelX doubleBufferPanelX6;
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Sent as the Status filter of history queries. Pending queries send 1 instead.
        /// </summary>
        private int WeiXinOrderStatus = -1;

        /// <summary>
        /// CheckedChanged is already wired to cb_change_click by InitializeComponent. Checking
        /// radioButtonOpen here therefore runs that handler, which writes the setting back and
        /// shows a toast. radioButtonClose starts checked in the designer, so checking it again
        /// raises no event.
        /// </summary>
        public WeiXinForm()
        {
            this.InitializeComponent();
            this.dateInputPicker.Value = DateTime.Now.Date;
            if (Global.Instance.GlobalConfigBoolValue("weixin_confirm_parameter", false))
            {
                this.ConfirmType = 1;
                this.radioButtonOpen.Checked = true;
            }
            else
            {
                this.ConfirmType = 0;
                this.radioButtonClose.Checked = true;
            }
        }

        /// <summary>
        /// Store info is loaded synchronously before the MQTT subscription and the first
        /// pending-order query.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.QueryWeixinPoiInfo();
            MqttClientUtils.Instance.OnMessageReceived += new MqttClientUtils.EventHandler(this.Instance_OnMessageReceived);
            this.DoHandQuery();
        }

        /// <summary>
        /// Messages of Type 1 carry a JSON object of strings. A non-empty "weixin" value triggers a
        /// pending-order refresh. Unparseable messages are logged and dropped.
        /// </summary>
        private void Instance_OnMessageReceived(object sender, MessageEventArgs e)
        {
            try
            {
                string Str = e.Message;
                if (e.Type == 1)
                {
                    Dictionary<string, string> dictionary = JsonUtils.Deserialize<Dictionary<string, string>>(Str);
                    if (dictionary.ContainsKey("weixin") && !"".Equals(dictionary["weixin"]) && !base.IsDisposed && base.IsHandleCreated)
                    {
                        base.BeginInvoke(new Action(this.DoHandQuery));
                    }
                }
            }
            catch (Exception exception)
            {
                base.LOGGER.Error(exception);
            }
        }

        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }

        private void OnControlBoxMinClick(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Closes the owner form first when there is one, so leaving this screen also closes the
        /// window that opened it.
        /// </summary>
        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            if (base.Owner != null)
            {
                base.Owner.Close();
            }
            base.Close();
        }

        private void btn_close(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }

        /// <summary>
        /// The server message is shown whether or not the change succeeded. Store info is reloaded
        /// only on success.
        /// </summary>
        private void btn_openStore(object sender, EventArgs e)
        {
            Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinShopOpenResponse>> tuple = WeiXinOrderUtils.WeiXinShopOpen(new WeiXinShopOpenRequest {
                StoreId = Global.Instance.BusinessPlanLog.StoreId,
                OpenStatus = 1
            });
            if (tuple != null)
            {
                base.ShowToastNotify(this, tuple.Item2);
                if (tuple.Item1)
                {
                    this.QueryWeixinPoiInfo();
                }
            }
        }

        /// <summary>
        /// Any IsOpen other than 1, including 0, shows the store as closed. Labels keep their
        /// previous text when the call fails or returns no data.
        /// </summary>
        private void QueryWeixinPoiInfo()
        {
            Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinShopInfoResponse>> tuple = WeiXinOrderUtils.WeiXinShopInfo(new WeiXinShopInfoRequest {
                StoreId = Global.Instance.BusinessPlanLog.StoreId
            });
            if ((tuple != null) && tuple.Item1)
            {
                OtherWaiMaiEntityResponse<WeiXinShopInfoResponse> data = tuple.Item3;
                if ((data != null) && (data.Data != null))
                {
                    WeiXinShopInfoResponse response = data.Data;
                    this.StoreNameLabelX.Text = response.Name;
                    switch (response.IsOpen)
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
                    this.openTimeLabelX.Text = StringUtils.GetString(response.OpenTime);
                }
            }
        }

        /// <summary>
        /// Same flow as btn_openStore, with OpenStatus 0.
        /// </summary>
        private void btn_closeStore(object sender, EventArgs e)
        {
            Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinShopOpenResponse>> tuple = WeiXinOrderUtils.WeiXinShopOpen(new WeiXinShopOpenRequest {
                StoreId = Global.Instance.BusinessPlanLog.StoreId,
                OpenStatus = 0
            });
            if (tuple != null)
            {
                base.ShowToastNotify(this, tuple.Item2);
                if (tuple.Item1)
                {
                    this.QueryWeixinPoiInfo();
                }
            }
        }

        /// <summary>
        /// Tab tags map to SelectType: "superTabItem1" gives 0 and "superTabItem2" gives 1. Other
        /// tags leave it unchanged.
        /// </summary>
        private void tab_onclick(object sender, EventArgs e)
        {
            string str = (sender as SuperTabItem).Tag as string;
            if (str == "superTabItem1")
            {
                this.SelectType = 0;
            }
            else if (str == "superTabItem2")
            {
                this.SelectType = 1;
            }
        }

        private void btn_query(object sender, EventArgs e)
        {
            this.DoQuery(1, this.pagerControl2.RowsPerPage);
        }

        /// <summary>
        /// Loads one page of orders for the single day shown in the picker. The picker uses
        /// yyyy-MM-dd, so text D becomes StartDate "D 00:00:00" and EndDate "D 23:59:59".
        /// generalQuerying stays set until the Invoke has rebuilt the list, and a second call
        /// meanwhile only shows a toast.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            if (this.generalQuerying)
            {
                base.ShowToastNotify(this, "查询中.....");
            }
            else
            {
                this.generalQuerying = true;
                this.tableLayoutPanel2.Controls.Clear();
                Task.Factory.StartNew(() => {
                    try
                    {
                    WeiXinOrderListRequest request = new WeiXinOrderListRequest {
                        StoreId = Global.Instance.BusinessPlanLog.StoreId
                    };
                    string text = this.dateInputPicker.Text;
                    request.Status = this.WeiXinOrderStatus;
                    request.StartDate = string.Format("{0} 00:00:00", text);
                    request.EndDate = string.Format("{0} 23:59:59", text);
                    request.OrderField = "saleDate";
                    request.OrderType = "DESC";
                    request.PageNumber = pageNum;
                    request.PageSize = pageSize;
                    Tuple<bool, string, OtherWaiMaiPagerResponse<WeiXinOrderListResponse>> response = WeiXinOrderUtils.QueryWeiXinOrder(request);
                    if ((response != null) && response.Item1)
                    {
                        if (base.IsDisposed || !base.IsHandleCreated)
                        {
                            return;
                        }
                        base.Invoke(new Action(delegate {
                            List<WeiXinOrderItem> list = new List<WeiXinOrderItem>();
                            int orderCount = 0;
                            foreach (WeiXinOrderListResponse order in response.Item3.List)
                            {
                                // Counts status 1 orders on this page only, and that number goes
                                // to the menu tile.
                                if (order.Status == 1)
                                {
                                    orderCount++;
                                }
                                WeiXinOrderItem weiXinOrderItem = new WeiXinOrderItem(order);
                                weiXinOrderItem.OnConfirm += new WeiXinOrderItem.EventHandler(this.Item_OnConfirm);
                                weiXinOrderItem.OnCancel += new WeiXinOrderItem.EventHandler(this.Item_OnCancel);
                                weiXinOrderItem.OnRefundAgree += new WeiXinOrderItem.EventHandler(this.Item_OnRefundAgree);
                                weiXinOrderItem.OnRefundReject += new WeiXinOrderItem.EventHandler(this.Item_OnRefundReject);
                                weiXinOrderItem.OnOrderPrint += new WeiXinOrderItem.EventHandler(this.Item_OnPrint);
                                list.Add(weiXinOrderItem);
                            }
                            this.sendNewView(orderCount);
                            this.tableLayoutPanel2.Controls.Clear();
                            if (list.Count > 0)
                            {
                                this.tableLayoutPanel2.Controls.AddRange(list.ToArray());
                                this.tableLayoutPanel2.AutoScrollPosition = new Point(0, 0);
                            }
                            // The pager is reset from the server's paging values, including page
                            // size, so later page changes use what the server returned.
                            this.pagerControl2.TotalPage = response.Item3.PageCount;
                            this.pagerControl2.CurrentPage = response.Item3.PageNumber;
                            this.pagerControl2.RecordCount = response.Item3.TotalCount;
                            this.pagerControl2.RowsPerPage = response.Item3.PageSize;
                        }));
                    }
                    }
                    finally
                    {
                        this.generalQuerying = false;
                    }
                });
            }
        }

        /// <summary>
        /// OrderOnConfirm sets ConfirmOrCanceling, and this method clears it after the call
        /// returns. A second tap during a running accept gets the busy toast instead.
        /// </summary>
        private void Item_OnConfirm(object sender, WeiXinOrderEventArgs e)
        {
            string orderId = e.OrderId;
            if (!this.ConfirmOrCanceling)
            {
                this.OrderOnConfirm(orderId);
                this.ConfirmOrCanceling = false;
            }
            else
            {
                base.ShowToastNotify(this, "订单正在处理中,请稍等");
            }
        }

        /// <summary>
        /// Accepts the order remotely first. Only after that succeeds does it fetch the full order,
        /// convert it and save it locally in one transaction under Global.Instance.SyncLock.
        /// Printing starts only after the commit. If the fetch fails or anything throws after the
        /// remote accept, the failure is logged and shown, and the order stays accepted remotely
        /// but is not saved or printed. The current tab is refreshed only when the remote accept
        /// succeeded.
        /// </summary>
        public void OrderOnConfirm(string orderId)
        {
            this.ConfirmOrCanceling = true;
            Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderConfirmResponse>> tuple = WeiXinOrderUtils.WeiXinOrderConfirm(new WeiXinOrderConfirmRequest {
                StoreId = Global.Instance.BusinessPlanLog.StoreId,
                TicketId = orderId
            });
            if (tuple != null)
            {
                base.ShowToastNotify(this, tuple.Item2);
                if (tuple.Item1)
                {
                    try
                    {
                        base.LOGGER.Info("微信订单接单:" + tuple.Item2);
                        WeiXinOrderRequest request = new WeiXinOrderRequest();
                        string text = this.dateInputPicker.Text;
                        request.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                        request.TicketId = orderId;
                        request.MemberId = "";
                        Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderResponse>> tuple2 = WeiXinOrderUtils.WeiXinOrder(request);
                        if ((tuple2 != null) && tuple2.Item1)
                        {
                            ShoppingCart.OrderObject objObj = OtherWaiMaiApi.getOrderLocalWeiXin(tuple2.Item3.Data);
                            logger.Info("微信订单组装完成");
                            lock (Global.Instance.SyncLock)
                            {
                                using (Database database = Global.Instance.OpenDataBase)
                                {
                                    using (ITransaction transaction = database.GetTransaction())
                                    {
                                        database.Insert<OrderObject>(objObj);
                                        foreach (OrderItem item in objObj.Items)
                                        {
                                            // An item whose spec and product pair is not in the
                                            // cached spec list is stored with cost price 0.00.
                                            ProductSpec spec = Global.ProductSpec._productSpecList.Find(delegate (ProductSpec x) {
                                                return x.Id.Equals(item.SpecId) && x.ProductId.Equals(item.ProductId);
                                            });
                                            if (spec != null)
                                            {
                                                item.CostPrice = spec.CostPrice;
                                            }
                                            else
                                            {
                                                // new decimal(0, 0, 0, false, 2) is 0.00, zero with
                                                // two decimal places.
                                                item.CostPrice = new decimal(0, 0, 0, false, 2);
                                            }
                                        }
                                        database.InsertBatch<OrderItem>(objObj.Items);
                                        foreach (PayItem payItem in objObj.Pays)
                                        {
                                            PayMode model = POSV.ShoppingCart.OrderUtils.GetPayMode(payItem.No);
                                            // A pay code with no local pay mode is saved with
                                            // IncomeFlag 1 and a rate of type 0, value 0.00.
                                            if (model == null)
                                            {
                                                payItem.IncomeFlag = 1;
                                                payItem.OtherRateType = 0;
                                                payItem.OtherRateValue = new decimal(0, 0, 0, false, 2);
                                            }
                                            else
                                            {
                                                payItem.IncomeFlag = model.IncomeFlag;
                                                payItem.OtherRateType = model.OtherRateType;
                                                payItem.OtherRateValue = model.OtherRateValue;
                                            }
                                        }
                                        database.InsertBatch<PayItem>(objObj.Pays);
                                        foreach (OrderItem orderItem in objObj.Items)
                                        {
                                            if (orderItem.Flavors.Count > 0)
                                            {
                                                database.InsertBatch<FlavorItem>(orderItem.Flavors);
                                            }
                                        }
                                        foreach (OrderItem orderItem in objObj.Items)
                                        {
                                            if (orderItem.Promotions.Count > 0)
                                            {
                                                database.InsertBatch<PromotionItem>(orderItem.Promotions);
                                            }
                                        }
                                        // A delivery record is written only for takeaway orders
                                        // whose BusMode is 2, with Status 0, Type 1 and IsIncome
                                        // 1.
                                        if ((objObj.OrderType == OrderType.微信点餐) && (tuple2.Item3.Data.BusMode == 2))
                                        {
                                            WxWaimaiOrder order = new WxWaimaiOrder {
                                                Id = IdWorkerUtils.Instance.NextId(),
                                                TenantId = objObj.TenantId,
                                                TicketNo = objObj.TradeNo,
                                                StoreId = objObj.StoreId,
                                                StoreNo = objObj.StoreNo,
                                                StoreName = objObj.StoreName,
                                                WorkerNo = objObj.WorkerNo,
                                                ShiftId = Global.Instance.BusinessPlanLog.PlanId,
                                                ShiftNo = Global.Instance.BusinessPlanLog.No,
                                                ReceiveName = tuple2.Item3.Data.ReceiveName,
                                                ReceiveMobile = tuple2.Item3.Data.ReceiveMobile,
                                                ReceiveAddress = tuple2.Item3.Data.ReceiveAddress,
                                                DistributionFee = tuple2.Item3.Data.DistributionFee,
                                                Type = 1,
                                                IsIncome = 1,
                                                Status = 0,
                                                CreateDate = objObj.FinishDate,
                                                CreateUser = objObj.CreateUser
                                            };
                                            database.Insert<WxWaimaiOrder>(order);
                                        }
                                        // Ingredient usage for each item comes from three sources.
                                        // The first is the product itself when its first catalog
                                        // match has StockFlag 1. The second is each
                                        // pos_product_burden row for the product and spec, scaled
                                        // by the net quantity. The third is each pos_make_burden
                                        // row of every flavor, scaled by that flavor's net
                                        // quantity. Net means Quantity minus RefundQuantity.
                                        // Example: 3 ordered, 1 refunded, recipe 0.2 per unit
                                        // gives 0.4.
                                        List<OrderProductBurden> list = new List<OrderProductBurden>();
                                        foreach (OrderItem orderItem in objObj.Items)
                                        {
                                            bool flag;
                                            List<ProductExt> products = Global.Product._productList.FindAll(delegate (ProductExt x) {
                                                return x.Id.Equals(orderItem.ProductId);
                                            });
                                            if (products == null)
                                            {
                                                flag = false;
                                            }
                                            else if (products.Count > 0)
                                            {
                                                flag = products[0].StockFlag == 1;
                                            }
                                            else
                                            {
                                                flag = false;
                                            }
                                            if (flag)
                                            {
                                                OrderProductBurden orderProductBurden = new OrderProductBurden {
                                                    OrderId = objObj.Id,
                                                    TenantId = objObj.TenantId,
                                                    TradeNo = objObj.TradeNo,
                                                    BurdenProductId = orderItem.ProductId,
                                                    BurdenSpecId = orderItem.SpecId,
                                                    SalesUnitId = orderItem.ProductUnitId,
                                                    SalesAmount = orderItem.Quantity - orderItem.RefundQuantity
                                                };
                                                list.Add(orderProductBurden);
                                            }
                                            StringBuilder builder = new StringBuilder();
                                            builder.Append("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from  pos_product_burden where productId=@0 and specId=@1");
                                            string sql = builder.ToString();
                                            List<ProductBurden> productBurdens = database.Query<ProductBurden>(sql, new object[] { orderItem.ProductId, orderItem.SpecId }).ToList<ProductBurden>();
                                            if ((productBurdens != null) && (productBurdens.Count > 0))
                                            {
                                                foreach (ProductBurden productBurden in productBurdens)
                                                {
                                                    OrderProductBurden orderProductBurden = new OrderProductBurden {
                                                        OrderId = objObj.Id,
                                                        TenantId = objObj.TenantId,
                                                        TradeNo = objObj.TradeNo,
                                                        BurdenProductId = productBurden.BurdenProductId,
                                                        BurdenSpecId = productBurden.BurdenSpecId,
                                                        SalesUnitId = productBurden.SalesUnitId,
                                                        SalesAmount = productBurden.SalesAmount * (orderItem.Quantity - orderItem.RefundQuantity)
                                                    };
                                                    list.Add(orderProductBurden);
                                                }
                                            }
                                            foreach (FlavorItem flavor in orderItem.Flavors)
                                            {
                                                StringBuilder builder2 = new StringBuilder();
                                                builder2.Append("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from  pos_make_burden where makeId=@0");
                                                string makeBurdenSql = builder2.ToString();
                                                List<MakeBurden> makeBurdens = database.Query<MakeBurden>(makeBurdenSql, new object[] { flavor.MakeId }).ToList<MakeBurden>();
                                                if ((makeBurdens != null) && (makeBurdens.Count > 0))
                                                {
                                                    foreach (MakeBurden makeBurden in makeBurdens)
                                                    {
                                                        OrderProductBurden orderProductBurden = new OrderProductBurden {
                                                            OrderId = objObj.Id,
                                                            TenantId = objObj.TenantId,
                                                            TradeNo = objObj.TradeNo,
                                                            BurdenProductId = makeBurden.BurdenProductId,
                                                            BurdenSpecId = makeBurden.BurdenSpecId,
                                                            SalesUnitId = makeBurden.SalesUnitId,
                                                            SalesAmount = makeBurden.SalesAmount * (flavor.Quantity - flavor.RefundQuantity)
                                                        };
                                                        list.Add(orderProductBurden);
                                                    }
                                                }
                                            }
                                        }
                                        // Collapses the raw usage rows into one row per
                                        // BurdenSpecId. The list is sorted by spec id, then
                                        // consecutive rows with the same spec are summed. rowsRead
                                        // counts the rows seen. A group is flushed when the spec
                                        // changes (rowsRead != 0 skips the flush before the first
                                        // group), and the last group is flushed when rowsRead reaches
                                        // count. Product id and unit come from the first row of
                                        // each group. Example: rows A 0.4, B 1, A 0.2 sort to A,
                                        // A, B and give A 0.6 and B 1.
                                        if ((list != null) && (list.Count > 0))
                                        {
                                            List<OrderProductBurden> sortedBurdens = list.OrderBy<OrderProductBurden, string>(delegate (OrderProductBurden x) {
                                                return x.BurdenSpecId;
                                            }).ToList<OrderProductBurden>();
                                            Dictionary<string, object> row = new Dictionary<string, object>();
                                            string runProductId = "";
                                            string runSpecId = "";
                                            string runUnitId = "";
                                            int rowsRead = 0;
                                            List<Dictionary<string, object>> mergedRows = new List<Dictionary<string, object>>();
                                            decimal runAmount = new decimal(0, 0, 0, false, 2);
                                            int count = sortedBurdens.Count;
                                            foreach (OrderProductBurden burden in sortedBurdens)
                                            {
                                                string burdenSpecId = burden.BurdenSpecId;
                                                if (!runSpecId.Equals(burdenSpecId))
                                                {
                                                    if (rowsRead != 0)
                                                    {
                                                        row.Add("orderId", burden.OrderId);
                                                        row.Add("tenantId", burden.TenantId);
                                                        row.Add("tradeNo", burden.TradeNo);
                                                        row.Add("burdenProductId", runProductId);
                                                        row.Add("burdenSpecId", runSpecId);
                                                        row.Add("salesUnitId", runUnitId);
                                                        row.Add("salesAmount", runAmount);
                                                        mergedRows.Add(row);
                                                        row = new Dictionary<string, object>();
                                                    }
                                                    runAmount = new decimal(0, 0, 0, false, 2);
                                                    runProductId = burden.BurdenProductId;
                                                    runSpecId = burden.BurdenSpecId;
                                                    runUnitId = burden.SalesUnitId;
                                                }
                                                runAmount += burden.SalesAmount;
                                                rowsRead++;
                                                if (rowsRead == count)
                                                {
                                                    row.Add("orderId", burden.OrderId);
                                                    row.Add("tenantId", burden.TenantId);
                                                    row.Add("tradeNo", burden.TradeNo);
                                                    row.Add("burdenProductId", runProductId);
                                                    row.Add("burdenSpecId", runSpecId);
                                                    row.Add("salesUnitId", runUnitId);
                                                    row.Add("salesAmount", runAmount);
                                                    mergedRows.Add(row);
                                                    row = new Dictionary<string, object>();
                                                }
                                            }
                                            List<OrderProductBurden> items = new List<OrderProductBurden>();
                                            foreach (Dictionary<string, object> mergedRow in mergedRows)
                                            {
                                                // Each aggregated row gets a fresh id and the
                                                // order's store id before the batch insert.
                                                OrderProductBurden mergedBurden = new OrderProductBurden {
                                                    Id = IdWorkerUtils.Instance.NextId(),
                                                    StoreId = objObj.StoreId,
                                                    OrderId = StringUtils.GetString(mergedRow["orderId"]),
                                                    TenantId = StringUtils.GetString(mergedRow["tenantId"]),
                                                    TradeNo = StringUtils.GetString(mergedRow["tradeNo"]),
                                                    BurdenProductId = StringUtils.GetString(mergedRow["burdenProductId"]),
                                                    BurdenSpecId = StringUtils.GetString(mergedRow["burdenSpecId"]),
                                                    SalesUnitId = StringUtils.GetString(mergedRow["salesUnitId"]),
                                                    SalesAmount = StringUtils.GetDecimal(mergedRow["salesAmount"])
                                                };
                                                items.Add(mergedBurden);
                                            }
                                            database.InsertBatch<OrderProductBurden>(items);
                                        }
                                        // These flags are set inside the transaction, just before
                                        // Complete, so other parts of the program see pending
                                        // upload, burden and center work for this order.
                                        this.LOGGER.Info("有需要上传的订单,isHaveUpLoadTicket = true");
                                        Global.isHaveUpLoadTicket = true;
                                        Global.isHaveBurdenTicket = true;
                                        this.LOGGER.Info("有需要同步到服务中心的订单,isHaveCenterTicket = true");
                                        Global.isHaveCenterTicket = true;
                                        transaction.Complete();
                                    }
                                }
                                // Keeps SyncLock held for another 100 ms after the connection is
                                // closed.
                                Thread.Sleep(100);
                            }
                            logger.Info("微信订单入库完成");
                            // Printing and the KDS upload run on a separate task after the save. A
                            // slow or failing printer does not hold the lock or roll back the
                            // saved order. The receipt variables are built with false here and
                            // with true on reprint.
                            Task.Factory.StartNew(delegate {
                                base.ShowToastNotify(this, "开始打印");
                                List<VariableValue> variables = WaiMaiHelper.BuilderWeiXinVariable(tuple2.Item3.Data, false);
                                Tuple<bool, string> tuple3 = WaiMaiHelper.PrinterTicket("微信订单", variables);
                                base.ShowToastNotify(this, string.Format("{0}", tuple3.Item2));
                                LabelPrintHelper.PrintOrderLabel(objObj, true);
                                ChuDaHelper.KitchenPrinter(objObj, true);
                                ChuDaHelper.KitchenLabelPrinter(objObj, true);
                                ChuDaHelper.MadePrinter(objObj, true);
                                UploadSCNewOrder.UploadNewOrder2SC4KDS(objObj);
                            });
                        }
                        else
                        {
                            string message = "微信点餐已接单,获取订单失败,未入库:" + ((tuple2 != null) ? tuple2.Item2 : "无应答");
                            base.LOGGER.Error(message);
                            base.ShowToastNotify(this, message);
                        }
                    }
                    catch (Exception exception)
                    {
                        base.LOGGER.Error(exception, "微信点餐接单异常");
                        base.ShowToastNotify(this, "微信点餐接单异常:" + exception.Message);
                    }
                    switch (this.SelectType)
                    {
                        case 0:
                            this.DoHandQuery();
                            break;

                        case 1:
                            base.Invoke(new Action(() => this.DoQuery(1, this.pagerControl2.RowsPerPage)));
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Cancels with a fixed reason text. ConfirmOrCanceling is cleared whatever the outcome,
        /// and the list is refreshed only on success.
        /// </summary>
        private void Item_OnCancel(object sender, WeiXinOrderEventArgs e)
        {
            string orderId = e.OrderId;
            if (!this.ConfirmOrCanceling)
            {
                this.ConfirmOrCanceling = true;
                Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderCancelResponse>> tuple = WeiXinOrderUtils.WeiXinOrderCancel(new WeiXinOrderCancelRequest {
                    StoreId = Global.Instance.BusinessPlanLog.StoreId,
                    TicketId = orderId,
                    CancelReason = "对不起,门店这会实在忙不过来"
                });
                if (tuple != null)
                {
                    base.LOGGER.Info("微信订单取消:" + tuple.Item2);
                    base.ShowToastNotify(this, tuple.Item2);
                    if (tuple.Item1)
                    {
                        switch (this.SelectType)
                        {
                            case 0:
                                this.DoHandQuery();
                                break;

                            case 1:
                                this.DoQuery(1, this.pagerControl2.RowsPerPage);
                                break;
                        }
                    }
                }
                this.ConfirmOrCanceling = false;
            }
            else
            {
                base.ShowToastNotify(this, "订单正在处理中,请稍等");
            }
        }

        /// <summary>
        /// The local sale is looked up by OrderNo prefixed with "7". DoRefund's result is ignored,
        /// so a missing or failed local refund does not stop the list refresh.
        /// </summary>
        private void Item_OnRefundAgree(object sender, WeiXinOrderEventArgs e)
        {
            string orderId = e.OrderId;
            string orderNo = e.OrderNo;
            string backCause = e.BackCause;
            Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderRefundAgreeResponse>> tuple = WeiXinOrderUtils.WeiXinOrderRefundAgree(new WeiXinOrderRefundAgreeRequest {
                StoreId = Global.Instance.BusinessPlanLog.StoreId,
                TicketId = orderId
            });
            if (tuple != null)
            {
                base.LOGGER.Info("微信订单同意退款:" + tuple.Item2);
                base.ShowToastNotify(this, tuple.Item2);
                if (tuple.Item1)
                {
                    this.DoRefund("7" + orderNo, backCause);
                    switch (this.SelectType)
                    {
                        case 0:
                            this.DoHandQuery();
                            break;

                        case 1:
                            this.DoQuery(1, this.pagerControl2.RowsPerPage);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Refuses the refund with a fixed reason text. The guard and refresh follow the same rules
        /// as cancel.
        /// </summary>
        private void Item_OnRefundReject(object sender, WeiXinOrderEventArgs e)
        {
            string orderId = e.OrderId;
            if (!this.ConfirmOrCanceling)
            {
                this.ConfirmOrCanceling = true;
                Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderRefundRefuseResponse>> tuple = WeiXinOrderUtils.WeiXinOrderRefundRefuse(new WeiXinOrderRefundRefuseRequest {
                    StoreId = Global.Instance.BusinessPlanLog.StoreId,
                    TicketId = orderId,
                    RefuseReason = "对不起,菜品已做好,请稍等"
                });
                if (tuple != null)
                {
                    base.LOGGER.Info("微信订单拒绝退款:" + tuple.Item2);
                    base.ShowToastNotify(this, tuple.Item2);
                    if (tuple.Item1)
                    {
                        switch (this.SelectType)
                        {
                            case 0:
                                this.DoHandQuery();
                                break;

                            case 1:
                                this.DoQuery(1, this.pagerControl2.RowsPerPage);
                                break;
                        }
                    }
                }
                this.ConfirmOrCanceling = false;
            }
            else
            {
                base.ShowToastNotify(this, "订单正在处理中,请稍等");
            }
        }

        /// <summary>
        /// A reprint fetches the order again and converts it afresh rather than reading the local
        /// copy. It sends the receipt, labels and kitchen tickets again and uploads the order to
        /// KDS again.
        /// </summary>
        private void Item_OnPrint(object sender, WeiXinOrderEventArgs e)
        {
            string orderId = e.OrderId;
            Task.Factory.StartNew(delegate {
                WeiXinOrderRequest request = new WeiXinOrderRequest();
                string text = this.dateInputPicker.Text;
                request.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                request.TicketId = orderId;
                request.MemberId = "";
                Tuple<bool, string, OtherWaiMaiEntityResponse<WeiXinOrderResponse>> tuple = WeiXinOrderUtils.WeiXinOrder(request);
                if ((tuple != null) && tuple.Item1)
                {
                    base.ShowToastNotify(this, "开始打印");
                    List<VariableValue> variables = WaiMaiHelper.BuilderWeiXinVariable(tuple.Item3.Data, true);
                    Tuple<bool, string> tuple2 = WaiMaiHelper.PrinterTicket("微信订单", variables);
                    base.ShowToastNotify(this, string.Format("{0}", tuple2.Item2));
                    ShoppingCart.OrderObject objObj = OtherWaiMaiApi.getOrderLocalWeiXin(tuple.Item3.Data);
                    LabelPrintHelper.PrintOrderLabel(objObj, true);
                    ChuDaHelper.KitchenPrinter(objObj, true);
                    ChuDaHelper.KitchenLabelPrinter(objObj, true);
                    ChuDaHelper.MadePrinter(objObj, true);
                    UploadSCNewOrder.UploadNewOrder2SC4KDS(objObj);
                }
            });
        }

        /// <summary>
        /// Publishes the pending count as a number badge on the WeiXinOrder menu tile.
        /// </summary>
        public void sendNewView(int orderCount)
        {
            MsgEvent.Send("msgCenter", new MsgEntity { Subject = "menutitle:notify", SubSubject = ModuleKeyCode.微信订单.ToString(), Operate = MsgEntityOperate.发布, Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.微信订单, MenuTileNotifyType.数量, string.Format("{0}", orderCount)) }, null);
        }

        /// <summary>
        /// "today" and "yesterday" set the picker to midnight of that day. Any other tag keeps the
        /// chosen date. The history list always reloads from page 1.
        /// </summary>
        private void btn_time_Click(object sender, EventArgs e)
        {
            string str = (sender as ButtonX).Tag as string;
            if (str != null)
            {
                if (!(str == "today"))
                {
                    if (str == "yesterday")
                    {
                        this.dateInputPicker.Value = DateTime.Parse(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    }
                }
                else
                {
                    this.dateInputPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
                }
            }
            this.DoQuery(1, this.pagerControl2.RowsPerPage);
        }

        /// <summary>
        /// Runs on every CheckedChanged, including the one raised when a button becomes unchecked.
        /// ConfirmType changes only for the checked button, but the config row is saved either way.
        /// ReloadConfig lets DoHandQuery's GlobalConfigBoolValue check see the new value. A failed
        /// save is logged with no toast.
        /// </summary>
        private void cb_change_click(object sender, EventArgs e)
        {
            CheckBoxX cbx = sender as CheckBoxX;
            string str = cbx.Tag as string;
            if ("开启".Equals(str) && cbx.Checked)
            {
                this.ConfirmType = 1;
            }
            if ("关闭".Equals(str) && cbx.Checked)
            {
                this.ConfirmType = 0;
            }
            POSV.Entity.Config config = new POSV.Entity.Config
            {
                Id = IdWorkerUtils.Instance.NextId(),
                Group = "device",
                TenantId = Global.Instance.Authc.TenantId,
                Keys = "weixin_confirm_parameter",
                Values = string.Format("{0}", this.ConfirmType)
            };
            try
            {
                using (Database database = Global.Instance.OpenDataBase)
                {
                    using (ITransaction transaction = database.GetTransaction())
                    {
                        database.Save<POSV.Entity.Config>(config);
                        transaction.Complete();
                    }
                }
                Global.Instance.ReloadConfig("device");
                if (this.ConfirmType == 1)
                {
                    base.ShowToastNotify(this, "开启自动接单");
                }
                else
                {
                    base.ShowToastNotify(this, "关闭自动接单");
                }
            }
            catch (Exception exception)
            {
                string message = "微信订单参数更新异常";
                base.LOGGER.Error(exception, message);
            }
        }

        /// <summary>
        /// Loads the pending orders for the first tab: status 1, no date range, page 1, at most 20
        /// orders. The count sent to the menu tile is the number of orders returned, so it is never
        /// above 20.
        /// </summary>
        private void DoHandQuery()
        {
            if (this.handleQuerying)
            {
                base.ShowToastNotify(this, "查询中.....");
            }
            else
            {
                this.handleQuerying = true;
                this.tableLayoutPanel1.Controls.Clear();
                Task.Factory.StartNew(() => {
                    try
                    {
                    WeiXinOrderListRequest request = new WeiXinOrderListRequest {
                        StoreId = Global.Instance.BusinessPlanLog.StoreId
                    };
                    string text = this.dateInputPicker.Text;
                    request.StartDate = string.Format("{0}", "");
                    request.Status = 1;
                    request.EndDate = string.Format("{0}", "");
                    request.OrderField = "saleDate";
                    request.OrderType = "DESC";
                    request.PageNumber = 1;
                    request.PageSize = 20;
                    Tuple<bool, string, OtherWaiMaiPagerResponse<WeiXinOrderListResponse>> response = WeiXinOrderUtils.QueryWeiXinOrder(request);
                    if ((response != null) && response.Item1)
                    {
                        if (base.IsDisposed || !base.IsHandleCreated)
                        {
                            return;
                        }
                        base.Invoke(new Action(delegate {
                            List<WeiXinOrderItem> list = new List<WeiXinOrderItem>();
                            foreach (WeiXinOrderListResponse order in response.Item3.List)
                            {
                                WeiXinOrderItem weiXinOrderItem = new WeiXinOrderItem(order);
                                weiXinOrderItem.OnConfirm += new WeiXinOrderItem.EventHandler(this.Item_OnConfirm);
                                weiXinOrderItem.OnCancel += new WeiXinOrderItem.EventHandler(this.Item_OnCancel);
                                weiXinOrderItem.OnRefundAgree += new WeiXinOrderItem.EventHandler(this.Item_OnRefundAgree);
                                weiXinOrderItem.OnRefundReject += new WeiXinOrderItem.EventHandler(this.Item_OnRefundReject);
                                weiXinOrderItem.OnOrderPrint += new WeiXinOrderItem.EventHandler(this.Item_OnPrint);
                                list.Add(weiXinOrderItem);
                            }
                            this.tableLayoutPanel1.Controls.Clear();
                            if (list.Count > 0)
                            {
                                this.tableLayoutPanel1.Controls.AddRange(list.ToArray());
                                this.tableLayoutPanel1.AutoScrollPosition = new Point(0, 0);
                            }
                            this.sendNewView(response.Item3.List.Count);
                        }));
                        // When auto-accept is on, every listed order is accepted in turn on
                        // this background task, with a 2000 ms pause after each. For example, 5
                        // pending orders take at least 10 s plus the network and
                        // database time. handleQuerying is still set during this loop, so the
                        // pending-tab refresh that each OrderOnConfirm starts only shows the
                        // busy toast.
                        if ((Global.Instance.GlobalConfigBoolValue("weixin_confirm_parameter", false) && (response.Item3.List != null)) && (response.Item3.List.Count > 0))
                        {
                            foreach (WeiXinOrderListResponse pending in response.Item3.List)
                            {
                                this.OrderOnConfirm(pending.TicketId);
                                this.ConfirmOrCanceling = false;
                                Thread.Sleep(0x7d0);
                            }
                        }
                    }
                    }
                    finally
                    {
                        this.handleQuerying = false;
                    }
                });
            }
        }

        private void btn_getHandOrder(object sender, EventArgs e)
        {
            this.DoHandQuery();
        }

        /// <summary>
        /// Builds a return order that mirrors the original with new ids, the current worker and
        /// shift, and every amount negated, for example Amount 25.00 becomes -25.00. It returns
        /// false when the original is not found or already has an OrgTradeNo. The refund sets the
        /// original's OrgTradeNo, so a refunded order, and the refund record itself, both stop here
        /// on a second attempt.
        /// </summary>
        private Tuple<bool, string> DoRefund(string tradeNo, string backCause)
        {
            try
            {
                OrderObject objObj = POSV.ShoppingCart.OrderUtils.getOrderObjectByTranNo(tradeNo);
                if (objObj == null)
                {
                    return new Tuple<bool, string>(false, "获取订单信息异常");
                }
                if ((objObj.OrgTradeNo != null) && !"".Equals(objObj.OrgTradeNo))
                {
                    return new Tuple<bool, string>(false, "订单已完全退单");
                }
                OrderObject target = ObjectUtils.Copy<OrderObject>(objObj);
                string str = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                target.Id = IdWorkerUtils.Instance.NextId();
                target.WorkerNo = Global.Instance.Worker.No;
                target.WorkerName = Global.Instance.Worker.Name;
                target.SaleDate = str;
                target.ShiftName = Global.Instance.BusinessPlanLog.Name;
                target.ShiftNo = Global.Instance.BusinessPlanLog.No;
                target.OrderStatus = OrderStatus.已退单;
                target.CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                target.CreateUser = Global.Instance.Worker.Name;
                string[] strArray = new string[] { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
                // DayOfWeek formatted with "d" is its number, 0 for Sunday through 6 for Saturday,
                // which indexes strArray.
                string weekday = strArray[Convert.ToInt32(DateTime.Now.DayOfWeek.ToString("d"))].ToString();
                target.Weeker = weekday;
                target.Weather = string.Empty;
                target.ObjectId = ObjectId.GenerateNewStringId();
                target.TradeNo = POSV.ShoppingCart.OrderUtils.Instance.GenerateTicketNo();
                target.FinishDate = str;
                target.Amount = decimal.Zero - objObj.Amount;
                target.DiscountAmount = decimal.Zero - objObj.DiscountAmount;
                target.ReceivableAmount = decimal.Zero - objObj.ReceivableAmount;
                target.PaidAmount = decimal.Zero - objObj.PaidAmount;
                target.ReceivedAmount = decimal.Zero - objObj.ReceivedAmount;
                target.MalingAmount = decimal.Zero - objObj.MalingAmount;
                target.ChangeAmount = decimal.Zero - objObj.ChangeAmount;
                target.InvoicedAmount = decimal.Zero - objObj.InvoicedAmount;
                target.SyncStatus = 0;
                target.PrintStatus = ShoppingCart.OrderPrintStatus.不打印;
                target.AddPoint = decimal.Zero - objObj.AddPoint;
                target.UploadStatus = 0;
                target.UploadMessage = "";
                target.TicketId = "";
                target.OrgTradeNo = objObj.TradeNo;
                target.RefundCause = backCause;
                foreach (PromotionOrder order in target.Promotions)
                {
                    order.Id = IdWorkerUtils.Instance.NextId();
                    order.OrderId = target.Id;
                    order.TradeNo = target.TradeNo;
                    order.Amount = decimal.Zero - order.Amount;
                    order.DiscountAmount = decimal.Zero - order.DiscountAmount;
                    order.ReceivableAmount = decimal.Zero - order.ReceivableAmount;
                    order.FinishDate = str;
                }
                foreach (OrderItem item in target.Items)
                {
                    item.Id = IdWorkerUtils.Instance.NextId();
                    item.OrderId = target.Id;
                    item.TradeNo = target.TradeNo;
                    foreach (PromotionItem promotionItem in item.Promotions)
                    {
                        promotionItem.Id = IdWorkerUtils.Instance.NextId();
                        promotionItem.OrderId = target.Id;
                        promotionItem.ItemId = item.Id;
                        promotionItem.TradeNo = target.TradeNo;
                        promotionItem.Amount = decimal.Zero - promotionItem.Amount;
                        promotionItem.DiscountAmount = decimal.Zero - promotionItem.DiscountAmount;
                        promotionItem.ReceivableAmount = decimal.Zero - promotionItem.ReceivableAmount;
                        promotionItem.FinishDate = str;
                    }
                    foreach (FlavorItem flavorItem in item.Flavors)
                    {
                        flavorItem.Id = IdWorkerUtils.Instance.NextId();
                        flavorItem.OrderId = target.Id;
                        flavorItem.ItemId = item.Id;
                        flavorItem.TradeNo = target.TradeNo;
                        flavorItem.RefundQuantity = flavorItem.Quantity;
                        flavorItem.Amount = decimal.Zero - flavorItem.Amount;
                        flavorItem.Quantity = decimal.Zero;
                        flavorItem.DiscountAmount = decimal.Zero - flavorItem.DiscountAmount;
                        flavorItem.FinishDate = str;
                        flavorItem.isBackTicket = true;
                    }
                    // The item's quantity moves into RefundQuantity and Quantity becomes zero, so
                    // the refund's net quantity (Quantity minus RefundQuantity) is the negative of
                    // the original's.
                    item.RefundQuantity = item.Quantity;
                    item.Quantity = decimal.Zero;
                    item.Amount = decimal.Zero - item.Amount;
                    item.FlavorAmount = decimal.Zero - item.FlavorAmount;
                    item.FlavorDiscountAmount = decimal.Zero - item.FlavorDiscountAmount;
                    item.FlavorReceivableAmount = decimal.Zero - item.FlavorReceivableAmount;
                    item.TotalAmonut = decimal.Zero - item.TotalAmonut;
                    item.SuitAddPrice = decimal.Zero - item.SuitAddPrice;
                    item.SuitAmount = decimal.Zero - item.SuitAmount;
                    item.SaleDate = str;
                    // Kitchen progress counters restart at zero on the return copy.
                    item.ChudaQty = decimal.Zero;
                    item.ChupinQty = decimal.Zero;
                    item.ChuxianQty = decimal.Zero;
                    item.KdsChupinQty = decimal.Zero;
                    item.FinishDate = str;
                }
                foreach (PayItem payItem in target.Pays)
                {
                    payItem.Id = IdWorkerUtils.Instance.NextId();
                    payItem.TradeNo = target.TradeNo;
                    payItem.PayNo = POSV.ShoppingCart.OrderUtils.Instance.GeneratePayNo();
                    payItem.OrderId = target.Id;
                    payItem.Amount = decimal.Zero - payItem.Amount;
                    payItem.PaidAmount = decimal.Zero - payItem.PaidAmount;
                    payItem.ChangeAmount = decimal.Zero - payItem.ChangeAmount;
                    payItem.PayTime = str;
                    payItem.FinishDate = str;
                    payItem.OverAmount = decimal.Zero - payItem.OverAmount;
                    payItem.ShiftName = target.ShiftName;
                    payItem.ShiftNo = target.ShiftNo;
                }
                if (!POSV.ShoppingCart.OrderUtils.Instance.SaveOrderObject(target))
                {
                    // Links the original to its refund through OrgTradeNo, so a later DoRefund on
                    // it returns "订单已完全退单".
                    objObj.OrgTradeNo = target.TradeNo;
                    using (Database database = Global.Instance.OpenDataBase)
                    {
                        using (ITransaction transaction = database.GetTransaction())
                        {
                            database.Update(objObj);
                            // The delivery row saved on acceptance keeps Status 0. A second row
                            // for the same ticket is inserted with a new id and Status 1.
                            WxWaimaiOrder order2 = database.FirstOrDefault<WxWaimaiOrder>("where ticketNo =@0;", new object[] { tradeNo });
                            if (order2 != null)
                            {
                                order2.Id = IdWorkerUtils.Instance.NextId();
                                order2.TenantId = order2.TenantId;
                                order2.TicketNo = objObj.TradeNo;
                                order2.StoreId = objObj.StoreId;
                                order2.StoreNo = objObj.StoreNo;
                                order2.StoreName = objObj.StoreName;
                                order2.WorkerNo = objObj.WorkerNo;
                                order2.ShiftId = Global.Instance.BusinessPlanLog.PlanId;
                                order2.ShiftNo = Global.Instance.BusinessPlanLog.No;
                                order2.ReceiveName = order2.ReceiveName;
                                order2.ReceiveMobile = order2.ReceiveMobile;
                                order2.ReceiveAddress = order2.ReceiveAddress;
                                order2.DistributionFee = order2.DistributionFee;
                                order2.Type = 1;
                                order2.IsIncome = 1;
                                order2.Status = 1;
                                order2.CreateDate = objObj.FinishDate;
                                order2.CreateUser = objObj.CreateUser;
                                database.Insert<WxWaimaiOrder>(order2);
                            }
                            transaction.Complete();
                        }
                    }
                    return new Tuple<bool, string>(true, "退单完成");
                }
                return new Tuple<bool, string>(false, "退单保存失败！");
            }
            catch (Exception exception)
            {
                base.LOGGER.Error(exception, "退单发生异常");
                return new Tuple<bool, string>(false, "退单发生异常");
            }
        }

        /// <summary>
        /// Only a PagerControl sender triggers a reload, using the pager's current page and page
        /// size.
        /// </summary>
        private void OnQueryPageChangeWithObject(object obj)
        {
            int currentPage = this.pagerControl2.CurrentPage;
            int rowsPerPage = this.pagerControl2.RowsPerPage;
            if (obj is PagerControl)
            {
                this.DoQuery(currentPage, rowsPerPage);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.controlBox1 = new ControlBox();
            this.buttonX7 = new ButtonX();
            this.buttonX4 = new ButtonX();
            this.buttonX3 = new ButtonX();
            this.labelX9 = new LabelX();
            this.labelX8 = new LabelX();
            this.openTimeLabelX = new LabelX();
            this.radioButtonClose = new CheckBoxX();
            this.labelX7 = new LabelX();
            this.radioButtonOpen = new CheckBoxX();
            this.isOpenLabelX = new LabelX();
            this.labelX4 = new LabelX();
            this.labelX1 = new LabelX();
            this.doubleBufferPanelX1 = new DoubleBufferPanelX();
            this.StoreNameLabelX = new LabelX();
            this.superTabItem1 = new SuperTabItem();
            this.superTabControlPanel1 = new SuperTabControlPanel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.doubleBufferPanelX4 = new DoubleBufferPanelX();
            this.buttonX5 = new ButtonX();
            this.buttonX6 = new ButtonX();
            this.doubleBufferPanelX2 = new DoubleBufferPanelX();
            this.doubleBufferPanelX3 = new DoubleBufferPanelX();
            this.superTabControl1 = new SuperTabControl();
            this.superTabControlPanel2 = new SuperTabControlPanel();
            this.pagerControl2 = new PagerControl();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.doubleBufferPanelX5 = new DoubleBufferPanelX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.labelX3 = new LabelX();
            this.radioButton1 = new CheckBoxX();
            this.dateInputPicker = new DatePicker();
            this.ButtonOk = new ButtonX();
            this.superTabItem2 = new SuperTabItem();
            this.doubleBufferPanelX6 = new DoubleBufferPanelX();
            this.doubleBufferPanelX1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.doubleBufferPanelX4.SuspendLayout();
            this.doubleBufferPanelX2.SuspendLayout();
            this.doubleBufferPanelX3.SuspendLayout();
            this.superTabControl1.BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.doubleBufferPanelX5.SuspendLayout();
            this.doubleBufferPanelX6.SuspendLayout();
            base.SuspendLayout();
            this.controlBox1.BackColor = Color.FromArgb(0xbb, 0xaf, 0xa7);
            this.controlBox1.CloseBox = true;
            this.controlBox1.Dock = DockStyle.Top;
            this.controlBox1.ForeColor = Color.White;
            this.controlBox1.Location = new Point(0, 0);
            this.controlBox1.Margin = new Padding(0);
            this.controlBox1.MinimizeBox = true;
            this.controlBox1.Name = "controlBox1";
            this.controlBox1.NetworkStatus = false;
            this.controlBox1.NewForeColor = Color.White;
            this.controlBox1.SettingsBox = false;
            this.controlBox1.ShowApplicationVersion = true;
            this.controlBox1.ShowKeyboard = false;
            this.controlBox1.ShowLockScreen = false;
            this.controlBox1.ShowMessageCenter = false;
            this.controlBox1.ShowNetworkStatus = false;
            this.controlBox1.Size = new Size(0x400, 0x20);
            this.controlBox1.TabIndex = 4;
            this.controlBox1.CloseClick += new ControlBox.EventHandler(this.OnControlBoxCloseClick);
            this.controlBox1.MinimizedClick += new ControlBox.EventHandler(this.OnControlBoxMinClick);
            this.buttonX7.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX7.BackColor = Color.Red;
            this.buttonX7.ColorTable = eButtonColor.Flat;
            this.buttonX7.Cursor = Cursors.Hand;
            this.buttonX7.FadeEffect = false;
            this.buttonX7.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.buttonX7.HotTrackingStyle = eHotTrackingStyle.Color;
            this.buttonX7.Location = new Point(140, 0xea);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new Size(120, 0x2d);
            this.buttonX7.TabIndex = 310;
            this.buttonX7.Tag = "query";
            this.buttonX7.Text = "门店休息";
            this.buttonX7.TextColor = Color.White;
            this.buttonX7.Click += new EventHandler(this.btn_closeStore);
            this.buttonX4.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX4.BackColor = Color.ForestGreen;
            this.buttonX4.ColorTable = eButtonColor.Flat;
            this.buttonX4.Cursor = Cursors.Hand;
            this.buttonX4.FadeEffect = false;
            this.buttonX4.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.buttonX4.HotTrackingStyle = eHotTrackingStyle.Color;
            this.buttonX4.Location = new Point(10, 0xea);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new Size(120, 0x2d);
            this.buttonX4.TabIndex = 0x135;
            this.buttonX4.Tag = "query";
            this.buttonX4.Text = "门店营业";
            this.buttonX4.TextColor = Color.White;
            this.buttonX4.Click += new EventHandler(this.btn_openStore);
            this.buttonX3.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX3.BackColor = Color.Maroon;
            this.buttonX3.ColorTable = eButtonColor.Flat;
            this.buttonX3.Cursor = Cursors.Hand;
            this.buttonX3.FadeEffect = false;
            this.buttonX3.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.buttonX3.HotTrackingStyle = eHotTrackingStyle.Color;
            this.buttonX3.Location = new Point(6, 0x1a7);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new Size(0x105, 0x2d);
            this.buttonX3.TabIndex = 0x130;
            this.buttonX3.Tag = "query";
            this.buttonX3.Text = "关闭页面";
            this.buttonX3.TextColor = Color.White;
            this.buttonX3.Click += new EventHandler(this.btn_close);
            this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX9.Font = new Font("宋体", 14.5f);
            this.labelX9.ForeColor = Color.Blue;
            this.labelX9.Location = new Point(6, 0x183);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new Size(0x62, 30);
            this.labelX9.TabIndex = 0x12f;
            this.labelX9.Text = "自动接单:";
            this.labelX9.WordWrap = true;
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Font = new Font("宋体", 14.5f);
            this.labelX8.ForeColor = Color.Red;
            this.labelX8.Location = new Point(6, 0x129);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(0x10b, 0x54);
            this.labelX8.TabIndex = 0x12e;
            this.labelX8.Text = "温馨提示:有新的订单,超过5分钟不处理,系统会自动退单,门店也会进入未营业状态。";
            this.labelX8.WordWrap = true;
            this.openTimeLabelX.BackgroundStyle.CornerType = eCornerType.Square;
            this.openTimeLabelX.Font = new Font("宋体", 14.5f);
            this.openTimeLabelX.Location = new Point(6, 0xb7);
            this.openTimeLabelX.Name = "openTimeLabelX";
            this.openTimeLabelX.Size = new Size(0x10b, 30);
            this.openTimeLabelX.TabIndex = 0x12d;
            this.openTimeLabelX.Text = "查询中....";
            this.openTimeLabelX.WordWrap = true;
            this.radioButtonClose.BackgroundStyle.CornerType = eCornerType.Square;
            this.radioButtonClose.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.radioButtonClose.Checked = true;
            this.radioButtonClose.CheckState = CheckState.Checked;
            this.radioButtonClose.CheckValue = "Y";
            this.radioButtonClose.Font = new Font("宋体", 14.5f);
            this.radioButtonClose.Location = new Point(0xbf, 0x180);
            this.radioButtonClose.Name = "radioButtonClose";
            this.radioButtonClose.Size = new Size(0x53, 0x21);
            this.radioButtonClose.Style = eDotNetBarStyle.StyleManagerControlled;
            this.radioButtonClose.TabIndex = 0x12b;
            this.radioButtonClose.Tag = "关闭";
            this.radioButtonClose.Text = "关闭";
            this.radioButtonClose.TextColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.radioButtonClose.CheckedChanged += new EventHandler(this.cb_change_click);
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.Font = new Font("宋体", 14.5f);
            this.labelX7.ForeColor = Color.DodgerBlue;
            this.labelX7.Location = new Point(6, 0x93);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(0x62, 30);
            this.labelX7.TabIndex = 300;
            this.labelX7.Text = "营业时间:";
            this.labelX7.WordWrap = true;
            this.radioButtonOpen.BackgroundStyle.CornerType = eCornerType.Square;
            this.radioButtonOpen.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.radioButtonOpen.Font = new Font("宋体", 14.5f);
            this.radioButtonOpen.Location = new Point(110, 0x180);
            this.radioButtonOpen.Name = "radioButtonOpen";
            this.radioButtonOpen.Size = new Size(0x48, 0x21);
            this.radioButtonOpen.Style = eDotNetBarStyle.StyleManagerControlled;
            this.radioButtonOpen.TabIndex = 0x129;
            this.radioButtonOpen.Tag = "开启";
            this.radioButtonOpen.Text = "开启";
            this.radioButtonOpen.TextColor = Color.Red;
            this.radioButtonOpen.CheckedChanged += new EventHandler(this.cb_change_click);
            this.isOpenLabelX.BackgroundStyle.CornerType = eCornerType.Square;
            this.isOpenLabelX.Font = new Font("宋体", 14.5f);
            this.isOpenLabelX.Location = new Point(6, 0x6f);
            this.isOpenLabelX.Name = "isOpenLabelX";
            this.isOpenLabelX.Size = new Size(0x10b, 30);
            this.isOpenLabelX.TabIndex = 0x12b;
            this.isOpenLabelX.Text = "查询中....";
            this.isOpenLabelX.WordWrap = true;
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Font = new Font("宋体", 14.5f);
            this.labelX4.ForeColor = Color.DodgerBlue;
            this.labelX4.Location = new Point(6, 0x4b);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(0x62, 30);
            this.labelX4.TabIndex = 0x12a;
            this.labelX4.Text = "营业状态:";
            this.labelX4.WordWrap = true;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Font = new Font("宋体", 14.5f);
            this.labelX1.ForeColor = Color.DodgerBlue;
            this.labelX1.Location = new Point(6, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0xb0, 30);
            this.labelX1.TabIndex = 0x128;
            this.labelX1.Text = "微信点餐店铺:";
            this.labelX1.WordWrap = true;
            this.doubleBufferPanelX1.CanvasColor = SystemColors.Control;
            this.doubleBufferPanelX1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX1.Controls.Add(this.buttonX7);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX4);
            this.doubleBufferPanelX1.Controls.Add(this.buttonX3);
            this.doubleBufferPanelX1.Controls.Add(this.labelX9);
            this.doubleBufferPanelX1.Controls.Add(this.labelX8);
            this.doubleBufferPanelX1.Controls.Add(this.openTimeLabelX);
            this.doubleBufferPanelX1.Controls.Add(this.radioButtonClose);
            this.doubleBufferPanelX1.Controls.Add(this.labelX7);
            this.doubleBufferPanelX1.Controls.Add(this.radioButtonOpen);
            this.doubleBufferPanelX1.Controls.Add(this.isOpenLabelX);
            this.doubleBufferPanelX1.Controls.Add(this.labelX4);
            this.doubleBufferPanelX1.Controls.Add(this.StoreNameLabelX);
            this.doubleBufferPanelX1.Controls.Add(this.labelX1);
            this.doubleBufferPanelX1.DisabledBackColor = Color.Empty;
            this.doubleBufferPanelX1.Dock = DockStyle.Right;
            this.doubleBufferPanelX1.Location = new Point(0x2e9, 0);
            this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
            this.doubleBufferPanelX1.Size = new Size(0x117, 0x2e0);
            this.doubleBufferPanelX1.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX1.Style.Border = eBorderType.SingleLine;
            this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX1.Style.GradientAngle = 90;
            this.doubleBufferPanelX1.TabIndex = 0x102;
            this.StoreNameLabelX.BackgroundStyle.CornerType = eCornerType.Square;
            this.StoreNameLabelX.Font = new Font("宋体", 14.5f);
            this.StoreNameLabelX.Location = new Point(6, 0x27);
            this.StoreNameLabelX.Name = "StoreNameLabelX";
            this.StoreNameLabelX.Size = new Size(0x10b, 30);
            this.StoreNameLabelX.TabIndex = 0x129;
            this.StoreNameLabelX.Text = "查询中....";
            this.StoreNameLabelX.WordWrap = true;
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Tag = "superTabItem1";
            this.superTabItem1.Text = "待处理订单";
            this.superTabItem1.Click += new EventHandler(this.tab_onclick);
            this.superTabControlPanel1.Controls.Add(this.tableLayoutPanel1);
            this.superTabControlPanel1.Controls.Add(this.doubleBufferPanelX4);
            this.superTabControlPanel1.Dock = DockStyle.Fill;
            this.superTabControlPanel1.Location = new Point(0, 0x22);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new Size(0x2e9, 0x2be);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0x2f);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(0x2e9, 0x28f);
            this.tableLayoutPanel1.TabIndex = 0x133;
            this.doubleBufferPanelX4.CanvasColor = SystemColors.Control;
            this.doubleBufferPanelX4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX4.Controls.Add(this.buttonX5);
            this.doubleBufferPanelX4.Controls.Add(this.buttonX6);
            this.doubleBufferPanelX4.DisabledBackColor = Color.Empty;
            this.doubleBufferPanelX4.Dock = DockStyle.Top;
            this.doubleBufferPanelX4.Location = new Point(0, 0);
            this.doubleBufferPanelX4.Name = "doubleBufferPanelX4";
            this.doubleBufferPanelX4.Size = new Size(0x2e9, 0x2f);
            this.doubleBufferPanelX4.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX4.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX4.Style.Border = eBorderType.SingleLine;
            this.doubleBufferPanelX4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX4.Style.GradientAngle = 90;
            this.doubleBufferPanelX4.TabIndex = 0xf9;
            this.buttonX5.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX5.BackColor = Color.DodgerBlue;
            this.buttonX5.ColorTable = eButtonColor.Flat;
            this.buttonX5.Cursor = Cursors.Hand;
            this.buttonX5.Dock = DockStyle.Fill;
            this.buttonX5.FadeEffect = false;
            this.buttonX5.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.buttonX5.HotTrackingStyle = eHotTrackingStyle.Color;
            this.buttonX5.Location = new Point(0, 0);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new Size(0x2e9, 0x2f);
            this.buttonX5.TabIndex = 0xe2;
            this.buttonX5.Tag = "query";
            this.buttonX5.Text = "手动刷新";
            this.buttonX5.TextColor = Color.White;
            this.buttonX5.Click += new EventHandler(this.btn_getHandOrder);
            this.buttonX6.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX6.BackColor = Color.Red;
            this.buttonX6.ColorTable = eButtonColor.Flat;
            this.buttonX6.Cursor = Cursors.Hand;
            this.buttonX6.FadeEffect = false;
            this.buttonX6.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.buttonX6.HotTrackingStyle = eHotTrackingStyle.Color;
            this.buttonX6.Location = new Point(0x3a9, 0x2f);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new Size(0x55, 0x2d);
            this.buttonX6.TabIndex = 0xec;
            this.buttonX6.Tag = "exit";
            this.buttonX6.Text = "退出";
            this.buttonX6.TextColor = Color.White;
            this.doubleBufferPanelX2.CanvasColor = SystemColors.Control;
            this.doubleBufferPanelX2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX2.Controls.Add(this.doubleBufferPanelX3);
            this.doubleBufferPanelX2.Controls.Add(this.doubleBufferPanelX1);
            this.doubleBufferPanelX2.DisabledBackColor = Color.Empty;
            this.doubleBufferPanelX2.Dock = DockStyle.Fill;
            this.doubleBufferPanelX2.Location = new Point(0, 0x20);
            this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
            this.doubleBufferPanelX2.Size = new Size(0x400, 0x2e0);
            this.doubleBufferPanelX2.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX2.Style.Border = eBorderType.SingleLine;
            this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX2.Style.GradientAngle = 90;
            this.doubleBufferPanelX2.TabIndex = 0x109;
            this.doubleBufferPanelX3.CanvasColor = SystemColors.Control;
            this.doubleBufferPanelX3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX3.Controls.Add(this.superTabControl1);
            this.doubleBufferPanelX3.DisabledBackColor = Color.Empty;
            this.doubleBufferPanelX3.Dock = DockStyle.Fill;
            this.doubleBufferPanelX3.Location = new Point(0, 0);
            this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
            this.doubleBufferPanelX3.Size = new Size(0x2e9, 0x2e0);
            this.doubleBufferPanelX3.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX3.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX3.Style.Border = eBorderType.SingleLine;
            this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX3.Style.GradientAngle = 90;
            this.doubleBufferPanelX3.TabIndex = 0x106;
            this.superTabControl1.BackColor = Color.White;
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new BaseItem[] { this.superTabControl1.ControlBox.MenuBox, this.superTabControl1.ControlBox.CloseBox });
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Dock = DockStyle.Fill;
            this.superTabControl1.Font = new Font("宋体", 15f);
            this.superTabControl1.ForeColor = Color.Black;
            this.superTabControl1.Location = new Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new Font("宋体", 14f, FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new Size(0x2e9, 0x2e0);
            this.superTabControl1.TabFont = new Font("宋体", 14f);
            this.superTabControl1.TabIndex = 0xfb;
            this.superTabControl1.Tabs.AddRange(new BaseItem[] { this.superTabItem1, this.superTabItem2 });
            this.superTabControl1.TabStyle = eSuperTabStyle.VisualStudio2008Dock;
            this.superTabControl1.Text = "superTabControl1";
            this.superTabControlPanel2.Controls.Add(this.tableLayoutPanel2);
            this.superTabControlPanel2.Controls.Add(this.doubleBufferPanelX6);
            this.superTabControlPanel2.Controls.Add(this.doubleBufferPanelX5);
            this.superTabControlPanel2.Dock = DockStyle.Fill;
            this.superTabControlPanel2.Location = new Point(0, 0x22);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new Size(0x2e9, 0x2be);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            this.pagerControl2.AutoScroll = true;
            this.pagerControl2.BackColor = Color.FromArgb(0xc2, 0xd9, 0xf7);
            this.pagerControl2.CurrentPage = 1;
            this.pagerControl2.Font = new Font("宋体", 12f);
            this.pagerControl2.ForeFont = new Font("宋体", 14.5f);
            this.pagerControl2.Location = new Point(3, 5);
            this.pagerControl2.Margin = new Padding(5);
            this.pagerControl2.Name = "pagerControl2";
            this.pagerControl2.RecordCount = 0;
            this.pagerControl2.RowsPerPage = 5;
            this.pagerControl2.Size = new Size(0x26f, 0x30);
            this.pagerControl2.TabIndex = 0x142;
            this.pagerControl2.TotalPage = 0;
            this.pagerControl2.PageChangeWithObject += new Action<object>(this.OnQueryPageChangeWithObject);
            this.tableLayoutPanel2.AutoScroll = true;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 0x5d);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Size = new Size(0x2e9, 0x234);
            this.tableLayoutPanel2.TabIndex = 0x141;
            this.doubleBufferPanelX5.CanvasColor = SystemColors.Control;
            this.doubleBufferPanelX5.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX5.Controls.Add(this.buttonX1);
            this.doubleBufferPanelX5.Controls.Add(this.buttonX2);
            this.doubleBufferPanelX5.Controls.Add(this.labelX3);
            this.doubleBufferPanelX5.Controls.Add(this.radioButton1);
            this.doubleBufferPanelX5.Controls.Add(this.dateInputPicker);
            this.doubleBufferPanelX5.Controls.Add(this.ButtonOk);
            this.doubleBufferPanelX5.DisabledBackColor = Color.Empty;
            this.doubleBufferPanelX5.Dock = DockStyle.Top;
            this.doubleBufferPanelX5.Location = new Point(0, 0);
            this.doubleBufferPanelX5.Name = "doubleBufferPanelX5";
            this.doubleBufferPanelX5.Size = new Size(0x2e9, 0x5d);
            this.doubleBufferPanelX5.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX5.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX5.Style.Border = eBorderType.SingleLine;
            this.doubleBufferPanelX5.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX5.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX5.Style.GradientAngle = 90;
            this.doubleBufferPanelX5.TabIndex = 0xf5;
            this.buttonX1.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX1.BackColor = Color.SkyBlue;
            this.buttonX1.ColorTable = eButtonColor.Flat;
            this.buttonX1.Cursor = Cursors.Hand;
            this.buttonX1.FadeEffect = false;
            this.buttonX1.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.buttonX1.HotTrackingStyle = eHotTrackingStyle.Color;
            this.buttonX1.Location = new Point(0x131, 0x2c);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(0x55, 0x2d);
            this.buttonX1.TabIndex = 0x12d;
            this.buttonX1.Tag = "today";
            this.buttonX1.Text = "今天";
            this.buttonX1.TextColor = Color.White;
            this.buttonX1.Click += new EventHandler(this.btn_time_Click);
            this.buttonX2.AccessibleRole = AccessibleRole.RadioButton;
            this.buttonX2.BackColor = Color.Gray;
            this.buttonX2.ColorTable = eButtonColor.Flat;
            this.buttonX2.Cursor = Cursors.Hand;
            this.buttonX2.FadeEffect = false;
            this.buttonX2.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.buttonX2.HotTrackingStyle = eHotTrackingStyle.Color;
            this.buttonX2.Location = new Point(0x187, 0x2c);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(0x55, 0x2d);
            this.buttonX2.TabIndex = 0x12e;
            this.buttonX2.Tag = "yesterday";
            this.buttonX2.Text = "昨天";
            this.buttonX2.TextColor = Color.White;
            this.buttonX2.Click += new EventHandler(this.btn_time_Click);
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Font = new Font("宋体", 14.5f);
            this.labelX3.Location = new Point(0, 8);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(0x62, 30);
            this.labelX3.TabIndex = 0x12c;
            this.labelX3.Text = "订单状态:";
            this.labelX3.WordWrap = true;
            this.radioButton1.BackgroundStyle.CornerType = eCornerType.Square;
            this.radioButton1.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.radioButton1.Checked = true;
            this.radioButton1.CheckState = CheckState.Checked;
            this.radioButton1.CheckValue = "Y";
            this.radioButton1.Font = new Font("宋体", 14.5f);
            this.radioButton1.Location = new Point(0x68, 8);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(0x4c, 0x21);
            this.radioButton1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.radioButton1.TabIndex = 0x128;
            this.radioButton1.Tag = "全部";
            this.radioButton1.Text = "全部";
            this.dateInputPicker.CustomFormat = "yyyy-MM-dd";
            this.dateInputPicker.Font = new Font("宋体", 15f);
            this.dateInputPicker.Format = DateTimePickerFormat.Custom;
            this.dateInputPicker.HeaderColor = Color.Empty;
            this.dateInputPicker.Location = new Point(3, 0x36);
            this.dateInputPicker.Name = "dateInputPicker";
            this.dateInputPicker.Size = new Size(200, 30);
            this.dateInputPicker.TabIndex = 0;
            this.ButtonOk.AccessibleRole = AccessibleRole.RadioButton;
            this.ButtonOk.BackColor = Color.DodgerBlue;
            this.ButtonOk.ColorTable = eButtonColor.Flat;
            this.ButtonOk.Cursor = Cursors.Hand;
            this.ButtonOk.FadeEffect = false;
            this.ButtonOk.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.ButtonOk.HotTrackingStyle = eHotTrackingStyle.Color;
            this.ButtonOk.Location = new Point(0xda, 0x2c);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new Size(0x55, 0x2d);
            this.ButtonOk.TabIndex = 0xe2;
            this.ButtonOk.Tag = "query";
            this.ButtonOk.Text = "查询";
            this.ButtonOk.TextColor = Color.White;
            this.ButtonOk.Click += new EventHandler(this.btn_query);
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Tag = "superTabItem2";
            this.superTabItem2.Text = "历史订单";
            this.superTabItem2.Click += new EventHandler(this.tab_onclick);
            this.doubleBufferPanelX6.CanvasColor = SystemColors.Control;
            this.doubleBufferPanelX6.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.doubleBufferPanelX6.Controls.Add(this.pagerControl2);
            this.doubleBufferPanelX6.DisabledBackColor = Color.Empty;
            this.doubleBufferPanelX6.Dock = DockStyle.Bottom;
            this.doubleBufferPanelX6.Location = new Point(0, 0x291);
            this.doubleBufferPanelX6.Name = "doubleBufferPanelX6";
            this.doubleBufferPanelX6.Size = new Size(0x2e9, 0x2d);
            this.doubleBufferPanelX6.Style.Alignment = StringAlignment.Center;
            this.doubleBufferPanelX6.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.doubleBufferPanelX6.Style.Border = eBorderType.SingleLine;
            this.doubleBufferPanelX6.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.doubleBufferPanelX6.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.doubleBufferPanelX6.Style.GradientAngle = 90;
            this.doubleBufferPanelX6.TabIndex = 0x146;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x400, 0x300);
            base.Controls.Add(this.doubleBufferPanelX2);
            base.Controls.Add(this.controlBox1);
            base.Name = "WeiXinForm";
            this.Text = "WeiXinForm";
            base.WindowState = FormWindowState.Maximized;
            this.doubleBufferPanelX1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.doubleBufferPanelX4.ResumeLayout(false);
            this.doubleBufferPanelX2.ResumeLayout(false);
            this.doubleBufferPanelX3.ResumeLayout(false);
            this.superTabControl1.EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.doubleBufferPanelX5.ResumeLayout(false);
            this.doubleBufferPanelX6.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
