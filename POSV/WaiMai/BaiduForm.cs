/*
 * Manages a store's Baidu takeaway orders from the POS. It shows shop info with open and close
 * buttons, lists pending orders, and shows a paged order history filtered by date, where any
 * listed order can be confirmed, cancelled or reprinted. Network calls go through
 * OtherWaiMaiUtils, mostly on Task.Factory worker threads, and results return to the UI through
 * Invoke. The pending list reloads on load, on the refresh button, after a confirm or cancel, and
 * when an MQTT message carries a non-empty baiduwaimai entry. Confirming an order fetches its full
 * data, stores it locally in one transaction, then prints on a separate task. An auto-confirm
 * switch is saved as device config, and DoHandQuery reads it back to confirm pending orders by
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.MsgCenter;
using POSV.OtherWaiMai;
using POSV.Printer;
using POSV.ServiceCenter;
using POSV.Helper;
using POSV.Utils;
using POSV.ShoppingCart;
using NPoco;
using System.Threading.Tasks;

namespace POSV.WaiMai
{
    public partial class BaiduForm : BusinessForm
    {
        /// <summary>
        /// Sent as the Status filter of every history query in DoQuery; it starts at 0.
        /// </summary>
        private int orderType = 0;

        /// <summary>
        /// Active tab, set by tab_onclick from the tab Tag: 0 for the pending tab, 1 for the
        /// history tab. Confirm and cancel use it to pick which list to reload.
        /// </summary>
        private int SelectType = 0;

        /// <summary>
        /// Busy flags for DoQuery and DoHandQuery. Each is set on the UI thread before its worker
        /// starts and cleared in that worker's finally block, so a second request while one runs
        /// only shows a toast.
        /// </summary>
        private bool generalQuerying = false;
        private bool handleQuerying = false;
        /// <summary>
        /// 1 when auto-confirm is on, 0 when off; cb_change_click writes it to config as "1" or
        /// "0".
        /// </summary>
        private int ConfirmType;

        public BaiduForm()
        {
            InitializeComponent();
            // Starts the history filter at today's date with no time part.
            this.dateInputPicker.Value = DateTime.Now.Date;

            // Restores the auto-confirm switch from the stored device config, with false as the
            // fallback.
            bool auto = Global.Instance.GlobalConfigBoolValue("baidu_confirm_parameter", false);

            if (auto)
            {
                this.ConfirmType = 1;
                // The designer leaves radioButtonClose checked, so this change raises
                // cb_change_click (attached in InitializeComponent), which saves the setting
                // again.
                this.radioButtonOpen.Checked = true;
            }
            else
            {
                this.ConfirmType = 0;
                this.radioButtonClose.Checked = true;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Shop info loads in the background; the labels keep their placeholder text until it
            // arrives.
            this.QueryBaiDuInfo();
            // Server push messages can now refresh the pending list without the refresh button.
            MqttClientUtils.Instance.OnMessageReceived += new MqttClientUtils.EventHandler(Instance_OnMessageReceived);
            // First load of the pending list; with auto-confirm on, this also confirms whatever is
            // pending.
            this.DoHandQuery();
        }

        private void Instance_OnMessageReceived(object sender, MessageEventArgs e)
        {
            try
            {
                string message = e.Message;

                // Only Type 0 messages are parsed, and their body must be a JSON object of
                // strings; otherwise Deserialize throws and the catch logs it.
                if (e.Type == 0)
                {
                    Dictionary<string, string> obj = JsonUtils.Deserialize<Dictionary<string, string>>(message);

                    // A refresh is queued only for a non-empty baiduwaimai entry and only while
                    // the form still has a live window handle, which BeginInvoke needs.
                    if (obj.ContainsKey("baiduwaimai") && !"".Equals(obj["baiduwaimai"]) && !this.IsDisposed && this.IsHandleCreated)
                    {
                        // BeginInvoke queues DoHandQuery on the UI thread and returns at once; if
                        // a query is already running, it only shows the busy toast.
                        this.BeginInvoke(new Action(this.DoHandQuery));
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex);
            }
        }

        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            OnCloseTouchClick(sender, e);
        }

        private void OnControlBoxMinClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }

        /// <summary>
        /// Closes the owner form first, then this one, so both closing buttons leave both windows.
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
        /// Runs on the UI thread. The toast shows the returned message (Item2) whether or not the
        /// call succeeded, and only success (Item1) refreshes the shop info.
        /// </summary>
        private void btn_openStore(object sender, EventArgs e)
        {
            var response = OtherWaiMaiUtils.BaiDuShopOpen(new BaiDuShopOpenRequest()
            {
                StoreId = Global.Instance.BusinessPlanLog.StoreId
            });

            if (response != null)
            {
                this.ShowToastNotify(this, response.Item2);

                if (response.Item1)
                {
                    this.QueryBaiDuInfo();
                }
            }
        }

        /// <summary>
        /// Same pattern as btn_openStore, using the close request.
        /// </summary>
        private void btn_closeStore(object sender, EventArgs e)
        {
            var response = OtherWaiMaiUtils.BaiDuShopClose(new BaiDuShopCloseRequest()
            {
                StoreId = Global.Instance.BusinessPlanLog.StoreId
            });

            if (response != null)
            {
                this.ShowToastNotify(this, response.Item2);

                if (response.Item1)
                {
                    this.QueryBaiDuInfo();
                }
            }
        }

        /// <summary>
        /// Fetches shop info on a worker thread. On success it writes the name, status text and
        /// hours to the labels via Invoke; on failure the labels keep their previous text.
        /// </summary>
        private void QueryBaiDuInfo()
        {
            Task.Factory.StartNew(() =>
            {
                BaiDuShopInfoRequest request = new BaiDuShopInfoRequest();
                request.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                var response = OtherWaiMaiUtils.BaiDuShopInfo(request);
                if (response != null && response.Item1)
                {
                    this.Invoke(new Action(() =>
                    {
                        var body = response.Item3;
                        if (body != null && body.Data != null)
                        {
                            var data = body.Data;
                            this.StoreNameLabelX.Text = data.Name;

                            // Three codes map to their own texts; any other code shows the default
                            // text.
                            switch (data.Status)
                            {
                                case 1:
                                    this.isOpenLabelX.Text = "正常营业";
                                    break;
                                case 3:
                                    this.isOpenLabelX.Text = "休息中";
                                    break;
                                case 9:
                                    this.isOpenLabelX.Text = "停止营业";
                                    break;
                                default:
                                    this.isOpenLabelX.Text = "未营业";
                                    break;
                            }

                            // Start and end are joined by a hyphen; for example, "09:00" and
                            // "21:00" give "09:00-21:00".
                            this.openTimeLabelX.Text = String.Format("{0}-{1}", data.Start, data.End);
                        }
                    }));
                }
            });
        }

        private void btn_close(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }

        /// <summary>
        /// Sender must be a SuperTabItem; a tag other than the two known ones leaves SelectType
        /// unchanged.
        /// </summary>
        private void tab_onclick(object sender, EventArgs e)
        {
            string tag = (sender as SuperTabItem).Tag as string;

            if (tag == "superTabItem1")
            {
                this.SelectType = 0;
            }
            else if (tag == "superTabItem2")
            {
                this.SelectType = 1;
            }
        }

        /// <summary>
        /// Wired to the refresh button and to clicks on the pending list panel itself.
        /// </summary>
        private void btn_getHandOrder(object sender, EventArgs e)
        {
            this.DoHandQuery();
        }

        /// <summary>
        /// Reloads the pending-order list. The panel is cleared at once on the UI thread, so it
        /// stays empty if the request fails or returns nothing.
        /// </summary>
        private void DoHandQuery()
        {
            if (this.handleQuerying)
            {
                this.ShowToastNotify(this, "查询中.....");
                return;
            }

            this.handleQuerying = true;
            this.tableLayoutPanel1.Controls.Clear();
            Task.Factory.StartNew(() =>
            {
                try
                {
                BaiDuOrderHandleRequest request = new BaiDuOrderHandleRequest();
                String startOrderDate = this.dateInputPicker.Text;
                request.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                var response = OtherWaiMaiUtils.QueryBaiDuOrderHandle(request);
                if (response != null && response.Item1)
                {
                    // Stops before Invoke when the form was closed during the request, since
                    // Invoke on a disposed form throws.
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }

                    // Invoke blocks the worker until the list is rebuilt, so the auto-confirm loop
                    // below starts only after the new items are shown.
                    this.Invoke(new Action(() =>
                    {
                        var paging = response.Item3;

                        List<BaiDuItem> orderItems = new List<BaiDuItem>();
                        // Each item's confirm, cancel and print events route back to this form's
                        // handlers.
                        foreach (var data in paging.List)
                        {
                            BaiDuItem orderItem = new BaiDuItem(data);
                            orderItem.OnConfirm += Item_OnConfirm;
                            orderItem.OnCancel += Item_OnCancel;
                            orderItem.OnOrderPrint += Item_OnPrint;
                            orderItems.Add(orderItem);
                        }

                        if (orderItems.Count > 0)
                        {
                            this.tableLayoutPanel1.Controls.AddRange(orderItems.ToArray());
                            this.tableLayoutPanel1.AutoScrollPosition = new Point(0, 0);
                        }

                        // Reports how many pending orders came back; for example, three orders
                        // send "3", and an empty list sends "0".
                        sendNewView(paging.List.Count);
                    }));

                    // Auto-confirm reads the stored config, not ConfirmType, so a toggle counts
                    // only after cb_change_click has reloaded config.
                    bool result = Global.Instance.GlobalConfigBoolValue("baidu_confirm_parameter", false);
                    var pending = response.Item3;
                    if (result && pending.List != null && pending.List.Count > 0)
                    {
                        // Confirms each pending order in turn on this worker, 2 seconds apart.
                        // handleQuerying stays set throughout, so refresh requests during the
                        // loop, including those from OrderOnConfirm, only show the busy toast.
                        foreach (var data in pending.List)
                        {
                            LOGGER.Info("百度外卖自动接单");

                            string orderId = data.OrderBody.OrderData.OrderInfo.Order_id;
                            OrderOnConfirm(orderId);

                            System.Threading.Thread.Sleep(2000);
                        }
                    }
                }
                }
                finally
                {
                    // Cleared on every exit path, including the early return and any exception, so
                    // the busy state never sticks.
                    this.handleQuerying = false;
                }
            });
        }

        /// <summary>
        /// Rejects the order with fixed type 3 and a fixed reason. On success it reloads the active
        /// tab's list, with history starting from page 1.
        /// </summary>
        private void Item_OnCancel(object sender, BaiDuOrderEventArgs e)
        {
            string orderId = e.OrderId;

            var response = OtherWaiMaiUtils.BaiDuOrderCancel(new BaiDuOrderCancelRequest()
            {
                StoreId = Global.Instance.BusinessPlanLog.StoreId,

                OrderId = orderId,

                Type = 3,

                Reason = "对不起,您点的美食已售完"
            });

            if (response != null)
            {
                LOGGER.Info("百度订单取消:" + response.Item2);

                this.ShowToastNotify(this, response.Item2);

                if (response.Item1)
                {
                    switch (this.SelectType)
                    {
                        case 0:
                            this.DoHandQuery();
                            return;
                        case 1:
                            this.DoQuery(1, this.pagerControl2.RowsPerPage);
                            return;
                    }
                }
            }
        }

        /// <summary>
        /// Confirm button on a list item; it shares the auto-confirm path.
        /// </summary>
        private void Item_OnConfirm(object sender, BaiDuOrderEventArgs e)
        {
            LOGGER.Info("百度外卖手动接单");

            string orderId = e.OrderId;

            OrderOnConfirm(orderId);
        }

        /// <summary>
        /// Confirms with the platform and, on success, fetches the full order, stores it, starts
        /// printing and reloads the active tab. Called on the UI thread from a list item, or on a
        /// worker from DoHandQuery's auto-confirm loop. The Invoke calls put the storage and
        /// refresh on the UI thread in both cases.
        /// </summary>
        public void OrderOnConfirm(string orderId)
        {
            var response = OtherWaiMaiUtils.BaiDuOrderConfirm(new BaiDuOrderConfirmRequest()
            {
                StoreId = Global.Instance.BusinessPlanLog.StoreId,
                OrderId = orderId
            });

            if (response != null)
            {
                LOGGER.Info("百度订单接单:" + response.Item2);

                this.ShowToastNotify(this, response.Item2);

                // When the confirm call fails, nothing is stored or printed; only its message is
                // shown.
                if (response.Item1)
                {
                    try
                    {
                        BaiDuOrderRequest request = new BaiDuOrderRequest();
                        request.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                        request.OrderId = orderId;
                        var responseOrder = OtherWaiMaiUtils.BaiDuOrder(request);
                        // Exceptions thrown inside this delegate come back through Invoke, so the
                        // catch below also covers the local save.
                        this.Invoke(new Action(() =>
                        {
                            // If this detail fetch fails after a successful confirm, the order
                            // stays accepted on the platform but is not stored or printed here.
                            if (responseOrder != null && responseOrder.Item1)
                            {
                                //接受订单,并组装本地订单
                                OrderObject order = OtherWaiMaiApi.getOrderLocalBaiDu(responseOrder.Item3.Data);

                                LOGGER.Info("百度外卖组装本地订单");

                                // Other writers that take SyncLock are kept out while this order
                                // is written.
                                lock (Global.Instance.SyncLock)
                                {
                                    using (var datasource = Global.Instance.OpenDataBase)
                                    {
                                        using (var tran = datasource.GetTransaction())
                                        {
                                            // Cost price comes from the cached spec with the same
                                            // SpecId, or 0.00 when none matches.
                                            foreach (OrderItem orderItem in order.Items)
                                            {
                                                ProductSpec productSpec = Global.ProductSpec._productSpecList.Find(
                                    x => x.Id.Equals(orderItem.SpecId));
                                                if (productSpec != null)
                                                {
                                                    orderItem.CostPrice = productSpec.CostPrice;
                                                }
                                                else
                                                {
                                                    orderItem.CostPrice = 0.00m;
                                                }
                                            }
                                            // Order, items, payments and flavors share one
                                            // transaction; nothing is committed until
                                            // tran.Complete runs.
                                            datasource.Insert(order);
                                            datasource.InsertBatch<OrderItem>(order.Items);
                                            // Each payment takes its settings from the local pay
                                            // mode with the same No; an unknown code gets
                                            // IncomeFlag 1 and a zero rate.
                                            foreach (PayItem payItem in order.Pays)
                                            {
                                                //外卖平台设置+收款设置里面的设置
                                                PayMode payMode = OrderUtils.GetPayMode(payItem.No);
                                                if (payMode == null)
                                                {
                                                    payItem.IncomeFlag = 1;
                                                    payItem.OtherRateType = 0;
                                                    payItem.OtherRateValue = 0.00m;
                                                }
                                                else
                                                {
                                                    payItem.IncomeFlag = payMode.IncomeFlag;
                                                    payItem.OtherRateType = payMode.OtherRateType;
                                                    payItem.OtherRateValue = payMode.OtherRateValue;
                                                }
                                            }
                                            datasource.InsertBatch<PayItem>(order.Pays);
                                            foreach (OrderItem orderItem in order.Items)
                                            {
                                                // Only items that carry flavors write a flavor
                                                // batch.
                                                if (orderItem.Flavors.Count > 0)
                                                {
                                                    datasource.InsertBatch<FlavorItem>(orderItem.Flavors);
                                                }
                                            }
                                            LOGGER.Info("有需要上传的营业数据,isHaveUpLoadTicket = true");
                                            // These flags mark new business data for upload and
                                            // for sync to the service center.
                                            Global.isHaveUpLoadTicket = true;

                                            LOGGER.Info("有需要同步到服务中心的订单,isHaveCenterTicket = true");
                                            Global.isHaveCenterTicket = true;
                                            tran.Complete();
                                        }
                                    }
                                    System.Threading.Thread.Sleep(100);
                                }
                                LOGGER.Info("百度外卖存储本地订单");
                                //订单打印开启一个线程去执行,防止接单卡住无法返回百度服务器(需要在规定的时间内返回,否则回导致用户会取消订单)
                                Task.Factory.StartNew(() =>
                                {

                                    this.ShowToastNotify(this, "开始打印");
                                    LOGGER.Info("百度外卖接单打印");
                                    // Receipt printing uses false here and true in Item_OnPrint.
                                    // The steps then run in a fixed order: receipt, order label,
                                    // kitchen ticket, kitchen label, made printer, then the
                                    // kitchen display upload. Exceptions in this task do not reach
                                    // the catch below.
                                    var variables = WaiMaiHelper.BuilderBaiDuVariable(responseOrder.Item3.Data.OrderBody.OrderData.Shop.Name, responseOrder.Item3.Data, false);
                                    var result = WaiMaiHelper.PrinterTicket("百度外卖", variables);
                                    this.ShowToastNotify(this, String.Format("{0}", result.Item2));

                                    LOGGER.Info("百度外卖标签打印");
                                    LabelPrintHelper.PrintOrderLabel(order,true);
                                    LOGGER.Info("百度外卖执行厨打");
                                    ChuDaHelper.KitchenPrinter(order, true);
                                    ChuDaHelper.KitchenLabelPrinter(order, true);
                                    LOGGER.Info("百度外卖厨打标签成功");
                                    LOGGER.Info("百度外卖执行出品");
                                    ChuDaHelper.MadePrinter(order, true);
                                    LOGGER.Info("百度外卖通知厨显");
                                    UploadSCNewOrder.UploadNewOrder2SC4KDS(order);
                                });
                            }
                        }));
                    }
                    catch (Exception ex)
                    {
                        LOGGER.Error(ex, "美团接单异常");
                        this.ShowToastNotify(this, "百度外卖接单异常:" + ex.Message);
                    }

                    // Reloads the tab the user is on; Invoke is needed because this can run on
                    // DoHandQuery's worker.
                    switch (this.SelectType)
                    {
                        case 0:
                            this.Invoke(new Action(this.DoHandQuery));
                            return;
                        case 1:
                            this.Invoke(new Action(() => this.DoQuery(1, this.pagerControl2.RowsPerPage)));
                            return;
                    }
                }
            }
        }

        /// <summary>
        /// Reprints without storing: it fetches the order again on a worker, prints the receipt
        /// with true, then runs the same label, kitchen and display steps as a confirm.
        /// </summary>
        private void Item_OnPrint(object sender, BaiDuOrderEventArgs e)
        {
            Task.Factory.StartNew(() =>
            {
                string orderId = e.OrderId;

                var response = OtherWaiMaiUtils.BaiDuOrder(new BaiDuOrderRequest()
                {
                    StoreId = Global.Instance.BusinessPlanLog.StoreId,
                    OrderId = orderId
                });

                if (response != null && response.Item1)
                {
                    this.ShowToastNotify(this, "开始打印");
                    //打印(发给打印机)
                    var variables = WaiMaiHelper.BuilderBaiDuVariable(response.Item3.Data.OrderBody.OrderData.Shop.Name, response.Item3.Data,true);
                    var result = WaiMaiHelper.PrinterTicket("百度外卖", variables);

                    this.ShowToastNotify(this, String.Format("{0}", result.Item2));

                    OrderObject order = OtherWaiMaiApi.getOrderLocalBaiDu(response.Item3.Data);

                    LabelPrintHelper.PrintOrderLabel(order, true);
                    ChuDaHelper.KitchenPrinter(order, true);
                    ChuDaHelper.KitchenLabelPrinter(order, true);
                    ChuDaHelper.MadePrinter(order, true);
                    UploadSCNewOrder.UploadNewOrder2SC4KDS(order);
                }
            });
        }

        /// <summary>
        /// Loads one page of order history for the picker's date. It uses the same busy flag and
        /// clear-first pattern as DoHandQuery, but counts only orders with status 1 for the
        /// notification.
        /// </summary>
        private void DoQuery(int pageNum, int pageSize)
        {
            if (this.generalQuerying)
            {
                this.ShowToastNotify(this, "查询中.....");
                return;
            }

            this.generalQuerying = true;
            this.tableLayoutPanel2.Controls.Clear();
            Task.Factory.StartNew(() =>
            {
                try
                {
                BaiDuOrderListRequest request = new BaiDuOrderListRequest();
                String startOrderDate = this.dateInputPicker.Text;
                request.StoreId = Global.Instance.BusinessPlanLog.StoreId;
                request.PageNumber = pageNum;
                request.PageSize = pageSize;
                // The picker text follows its custom yyyy-MM-dd format.
                request.OrderDate = startOrderDate;
                request.Status = this.orderType;

                var response = OtherWaiMaiUtils.QueryBaiDuOrder(request);
                if (response != null && response.Item1)
                {
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }

                    this.Invoke(new Action(() =>
                    {
                        var paging = response.Item3;

                        List<BaiDuItem> orderItems = new List<BaiDuItem>();
                        int count = 0;
                        foreach (var data in paging.List)
                        {
                            // For example, five orders of which two have status 1 make sendNewView
                            // receive 2.
                            if (data.OrderBody.OrderData.OrderInfo.Status == 1)
                            {
                                count ++;
                            }
                            BaiDuItem orderItem = new BaiDuItem(data);
                            orderItem.OnConfirm += Item_OnConfirm;
                            orderItem.OnCancel += Item_OnCancel;
                            orderItem.OnOrderPrint += Item_OnPrint;
                            orderItems.Add(orderItem);
                        }

                        sendNewView(count);

                        if (orderItems.Count > 0)
                        {
                            this.tableLayoutPanel2.Controls.AddRange(orderItems.ToArray());
                            this.tableLayoutPanel2.AutoScrollPosition = new Point(0, 0);
                        }

                        // Pager state comes from the server reply, so RowsPerPage follows the page
                        // size the server reports.
                        pagerControl2.TotalPage = paging.PageCount;
                        pagerControl2.CurrentPage = paging.PageNumber;
                        pagerControl2.RecordCount = paging.TotalCount;
                        pagerControl2.RowsPerPage = paging.PageSize;
                    }));
                }
                }
                finally
                {
                    this.generalQuerying = false;
                }
            });
        }

        /// <summary>
        /// Always starts from page 1 with the pager's current page size.
        /// </summary>
        private void btn_query(object sender, EventArgs e)
        {
            this.DoQuery(1, this.pagerControl2.RowsPerPage);
        }

        /// <summary>
        /// Both radio buttons call this. The one being unchecked matches neither branch, so
        /// ConfirmType keeps its value and the same setting is saved again.
        /// </summary>
        private void cb_change_click(object sender, EventArgs e)
        {
            CheckBoxX cb = sender as CheckBoxX;
            string tag = cb.Tag as string;

            if ("开启".Equals(tag) && cb.Checked)
            {
                this.ConfirmType = 1;
            }

            if ("关闭".Equals(tag) && cb.Checked)
            {
                this.ConfirmType = 0;
            }

            // Each save builds a new Config with a fresh Id under group device and key
            // baidu_confirm_parameter; for example, turning auto-confirm on stores "1".
            POSV.Entity.Config config = new Entity.Config();
            config.Id = IdWorkerUtils.Instance.NextId();
            config.Group = "device";
            config.TenantId = Global.Instance.Authc.TenantId;
            config.Keys = "baidu_confirm_parameter";
            config.Values = String.Format("{0}", this.ConfirmType);
            try
            {
                using (var ds = Global.Instance.OpenDataBase)
                {
                    using (var tran = ds.GetTransaction())
                    {
                        ds.Save(config);
                        tran.Complete();
                    }
                }
                // Reloading the device group lets GlobalConfigBoolValue, and with it DoHandQuery's
                // auto-confirm, see the new value.
                Global.Instance.ReloadConfig("device");
                if (this.ConfirmType == 1)
                {
                    this.ShowToastNotify(this, "开启自动接单");
                }
                else
                {
                    this.ShowToastNotify(this, "关闭自动接单");
                }
            }
            catch (Exception ex)
            {
                // On failure the error is only logged; the radio buttons and ConfirmType keep
                // their new state.
                string title = "美团外卖参数更新异常";
                LOGGER.Error(ex, title);
            }
        }

        /// <summary>
        /// Publishes the count to the message center as a notify message for the Baidu menu tile,
        /// with the count sent as a string.
        /// </summary>
        public void sendNewView(int orderCount)
        {
            MsgEvent.Send("msgCenter", new MsgEntity()
            {
                Subject = "menutitle:notify",
                SubSubject = ModuleKeyCode.百度外卖.ToString(),
                Operate = MsgEntityOperate.发布,
                Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.百度外卖, MenuTileNotifyType.数量,
                                                                            String.Format("{0}", orderCount))
            });
        }

        /// <summary>
        /// Sets the picker to today or yesterday at midnight, then reloads history from page 1. For
        /// example, pressing yesterday at 14:30 selects the previous day at 00:00, and an unknown
        /// tag reloads with the current date.
        /// </summary>
        private void btn_time_Click(object sender, EventArgs e)
        {
            switch ((sender as ButtonX).Tag as string)
            {
                case "today":
                    // Formatting to yyyy-MM-dd and parsing back removes the time part.
                    this.dateInputPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "yesterday":
                    this.dateInputPicker.Value = DateTime.Parse(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
            }
            this.DoQuery(1, this.pagerControl2.RowsPerPage);
        }
    }
}
