using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using NPoco;
using DevComponents.DotNetBar;
using POSV.Component;
using POSV.Entity;
using POSV.Utils;
using System.Security.Cryptography;
using POSV.ShoppingCart;
using NLog;
using POSV.Printer;
using DevComponents.DotNetBar.Controls;
using POSV.Helper;
using System.Threading.Tasks;
using POSV.PayApi;
using System.Data;
using POSV.Card;
using POSV.Payment.UPay;
using POSV.Payment.FuYou.Result;
using POSV.Payment.DuoLaBao.Result;
using POSV.Payment.Saobei.Result;
using POSV.Payment.Saobei.Parameter;
using POSV.Entity.SSPay;
using System.Linq.Expressions;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Payment.CCB;

namespace POSV.Report
{
    /// <summary>
    /// 营业明细查询
    /// </summary>
    /// 
    public partial class SaleDetail : BusinessForm
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        
        public SaleDetail()
        {
            InitializeComponent();
            this.controlBox1.Text = "营业单据查询";
            // 不显示版本信息
            this.controlBox1.ShowApplicationVersion = false;
        }

        /// <summary>
        /// -1 selects all order types. cb_change_click sets the other values.
        /// </summary>
        public int orderType = -1;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }
            // The default range comes from the business plan's start and end times.
            this.startPicker.Value = DateTime.Parse(Global.Instance.BusinessPlan.StartTimeSimple);
            this.endPicker.Value = DateTime.Parse(Global.Instance.BusinessPlan.EndTimeSimple);

            // "全部" starts checked to match orderType -1.
            checkBoxX1.Checked = true;

            this.Focus();
            txtTradeNo.Focus();
            txtTradeNo.SelectAll();
            // The ticket number box gets focus so scanned or typed numbers go straight into it.
            ActiveControl = txtTradeNo;

            #region 初始化单据列表
            List<BusinessTicket> list = this.getBusTicketList(startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"), endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            salesListTable.PrimaryGrid.DataSource = list;
            #endregion
        }

        /// <summary>
        /// 获取单据数量列表
        /// </summary>
        /// <returns></returns>
        public List<BusinessTicket> getBusTicketList(string startTime, string endTime)
        {
            List<BusinessTicket> orderList = null;
            string tradeNo = StringUtils.GetString(txtTradeNo.Text);
            string orderNo = StringUtils.GetString(txtOrderNo.Text);

            try
            {
                using (Database db = Global.Instance.OpenDataBase)
                {
                    List<object> args = new List<object>();
                    StringBuilder sql = new StringBuilder();
                    sql.Append(" select * ");
                    sql.Append(" from pos_order ");
                    // Times are passed as "yyyy-MM-dd HH:mm:ss" strings, and both ends are
                    // inclusive.
                    sql.Append(" where finishDate >= @0 and finishDate <= @1");
                    args.Add(startTime);
                    args.Add(endTime);
                    if (tradeNo != null && !"".Equals(tradeNo))
                    {
                        // The placeholder index is args.Count, so optional filters number
                        // themselves after the two times. With both ticket and serial given, they
                        // become @2 and @3.
                        sql.Append(" and tradeNo like @" + args.Count + " ");
                        // The ticket number filter matches any part of the number. For example,
                        // "123" finds "A0012345".
                        args.Add("%" + tradeNo + "%");
                    }
                    // -1 means all order types. The value is an int, so it is written directly
                    // into the SQL.
                    if (orderType >= 0)
                    {
                        sql.Append(" and orderType = "+ orderType + " ");
                    }
                    if (!string.IsNullOrEmpty(orderNo))
                    {
                        // The serial number must match exactly, unlike the ticket number.
                        sql.Append(" and orderNo = @" + args.Count + " ");
                        args.Add(orderNo);
                    }
                    sql.Append(" order by finishDate desc");
                    String sqlNew = sql.ToString();
                    orderList = db.Query<BusinessTicket>(sqlNew, args.ToArray()).ToList();
                }
            }
            catch (Exception ex)
            {
                // On a query error the error is logged and the grid shows an empty list.
                this.LOGGER.Error(ex);
            }
            if (orderList == null) { orderList = new List<BusinessTicket>(); }

            foreach (BusinessTicket info in orderList) {

                // Both an original that has been refunded and its refund ticket carry OrgTradeNo,
                // so both are shown as Refund. This changes only the displayed status, not the
                // stored one.
                if (!string.IsNullOrEmpty(info.OrgTradeNo))
                {
                    info.OrderStatus = (int)ShoppingCart.OrderStatus.已退单;
                }
            }
            

            return orderList;
        }

        /// <summary>
        /// 获取指定单据订单明细列表（按序号排序）
        /// </summary>
        /// <param name="tradeNo"></param>
        /// <returns></returns>
        public List<OrderProduct> getOrderProductListByTradeNo(string tradeNo)
        {
            List<OrderProduct> orderList = null;
            try
            {
                using (Database db = Global.Instance.OpenDataBase)
                {
                    StringBuilder sql = new StringBuilder();
                    sql.Append(" select * ");
                    sql.Append(" from pos_order_item ");
                    sql.Append(" where tradeNo = @0 ");
                    // Item lines come back ordered by their serial number, not by insertion.
                    sql.Append(" order by orderNo ");
                    String sqlNew = sql.ToString();
                    orderList = db.Query<OrderProduct>(sqlNew, tradeNo).ToList();
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex);
            }
            if (orderList == null) { orderList = new List<OrderProduct>(); }

            return orderList;
        }

        /// <summary>
        /// 根据订单支付列表
        /// </summary>
        /// <param name="tradeNo"></param>
        /// <returns></returns>
        public List<OrderPay> getOrderPayListByTradeNo(string tradeNo)
        {
            List<OrderPay> payList = null;
            try
            {
                using (Database db = Global.Instance.OpenDataBase)
                {
                    StringBuilder sql = new StringBuilder();
                    sql.Append(" select * ");
                    sql.Append(" from pos_order_pay ");
                    sql.Append(" where tradeNo = @0 ");
                    
                    String sqlNew = sql.ToString();
                    payList = db.Query<OrderPay>(sqlNew, tradeNo).ToList();
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex);
            }
            if (payList == null) { payList = new List<OrderPay>(); }

            return payList;
        }

        /// <summary>
        /// 根据订单明细获取做法
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public List<OrderMake> getOrderMakeListByItemId(string itemId)
        {
            List<OrderMake> payList = null;
            try
            {
                using (Database db = Global.Instance.OpenDataBase)
                {
                    StringBuilder sql = new StringBuilder();
                    sql.Append(" select * ");
                    sql.Append(" from pos_order_item_make ");
                    sql.Append(" where itemId = @0 ");

                    String sqlNew = sql.ToString();
                    payList = db.Query<OrderMake>(sqlNew, itemId).ToList();
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex);
            }
            if (payList == null) { payList = new List<OrderMake>(); }

            return payList;
        }

        /// <summary>
        /// This returns promotion rows for a whole order, selected by orderId.
        /// </summary>
        public List<OrderInfo> getOrderInfoListByItemId(string orderId)
        {
            List<OrderInfo> payList = null;
            try
            {
                using (Database db = Global.Instance.OpenDataBase)
                {
                    StringBuilder sql = new StringBuilder();
                    sql.Append(" select * ");
                    sql.Append(" from pos_order_item_promotion ");
                    sql.Append(" where orderId = @0 ");

                    String sqlNew = sql.ToString();
                    payList = db.Query<OrderInfo>(sqlNew, orderId).ToList();
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex);
            }
            if (payList == null) { payList = new List<OrderInfo>(); }

            return payList;
        }


        #region 页面操作事件
        /// <summary>
        /// 控制框关闭按钮事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void OnControlBoxCloseClick(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }

        private void OnCloseTouchClick(object sender, EventArgs e)
        {
            // Closing also closes the owner form, so this screen never returns to the screen that
            // opened it.
            if (Owner != null)
            {
                Owner.Close(); //关闭父窗体
            }
            this.Close();
        }

        private void OnTicketRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            GridPanel panel = e.GridPanel;

            if (e.NewActiveRow != null)
            {
                // Both detail grids are cleared first so they never show lines from the previously
                // selected ticket.
                productListTable.PrimaryGrid.Rows.Clear();
                payListTable.PrimaryGrid.Rows.Clear();
                GridRow row = e.NewActiveRow as GridRow;
                panel.SetSelected(e.NewActiveRow, false);
                panel.SetActiveRow(e.NewActiveRow);
                // Cells are looked up by the grid column Name "busNo", which is bound to TradeNo.
                // Renaming the column breaks the lookup here, in the refund path and in the
                // reprint path.
                string tradeNo = row.Cells["busNo"].Value.ToString();

                List<OrderProduct> orderProductList = getOrderProductListByTradeNo(tradeNo);
                productListTable.PrimaryGrid.DataSource = orderProductList;

                List<OrderPay> orderPayList = this.getOrderPayListByTradeNo(tradeNo);
                payListTable.PrimaryGrid.DataSource = orderPayList;
            }
            else
            {
                productListTable.PrimaryGrid.Rows.Clear();
                payListTable.PrimaryGrid.Rows.Clear();
            }
        }

        /// <summary>
        /// 订单明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOrderRowActivated(object sender, GridRowActivatedEventArgs e)
        {
            GridPanel panel = e.GridPanel;
            if (e.NewActiveRow != null)
            {
                productMakeListTable.PrimaryGrid.Rows.Clear();

                GridRow row = e.NewActiveRow as GridRow;
                panel.SetSelected(e.NewActiveRow, false);
                panel.SetActiveRow(e.NewActiveRow);
                // "itemId" is the hidden column bound to the item's Id.
                string itemId = row.Cells["itemId"].Value.ToString();
                List<OrderMake> orderMakeList = this.getOrderMakeListByItemId(itemId);
                productMakeListTable.PrimaryGrid.DataSource = orderMakeList;
            }
            else
            {
                productMakeListTable.PrimaryGrid.Rows.Clear();
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.OnCloseTouchClick(sender, e);
        }

        private void btn_time_Click(object sender, EventArgs e)
        {
            // The button Tag must be a ReportQuickDate member name, such as 今天 or 上月. Enum.Parse
            // throws for any other text.
            string key = (sender as DevComponents.DotNetBar.ButtonX).Tag as string;
            Tuple<DateTime, DateTime> calDate = DateTimeUtils.CalculateBusinessPlanDate((ReportQuickDate)Enum.Parse(
                    typeof(ReportQuickDate), key), startPicker.Value, endPicker.Value);

            startPicker.Value = calDate.Item1;
            endPicker.Value = calDate.Item2;

            //单据列表数据查询
            List<BusinessTicket> list = getBusTicketList(startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"), endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            salesListTable.PrimaryGrid.DataSource = list;

        }
        
        private void btn_query_Click(object sender, EventArgs e)
        {
            QueryTicket();
        }

        public void QueryTicket()
        {
            List<BusinessTicket> list = getBusTicketList(startPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"), endPicker.Value.ToString("yyyy-MM-dd HH:mm:ss"));
            salesListTable.PrimaryGrid.DataSource = list;
        }
        /// <summary>
        /// 退单前检查，选中单据以后，点击退单按钮弹框，选中原因退单
        /// </summary>
        /// <returns></returns>
        private void RefundOrderCheck()
        {
            GridPanel panel = this.salesListTable.PrimaryGrid;

            if (panel.ActiveRow == null)
            {
                this.ShowToastNotify(this, "请选择要操作的单据");
                return;
            }

            // 添加练习模式限制操作
            if (Global.Instance.IsStudyMode())
            {
                this.ShowToastNotify(this, "练习模式不能退单！");
                return;
            }

            var activeRow = panel.ActiveRow as GridRow;
            string tradeNo = activeRow.Cells["busNo"].Value.ToString();

            //如果允许退单只能退当天单据控制开启退单只能退当天的单据
            if (!Global.Instance.GlobalConfigBoolValue("CashierAllowBackPayHistory", true))
            {
                // The ticket's FinishDate is compared by calendar date against the machine clock,
                // not the business day. For example, a ticket finished at 23:50 is refused at
                // 00:10 the next day.
                string ticketDate = DateTime.Parse(activeRow.Cells["finishDate"].Value.ToString()).ToString("yyyy-MM-dd");
                string currentDate = DateTime.Now.ToString("yyyy-MM-dd");
                if (!ticketDate.Equals(currentDate))
                {
                    this.ShowToastNotify(this, "只能退款当日单据！");
                    return;
                }
            }

            // 服务器端启用了会员退单限制，使用电子卡券的订单无法退单
            if (Global.Instance.GlobalConfigBoolValue("CashierAllowMemberBackTicket", false))
            {
                //获取订单信息
                OrderObject orderObject = OrderUtils.getOrderObjectByTranNo(tradeNo);

                bool isCouponForPay = false;
                if (orderObject.Promotions != null)
                {
                    // Order-level Recharge and Recharge2 promotions and item-level ProductCoupon
                    // promotions each count as coupon use and block the refund.
                    List<PromotionOrder> promotionlist = orderObject.Promotions
                            .FindAll(x => x.PromotionType == ShoppingCart.PromotionType.电子代金券 || x.PromotionType == ShoppingCart.PromotionType.电子折扣券).ToList();
                    if (promotionlist.Count > 0)
                        isCouponForPay = true;
                }
                if (orderObject.Items != null)
                {
                    foreach (OrderItem item in orderObject.Items)
                    {
                        if (item.Promotions != null)
                        {
                            List<PromotionItem> promotionList = item.Promotions
                                .FindAll(x => x.PromotionType == PromotionType.商品优惠券).ToList();
                            if (promotionList.Count > 0)
                                isCouponForPay = true;
                        }
                    }
                }
                
                if (isCouponForPay)
                {
                    var msgForm = new DialogForm("退款提醒", "该订单使用了电子卡券,不允许退单!",
                           MessageBoxIcon.Warning, MessageBoxButtons.OK);
                    msgForm.TopLevel = true;
                    msgForm.ShowDialog(this);
                    return;
                }
                
            }
            // The refund starts only after a cause is accepted in this form. args.Data carries the
            // chosen cause, which is stored in RefundCause.
            RefundCauseSelectForm refundCauseForm = new RefundCauseSelectForm();

            refundCauseForm.AcceptButtonClick += (o, args) => {
                RefundOrder(tradeNo, args.Data.ToString());
            };

            // The cause form is shown without blocking, so RefundOrderCheck returns before the
            // refund starts.
            var rcForm = new TransparentForm(this, refundCauseForm);
            rcForm.Show(this);
        }

        private void RefundOrder(string tradeNo, string refundCause) { 
        
            // The refund runs off the UI thread because channel calls can block for minutes. The
            // continuation also runs off the UI thread, so dialogs and the grid refresh go through
            // Invoke.
            Task.Factory.StartNew<Tuple<bool, string>>(() => {
                return DoRefund(tradeNo, refundCause);
            }).ContinueWith((task) =>
            {
                // A faulted task is only logged. The cashier sees no message in that case.
                if (task.IsFaulted)
                {
                    this.LOGGER.Error(task.Exception.GetBaseException());
                }
                else
                {
                    if (!task.Result.Item1)
                    {
                        this.ShowToastNotify(this, "退款失败!");
                        this.LOGGER.Info("退单失败！[{0}]", task.Result.Item2);
                        // The form may have been closed while the refund ran. Invoke needs a live
                        // handle, so a closed form just skips the dialog.
                        if (this.IsDisposed || !this.IsHandleCreated) { return; }
                        this.Invoke(new Action(() =>
                        {
                            var msgForm = new DialogForm("退款提醒", "退款失败!" + task.Result.Item2,
                                MessageBoxIcon.Warning, MessageBoxButtons.OK);
                            msgForm.TopLevel = true;
                            msgForm.ShowDialog(this);
                        }));
                    }
                    else
                    {
                        this.ShowToastNotify(this, "退单成功！");
                        this.LOGGER.Info("退单交易完成");

                        if (this.IsDisposed || !this.IsHandleCreated) { return; }
                        this.Invoke(new Action(() =>
                        {
                            var msgForm = new DialogForm("退款提醒", "退款成功（金额原路退回）!", MessageBoxIcon.Warning, MessageBoxButtons.OK);
                            msgForm.TopLevel = true;
                            msgForm.ShowDialog(this);
                            // The list is requeried so the new refund ticket and the original's
                            // refunded state show up.
                            QueryTicket();
                        })); 
                    }
                }
            });
        }

        /// <summary>
        /// 退单方法
        /// </summary>
        /// <returns></returns> 
        #region 新退单方法
        private Tuple<bool, string> DoRefund(string tradeNo, string refundCause)
        {
            try {
                //获取订单信息
                OrderObject orderObject = ShoppingCart.OrderUtils.getOrderObjectByTranNo(tradeNo);
                if (orderObject != null)
                {
                    // Both the refund ticket and an already refunded original carry OrgTradeNo, so
                    // either one is refused here.
                    if (orderObject.OrgTradeNo != null && !"".Equals(orderObject.OrgTradeNo))
                    {
                        return new Tuple<bool, string>(false, "订单已完全退单");
                    }

                    // These four order types are refused before any copy or channel call is made.
                    if (OrderType.微信点餐.Equals(orderObject.OrderType)
                        || OrderType.饿了么.Equals(orderObject.OrderType)
                        || OrderType.美团外卖.Equals(orderObject.OrderType)
                        || OrderType.百度外卖.Equals(orderObject.OrderType))
                    {
                        return new Tuple<bool, string>(false, "只有 堂食、外带、餐桌 模式的单据的才能在此退单");
                    }
                    else if (OrderType.电话外卖.Equals(orderObject.OrderType)
                            && orderObject.Delivery != null
                            && orderObject.Delivery.Status == 2)
                    {
                        return new Tuple<bool, string>(false, "电话外卖已交单，退款失败！");
                    }

                    // The copy becomes the refund ticket. The original stays unchanged so every
                    // amount can be negated from its values and it can be linked and updated at
                    // the end.
                    OrderObject orderObjectCopy = ObjectUtils.Copy<OrderObject>(orderObject);

                    //确定退单生成订单信息
                    string nowStr = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    orderObjectCopy.Id = IdWorkerUtils.Instance.NextId();
                    orderObjectCopy.WorkerNo = Global.Instance.Worker.No;
                    orderObjectCopy.WorkerName = Global.Instance.Worker.Name;
                    orderObjectCopy.SaleDate = nowStr;
                    orderObjectCopy.ShiftName = Global.Instance.BusinessPlanLog.Name;
                    orderObjectCopy.ShiftNo = Global.Instance.BusinessPlanLog.No;
                    orderObjectCopy.OrderStatus = ShoppingCart.OrderStatus.已退单;
                    orderObjectCopy.CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    orderObjectCopy.CreateUser = Global.Instance.Worker.Name;

                    string[] weekDays = new string[] { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
                    // DayOfWeek.ToString("d") gives the numeric value with Sunday as 0, matching
                    // the array order. For example, Wednesday gives "3", which selects 星期三.
                    string weeker = weekDays[System.Convert.ToInt32(DateTime.Now.DayOfWeek.ToString("d"))].ToString();
                    orderObjectCopy.Weeker = weeker;
                    orderObjectCopy.Weather = string.Empty;
                    orderObjectCopy.ObjectId = ObjectId.GenerateNewStringId();
                    // A ticket number is obtained before any channel call. If this fails, no money
                    // has moved yet.
                    Tuple<bool, string, string> generateTicketNoTuple = OrderUtils.Instance.GenerateTicketNoEx(4);
                    if (generateTicketNoTuple.Item1)
                    {
                        orderObjectCopy.TradeNo = generateTicketNoTuple.Item3;
                    }
                    else
                    {
                        return new Tuple<bool, string>(false, "生成票号失败，退款失败！");
                    }

                    orderObjectCopy.FinishDate = nowStr;

                    // Every amount becomes its negative, e.g. Amount 58.50 becomes -58.50 and a
                    // MalingAmount of 0.50 becomes -0.50. Zero stays zero.
                    orderObjectCopy.Amount = Decimal.Zero - orderObject.Amount;
                    orderObjectCopy.DiscountAmount = Decimal.Zero - orderObject.DiscountAmount;
                    orderObjectCopy.ReceivableAmount = Decimal.Zero - orderObject.ReceivableAmount;
                    orderObjectCopy.PaidAmount = Decimal.Zero - orderObject.PaidAmount;
                    orderObjectCopy.ReceivedAmount = Decimal.Zero - orderObject.ReceivedAmount;
                    orderObjectCopy.MalingAmount = Decimal.Zero - orderObject.MalingAmount;
                    orderObjectCopy.ChangeAmount = Decimal.Zero - orderObject.ChangeAmount;
                    orderObjectCopy.InvoicedAmount = Decimal.Zero - orderObject.InvoicedAmount;
                    orderObjectCopy.SyncStatus = 0;
                    orderObjectCopy.PrintStatus = ShoppingCart.OrderPrintStatus.不打印;
                    orderObjectCopy.AddPoint = Decimal.Zero - orderObject.AddPoint;
                    orderObjectCopy.UploadStatus = 0;
                    orderObjectCopy.UploadMessage = "";
                    orderObjectCopy.TicketId = "";
                    // The refund ticket points back to the original. The original gets the reverse
                    // link once the refund ticket is saved.
                    orderObjectCopy.OrgTradeNo = orderObject.TradeNo;

                    orderObjectCopy.RefundCause = refundCause;

                    // For deliveries the original is also marked Cancelled and Unpaid, and its
                    // sync state is reset. These changes reach the database only through the later
                    // update of the original.
                    if (OrderType.电话外卖.Equals(orderObjectCopy.OrderType))
                    {
                        orderObject.OrderStatus = ShoppingCart.OrderStatus.已取消;
                        orderObject.PaymentStatus = OrderPaymentStatus.未付款;
                        orderObject.SyncStatus = 0;
                        orderObject.UploadErrors = 0;
                        OrderDelivery delivery = orderObjectCopy.Delivery;
                        if (delivery != null)
                        {
                            delivery.Id = IdWorkerUtils.Instance.NextId();
                            delivery.OrderId = orderObjectCopy.Id;
                            delivery.TradeNo = orderObjectCopy.TradeNo;
                            delivery.ShiftNo = Global.Instance.BusinessPlanLog.No;
                            delivery.ShiftName = Global.Instance.BusinessPlanLog.Name;
                            delivery.Status = 2; // 0：预订单，1待送单，2已交单
                            // Only a delivery that already had a send time gets it moved to now.
                            // An empty SendDate stays empty.
                            if (!string.IsNullOrEmpty(delivery.SendDate))
                            {
                                delivery.SendDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            delivery.SettlementDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                        }
                    }

                    foreach (ShoppingCart.PromotionOrder item in orderObjectCopy.Promotions)
                    {
                        item.Id = IdWorkerUtils.Instance.NextId();
                        item.OrderId = orderObjectCopy.Id;
                        item.TradeNo = orderObjectCopy.TradeNo;
                        item.Amount = Decimal.Zero - item.Amount;
                        item.DiscountAmount = Decimal.Zero - item.DiscountAmount;
                        item.ReceivableAmount = Decimal.Zero - item.ReceivableAmount;
                        item.FinishDate = nowStr;
                    }

                    foreach (ShoppingCart.OrderItem item in orderObjectCopy.Items)
                    {
                        item.Id = IdWorkerUtils.Instance.NextId();
                        item.OrderId = orderObjectCopy.Id;
                        item.TradeNo = orderObjectCopy.TradeNo;
                        // Each item's Promotions and Flavors lists are enumerated directly, so
                        // both must be non-null. A null list throws, and the refund ends as
                        // "退单发生异常".
                        foreach (ShoppingCart.PromotionItem orderpItem in item.Promotions)
                        {
                            orderpItem.Id = IdWorkerUtils.Instance.NextId();
                            orderpItem.OrderId = orderObjectCopy.Id;
                            orderpItem.ItemId = item.Id;
                            orderpItem.TradeNo = orderObjectCopy.TradeNo;
                            orderpItem.Amount = Decimal.Zero - orderpItem.Amount;
                            orderpItem.DiscountAmount = Decimal.Zero - orderpItem.DiscountAmount;
                            orderpItem.ReceivableAmount = Decimal.Zero - orderpItem.ReceivableAmount;
                            orderpItem.FinishDate = nowStr;

                            // A RelationId of "0" is stored as empty on the refund rows. Any other
                            // value is kept.
                            orderpItem.RelationId = orderpItem.RelationId == "0" ? string.Empty : orderpItem.RelationId;
                        }

                        foreach (ShoppingCart.FlavorItem flavorItem in item.Flavors)
                        {
                            flavorItem.Id = IdWorkerUtils.Instance.NextId();
                            flavorItem.OrderId = orderObjectCopy.Id;
                            flavorItem.ItemId = item.Id;
                            flavorItem.TradeNo = orderObjectCopy.TradeNo;
                            // RefundQuantity must take Quantity before Quantity is zeroed. For
                            // example, a quantity of 2 becomes RefundQuantity 2 and Quantity 0.
                            flavorItem.RefundQuantity = flavorItem.Quantity;
                            flavorItem.Amount = Decimal.Zero - flavorItem.Amount;
                            flavorItem.Quantity = decimal.Zero;
                            flavorItem.DiscountAmount = Decimal.Zero - flavorItem.DiscountAmount;
                            flavorItem.FinishDate = nowStr;
                            flavorItem.isBackTicket = true;
                        }

                        // The same order rule applies: copy the quantity into RefundQuantity
                        // first, then zero it.
                        item.RefundQuantity = item.Quantity;
                        item.Quantity = decimal.Zero;
                        item.Amount = Decimal.Zero - item.Amount;
                        item.FlavorAmount = Decimal.Zero - item.FlavorAmount;
                        item.FlavorDiscountAmount = Decimal.Zero - item.FlavorDiscountAmount;
                        item.FlavorReceivableAmount = Decimal.Zero - item.FlavorReceivableAmount;
                        item.TotalAmonut = Decimal.Zero - item.TotalAmonut;
                        item.SuitAddPrice = Decimal.Zero - item.SuitAddPrice;
                        item.SuitAmount = Decimal.Zero - item.SuitAmount;
                        item.SaleDate = nowStr;
                        // Kitchen progress counters start at zero on the refund ticket instead of
                        // being copied from the original.
                        item.ChudaQty = 0;
                        item.ChupinQty = 0;
                        item.ChuxianQty = 0;
                        item.KdsChupinQty = 0;
                        item.FinishDate = nowStr;
                    }

                    // Each pay line is refunded at its channel before its own fields are rewritten
                    // below. The channel calls need the original positive Amount, OutTradeNo and
                    // TradeVoucherNo, so the renumbering and negation must stay after this switch.
                    // A failed call returns at once. Channels already called for earlier pay lines
                    // are not reversed here, and nothing is saved.
                    foreach (ShoppingCart.PayItem item in orderObjectCopy.Pays)
                    {
                        // Pay codes other than "02", "04" and "05" make no remote call. Those
                        // lines are only renumbered and negated below.
                        string payWay = item.No;
                        switch (payWay)
                        {
                            case "02":
                                this.ShowToastNotify(this, "正在进行会员卡退款...请勿关闭！", 30000);
                                // The card cancel is keyed by the original ticket number, with the
                                // new refund ticket number as TicketNo. The same request shape is
                                // used for the points-only cancel further down.
                                Tuple<bool, string, CardTradeCancelResponse> cardTuple = CardUtils.CardTradeCancel(new CardTradeCancelRequest
                                {
                                    TradeNo = orderObject.TradeNo,
                                    TicketNo = orderObjectCopy.TradeNo,
                                    Reason = "正常退款",
                                    ShopNo = Global.Instance.Authc.StoreNo,
                                    WorkerNo = Global.Instance.Worker.No,
                                    PosNo = Global.Instance.Authc.PosNo
                                });
                                if (cardTuple.Item1)
                                {
                                    // This exact reply counts as success for a card trade that was
                                    // already cancelled. The break leaves the switch before RefNo
                                    // and the point fields are copied. The pay line is still
                                    // renumbered and negated below.
                                    if (cardTuple.Item2 == "0061此单已撤销")
                                    {
                                        item.Memo = "0061此单已撤销（重复退单的结果）";
                                        break;
                                    }

                                }
                                else
                                {
                                    return new Tuple<bool, string>(false, cardTuple.Item2);
                                }


                                CardTradeCancelResponse cancelReponse = cardTuple.Item3;
                                item.TradeVoucherNo = cancelReponse.RefNo;
                                // Point fields come from the card service's cancel reply rather
                                // than from negating the original. The later points-only cancel is
                                // skipped whenever a "02" line exists, so this is the only place
                                // points are reversed for card-paid tickets.
                                orderObjectCopy.PrePoint = cancelReponse.PreTotalPoint;
                                orderObjectCopy.AddPoint = Decimal.Zero - cancelReponse.TotalPoint;
                                orderObjectCopy.AftPoint = cancelReponse.AftTotalPoint;

                                // Balances are matched back to the copy's pay lines by CardNo.
                                // Find returns the first match, so two pay lines with the same
                                // card number both update only the first one.
                                foreach (CardTradeCancelResult cancelItem in cancelReponse.CardList)
                                {
                                    ShoppingCart.PayItem p1 = orderObjectCopy.Pays.Find(x => x.CardNo == cancelItem.CardNo);
                                    if (p1 != null)
                                    {
                                        p1.CardAftAmount = cancelItem.AftAmount;
                                        p1.CardBeforeBalance = cancelItem.PreAmount;
                                    }
                                }
                                break;
                            // The "04" branch routes every channel to its Alipay variant:
                            // AlipayApi, "ALIPAY" for Fuyou, and umszj.channel.alipay for Upay.
                            case "04":
                                this.ShowToastNotify(this, "正在进行支付宝退款...请勿关闭！", 30000);
                                switch (item.PayChannel)
                                {
                                    case PayChannelEnum.原生支付:
                                        Tuple<bool, string> tpi = AlipayApi.RefundAndQuery(AccountTypeEnum.SELF, item.OutTradeNo, item.Amount, orderObjectCopy.TradeNo, "正常退款", 60);
                                        if (!tpi.Item1)
                                        {
                                            return new Tuple<bool, string>(false, tpi.Item2);
                                        }
                                        break;
                                    case PayChannelEnum.付呗支付:
                                        // Missing keys in the channel parameters become empty
                                        // strings rather than failing here. The channel call then
                                        // receives them as they are.
                                        Tuple<bool, string, Dictionary<string, string>> fubeiTuple = FubeiApi.GetFubeiParameter(AccountTypeEnum.STORE);
                                        string appId_fb;
                                        string appSecret_fb;
                                        if (fubeiTuple.Item1)
                                        {
                                            Dictionary<string, string> fubeiParameter = fubeiTuple.Item3;
                                            appId_fb = fubeiParameter.ContainsKey("appId") ? fubeiParameter["appId"].ToString() : "";
                                            appSecret_fb = fubeiParameter.ContainsKey("appSecret") ? fubeiParameter["appSecret"].ToString() : "";
                                            string fubeiStoreId = fubeiParameter.ContainsKey("storeId") ? fubeiParameter["storeId"].ToString() : "";
                                            String fubeiUrl = fubeiParameter.ContainsKey("url") ? fubeiParameter["url"].ToString() : "";
                                            Tuple<bool, string> tfb = FubeiApi.RefundAndQuery(fubeiUrl, appId_fb, appSecret_fb, item.OutTradeNo, orderObjectCopy.TradeNo);
                                            if (!tfb.Item1)
                                            {
                                                return new Tuple<bool, string>(false, tfb.Item2);
                                            }
                                            else
                                            {
                                                // Fubei can report a trade that was already fully
                                                // refunded. That exact text is kept as the pay
                                                // line's memo and treated as success.
                                                if (tfb.Item2 == "该订单已全额退款, 请调用查询接口")
                                                {
                                                    item.Memo = "付呗返回:该订单已全额退款, 请调用查询接口";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            return new Tuple<bool, string>(false, fubeiTuple.Item2);
                                        }
                                        break;
                                    case PayChannelEnum.嗖嗖支付:
                                        Tuple<bool, string, Dictionary<string, string>> sspayTuple = SSPayApi.GetSSPayParameter(AccountTypeEnum.SELF);
                                        string sypay_appid, sspay_appKey;
                                        if (sspayTuple.Item1)
                                        {
                                            Dictionary<string, string> sspayParameter = sspayTuple.Item3;
                                            sypay_appid = sspayParameter.ContainsKey("appId") ? sspayParameter["appId"].ToString() : "";
                                            sspay_appKey = sspayParameter.ContainsKey("appKey") ? sspayParameter["appKey"].ToString() : "";
                                            String url = sspayParameter.ContainsKey("url") ? sspayParameter["url"].ToString() : "";
                                            Tuple<bool, string, SSRefundResponse> result = SSPayApi.Refund(url, sypay_appid, sspay_appKey,
                                            item.OutTradeNo, null, item.Amount);
                                            // For SSPay, Item1 only says the call went through.
                                            // The refund itself succeeded only when Result.Code is
                                            // "SUCCESS". The one non-SUCCESS case accepted is the
                                            // "订单已全额退款" reply, which is recorded in Memo. Its
                                            // break leaves only the channel switch.
                                            if (result.Item1)
                                            {
                                                if (result.Item3.ResponseObject.Result.Code != "SUCCESS")
                                                {
                                                    if (result.Item3.ResponseObject.Result.Info == "订单已全额退款")
                                                    {
                                                        item.Memo = "嗖嗖:订单已全额退款";
                                                        break;
                                                    }
                                                    return new Tuple<bool, string>(false, result.Item3.ResponseObject.Result.Info);
                                                }
                                            }
                                            else
                                            {
                                                return new Tuple<bool, string>(false, result.Item2);
                                            }
                                        }
                                        else
                                        {
                                            return new Tuple<bool, string>(false, sspayTuple.Item2);
                                        }
                                        break;
                                    case PayChannelEnum.建行支付:
                                        Tuple<bool, string, Dictionary<string, string>> ccbTuple = CCBApi.GetCCBParameter(AccountTypeEnum.STORE);
                                        String gateway;
                                        String secretKey;
                                        String merchantId;
                                        String posId;
                                        String branchId;
                                        if (ccbTuple.Item1)
                                        {
                                            Dictionary<string, string> ccbParameter = ccbTuple.Item3;
                                            gateway = ccbParameter.ContainsKey("gateway") ? ccbParameter["gateway"].ToString() : "";
                                            secretKey = ccbParameter.ContainsKey("secretKey") ? ccbParameter["secretKey"].ToString() : "";
                                            merchantId = ccbParameter.ContainsKey("merchantId") ? ccbParameter["merchantId"].ToString() : "";
                                            posId = ccbParameter.ContainsKey("posId") ? ccbParameter["posId"].ToString() : "";
                                            branchId = ccbParameter.ContainsKey("branchId") ? ccbParameter["branchId"].ToString() : "";

                                            // REQUEST_SN needs the original TradeNo to have at
                                            // least 16 characters. Shorter values throw
                                            // ArgumentOutOfRangeException, which ends as "退单发生异常".
                                            // Example: TradeNo "AB12345678901234XY" with OrderNo
                                            // "7" gives "12345678901234" + "7" =
                                            // "123456789012347".
                                            PAY104Request pay104 = new PAY104Request
                                            {
                                                REQUEST_SN = orderObject.TradeNo.Substring(2, 14) + orderObject.OrderNo,
                                                CUST_ID = "YOUR_CCB_CUST_ID",
                                                USER_ID = "001",
                                                PASSWORD = "YOUR_CCB_PASSWORD",
                                                TX_CODE = "5W1024",
                                                Mrch_No = merchantId,
                                                MONEY = string.Format("{0}", item.Amount),
                                                ORDER = item.TradeVoucherNo,
                                                REFUND_CODE = string.Format("{0}_{1}", Global.Instance.Authc.StoreNo, orderObjectCopy.TradeNo)
                                            };
                                            PAY104Response response = CCBUtils.PosPay104(pay104);
                                            System.Console.WriteLine(response);
                                            // Only RETURN_CODE "000000" is success. Any other code
                                            // aborts the refund with RETURN_MSG.
                                            if (!response.RETURN_CODE.Equals("000000"))
                                            {
                                                return new Tuple<bool, string>(false, response.RETURN_MSG);
                                            }
                                            else
                                            {
                                                item.Memo = "建行:该订单已全额退款,";
                                            }
                                        }
                                        else
                                        {
                                            return new Tuple<bool, string>(false, ccbTuple.Item2);
                                        }
                                        break;
                                    case PayChannelEnum.富有支付:
                                        Tuple<bool, string, Dictionary<string, string>> fuyouTuple = FuYouApi.GetDLBParameter(AccountTypeEnum.STORE);
                                        string fuyou_publicKey;
                                        string fuyou_privateKey;
                                        string fuyou_ins_cd;
                                        string fuyou_mchnt_cd;
                                        string fuyou_store_id;
                                        if (fuyouTuple.Item1)
                                        {
                                            Dictionary<string, string> fuyouParameter = fuyouTuple.Item3;
                                            fuyou_publicKey = fuyouParameter.ContainsKey("publicKey") ? fuyouParameter["publicKey"].ToString() : "";
                                            fuyou_privateKey = fuyouParameter.ContainsKey("privateKey") ? fuyouParameter["privateKey"].ToString() : "";
                                            fuyou_ins_cd = fuyouParameter.ContainsKey("ins_cd") ? fuyouParameter["ins_cd"].ToString() : "";
                                            fuyou_mchnt_cd = fuyouParameter.ContainsKey("mchnt_cd") ? fuyouParameter["mchnt_cd"].ToString() : "";
                                            // This value is built from the store number and the
                                            // original ticket number, and the underscore is
                                            // removed before sending. For example, "S01" and "123"
                                            // give "S01_123", which is sent as "S01123". Duolabao,
                                            // Upay and Saobei build theirs the same way.
                                            fuyou_store_id = string.Format("{0}_{1}", Global.Instance.Authc.StoreNo,orderObject.TradeNo);
                                            // The "04" branch sends "ALIPAY" here. The "05" branch
                                            // sends "WECHAT".
                                            Tuple<bool, string, FuyouRefundResult> result = FuYouApi.Refund(fuyou_publicKey, fuyou_privateKey,
                                                fuyou_ins_cd, fuyou_mchnt_cd, Global.Instance.Authc.StoreNo, Global.Instance.Authc.PosNo, fuyou_store_id.Replace("_", ""), "ALIPAY", orderObjectCopy.TradeNo, item.Amount);

                                            // Success is decided only by Result_code "000000".
                                            // Item1 is not consulted, and Item3 must not be null.
                                            if (!"000000".Equals(result.Item3.Result_code))
                                            {
                                                return new Tuple<bool, string>(false, result.Item3.Result_msg);
                                            }
                                            else
                                            {
                                                item.Memo = "富有支付:该订单已全额退款,";
                                            }
                                        }
                                        else
                                        {
                                            return new Tuple<bool, string>(false, fuyouTuple.Item2);
                                        }
                                        break;
                                    case PayChannelEnum.哆啦宝:
                                        Tuple<bool, string, Dictionary<string, string>> duolabaoTuple = DuoLaBaoApi.GetDLBParameter(AccountTypeEnum.STORE);
                                        string duolabao_accessKey;
                                        string duolabao_secretKey;
                                        string duolabao_agentNum;
                                        string duolabao_customerNum;
                                        string duolabao_machineNum;
                                        String duolabao_shopNum;
                                        String duolabao_storeId;
                                        if (duolabaoTuple.Item1)
                                        {
                                            Dictionary<string, string> duolabaoParameter = duolabaoTuple.Item3;
                                            duolabao_accessKey = duolabaoParameter.ContainsKey("accessKey") ? duolabaoParameter["accessKey"].ToString() : "";
                                            duolabao_secretKey = duolabaoParameter.ContainsKey("secretKey") ? duolabaoParameter["secretKey"].ToString() : "";
                                            duolabao_agentNum = duolabaoParameter.ContainsKey("agentNum") ? duolabaoParameter["agentNum"].ToString() : "";
                                            duolabao_customerNum = duolabaoParameter.ContainsKey("customerNum") ? duolabaoParameter["customerNum"].ToString() : "";
                                            duolabao_machineNum = duolabaoParameter.ContainsKey("machineNum") ? duolabaoParameter["machineNum"].ToString() : "";
                                            duolabao_shopNum = duolabaoParameter.ContainsKey("shopNum") ? duolabaoParameter["shopNum"].ToString() : "";
                                            duolabao_storeId = string.Format("{0}_{1}", Global.Instance.Authc.StoreNo, orderObject.TradeNo);
                                            Tuple<bool, string, DuoLaBaoOrderRefundResult> result = DuoLaBaoApi.Refund(duolabao_accessKey, duolabao_secretKey, duolabao_agentNum,
                                                duolabao_customerNum, duolabao_shopNum , duolabao_storeId.Replace("_",""));
                                            // Only Result "success" counts as refunded. Otherwise
                                            // the error message is taken from Result.Error.
                                            if (!"success".Equals(result.Item3.Result))
                                            {
                                                return new Tuple<bool, string>(false, result.Item3.Error.ErrorMsg);
                                            }
                                            else
                                            {
                                                item.Memo = "哆啦宝:该订单已全额退款,";
                                            }
                                        }
                                        else
                                        {
                                            return new Tuple<bool, string>(false, duolabaoTuple.Item2);
                                        }
                                        break;
                                    case PayChannelEnum.银联商务:
                                        Tuple<bool, string, Dictionary<string, string>> upayTuple = UpayApi.GetUPAYParameter(AccountTypeEnum.SELF);
                                        String upay_merchant_id;
                                        String upay_terminal_id;
                                        String upay_signKey;
                                        String upay_gatewayUrl;
                                        String upay_storeId;
                                        if (upayTuple.Item1)
                                        {
                                            Dictionary<string, string> upayParameter = upayTuple.Item3;
                                            upay_merchant_id = upayParameter.ContainsKey("merchant_id") ? upayParameter["merchant_id"].ToString() : "";
                                            upay_terminal_id = upayParameter.ContainsKey("terminal_id") ? upayParameter["terminal_id"].ToString() : "";
                                            upay_signKey = upayParameter.ContainsKey("signKey") ? upayParameter["signKey"].ToString() : "";
                                            upay_gatewayUrl = upayParameter.ContainsKey("gatewayUrl") ? upayParameter["gatewayUrl"].ToString() : "";
                                            upay_storeId = string.Format("{0}_{1}", Global.Instance.Authc.StoreNo, orderObject.TradeNo);
                                            UmszjTradeRefundRequest umszjTradeRefundRequest = new UmszjTradeRefundRequest();
                                            umszjTradeRefundRequest.Ext_no = upay_storeId.Replace("_", "");
                                            umszjTradeRefundRequest.Refund_trade_no = orderObjectCopy.TradeNo;
                                            // string.Format on a decimal keeps its scale and uses
                                            // the current culture, so 12.50 is sent as "12.50".
                                            umszjTradeRefundRequest.Refund_amount = string.Format("{0}", item.Amount);
                                            umszjTradeRefundRequest.Currency = "CNY";
                                            Tuple<bool, string, UmszjTradeRefundResponse> result = POSV.Payment.UPay.UpayUtils.UmszjTradeRefund(upay_merchant_id,
                                                upay_terminal_id, upay_signKey, upay_gatewayUrl, "umszj.channel.alipay", umszjTradeRefundRequest);
                                            if (!result.Item1)
                                            {
                                                return new Tuple<bool, string>(false, result.Item2);
                                            }
                                            else
                                            {
                                                item.Memo = "银联商务:该订单已全额退款,";
                                            }
                                        }
                                        else
                                        {
                                            return new Tuple<bool, string>(false, upayTuple.Item2);
                                        }
                                        break;
                                    case PayChannelEnum.扫呗支付:
                                        Tuple<bool, string, Dictionary<string, string>> saobeiTuple = SaobeiApi.GetSaobeiParameter(AccountTypeEnum.SELF);
                                        String saobei_merchant_no;
                                        String saobei_terminal_id;
                                        String saobei_signKey;
                                        String saobei_gatewayUrl;
                                        String saobei_storeId;
                                        if (saobeiTuple.Item1)
                                        {
                                            Dictionary<string, string> saobeiParameter = saobeiTuple.Item3;
                                            saobei_merchant_no = saobeiParameter.ContainsKey("merchant_no") ? saobeiParameter["merchant_no"].ToString() : "";
                                            saobei_terminal_id = saobeiParameter.ContainsKey("terminal_id") ? saobeiParameter["terminal_id"].ToString() : "";
                                            saobei_signKey = saobeiParameter.ContainsKey("signKey") ? saobeiParameter["signKey"].ToString() : "";
                                            saobei_gatewayUrl = saobeiParameter.ContainsKey("gatewayUrl") ? saobeiParameter["gatewayUrl"].ToString() : "";
                                            saobei_storeId = string.Format("{0}_{1}", Global.Instance.Authc.StoreNo, orderObject.TradeNo);
                                            SaobeiRefundParam saobeiRefundParam = new SaobeiRefundParam();
                                            // The Alipay branch uses "020" and the WeChat branch
                                            // uses "010". Keep the two in step with their branch.
                                            saobeiRefundParam.Pay_type = "020";
                                            saobeiRefundParam.Terminal_trace = orderObjectCopy.TradeNo;
                                            // Refund_fee is the amount times 100 as a whole
                                            // number, e.g. 12.34 becomes "1234". Convert.ToInt32
                                            // rounds any third decimal to the nearest value, with
                                            // ties going to even.
                                            saobeiRefundParam.Refund_fee = string.Format("{0}", System.Convert.ToInt32(item.Amount * 100));
                                            saobeiRefundParam.Out_trade_no = item.TradeVoucherNo;
                                            Tuple<bool, string, SaobeiRefundResult> result = POSV.Payment.Saobei.SaobeiUtils.SaobeiRefund(saobei_merchant_no,
                                                saobei_terminal_id, saobei_signKey, saobei_gatewayUrl, saobeiRefundParam);
                                            if (!result.Item1)
                                            {
                                                return new Tuple<bool, string>(false, result.Item2);
                                            }
                                            else
                                            {
                                                item.Memo = "扫呗支付:该订单已全额退款,";
                                            }
                                        }
                                        else
                                        {
                                            return new Tuple<bool, string>(false, saobeiTuple.Item2);
                                        }
                                        break;
                                    // Channels without a refund route stop the whole refund with
                                    // this message. Earlier pay lines may already have been
                                    // refunded.
                                    default:
                                        return new Tuple<bool, string>(false, "暂未开放该渠道退款");
                                }
                                break;
                            // The "05" branch mirrors "04" using the WeChat variants: WeixinApi,
                            // "WECHAT" for Fuyou, umszj.channel.wxpay for Upay, and Pay_type "010"
                            // for Saobei.
                            case "05":
                                // The toast stays up longer, 100000 ms, because the WeChat
                                // refund-and-query call can take minutes.
                                this.ShowToastNotify(this, "正在进行微信退款...时间很长，预计1-2分钟，请勿关闭！", 100000);
                                switch (item.PayChannel)
                                {
                                    case PayChannelEnum.原生支付:
                                        Tuple<bool, string> tpi = WeixinApi.RefundAndQuery(AccountTypeEnum.SELF, item.OutTradeNo, item.Amount, item.Amount, orderObjectCopy.TradeNo, "正常退款", 100);
                                        if (!tpi.Item1)
                                        {
                                            return new Tuple<bool, string>(false, tpi.Item2);
                                        }
                                        break;
                                    case PayChannelEnum.付呗支付:
                                        Tuple<bool, string, Dictionary<string, string>> fubeiTuple = FubeiApi.GetFubeiParameter(AccountTypeEnum.STORE);
                                        string appId_fb;
                                        string appSecret_fb;
                                        if (fubeiTuple.Item1)
                                        {
                                            Dictionary<string, string> fubeiParameter = fubeiTuple.Item3;
                                            appId_fb = fubeiParameter.ContainsKey("appId") ? fubeiParameter["appId"].ToString() : "";
                                            appSecret_fb = fubeiParameter.ContainsKey("appSecret") ? fubeiParameter["appSecret"].ToString() : "";
                                            string fubeiStoreId = fubeiParameter.ContainsKey("storeId") ? fubeiParameter["storeId"].ToString() : "";
                                            String fubeiUrl = fubeiParameter.ContainsKey("url") ? fubeiParameter["url"].ToString() : "";
                                            Tuple<bool, string> tfb = FubeiApi.RefundAndQuery(fubeiUrl, appId_fb, appSecret_fb, item.OutTradeNo, orderObjectCopy.TradeNo);
                                            if (!tfb.Item1)
                                            {
                                                return new Tuple<bool, string>(false, tfb.Item2);
                                            }
                                            else
                                            {
                                                if (tfb.Item2 == "该订单已全额退款, 请调用查询接口")
                                                {
                                                    item.Memo = "付呗返回:该订单已全额退款, 请调用查询接口";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            return new Tuple<bool, string>(false, fubeiTuple.Item2);
                                        }
                                        break;
                                    case PayChannelEnum.嗖嗖支付:
                                        Tuple<bool, string, Dictionary<string, string>> sspayTuple = SSPayApi.GetSSPayParameter(AccountTypeEnum.SELF);
                                        string sypay_appid, sspay_appKey;
                                        if (sspayTuple.Item1)
                                        {
                                            Dictionary<string, string> sspayParameter = sspayTuple.Item3;
                                            sypay_appid = sspayParameter.ContainsKey("appId") ? sspayParameter["appId"].ToString() : "";
                                            sspay_appKey = sspayParameter.ContainsKey("appKey") ? sspayParameter["appKey"].ToString() : "";
                                            String url = sspayParameter.ContainsKey("url") ? sspayParameter["url"].ToString() : "";
                                            Tuple<bool, string, SSRefundResponse> result = SSPayApi.Refund(url, sypay_appid, sspay_appKey,
                                            item.OutTradeNo, null, item.Amount);
                                            if (result.Item1)
                                            {
                                                if (result.Item3.ResponseObject.Result.Code != "SUCCESS")
                                                {
                                                    if (result.Item3.ResponseObject.Result.Info == "订单已全额退款")
                                                    {
                                                        item.Memo = "嗖嗖:订单已全额退款";
                                                        break;
                                                    }
                                                    return new Tuple<bool, string>(false, result.Item3.ResponseObject.Result.Info);
                                                }
                                            }
                                            else
                                            {
                                                return new Tuple<bool, string>(false, result.Item2);
                                            }
                                        }
                                        else
                                        {
                                            return new Tuple<bool, string>(false, sspayTuple.Item2);
                                        }
                                        break;
                                    case PayChannelEnum.建行支付:
                                        Tuple<bool, string, Dictionary<string, string>> ccbTuple = CCBApi.GetCCBParameter(AccountTypeEnum.STORE, "05");
                                        String gateway;
                                        String secretKey;
                                        String merchantId;
                                        String posId;
                                        String branchId;
                                        if (ccbTuple.Item1)
                                        {
                                            Dictionary<string, string> ccbParameter = ccbTuple.Item3;
                                            gateway = ccbParameter.ContainsKey("gateway") ? ccbParameter["gateway"].ToString() : "";
                                            secretKey = ccbParameter.ContainsKey("secretKey") ? ccbParameter["secretKey"].ToString() : "";
                                            merchantId = ccbParameter.ContainsKey("merchantId") ? ccbParameter["merchantId"].ToString() : "";
                                            posId = ccbParameter.ContainsKey("posId") ? ccbParameter["posId"].ToString() : "";
                                            branchId = ccbParameter.ContainsKey("branchId") ? ccbParameter["branchId"].ToString() : "";

                                            // This is the same request layout as in the Alipay
                                            // branch. The same 16-character minimum on the
                                            // original TradeNo applies.
                                            PAY104Request pay104 = new PAY104Request
                                            {
                                                REQUEST_SN = orderObject.TradeNo.Substring(2, 14) + orderObject.OrderNo,
                                                CUST_ID = "YOUR_CCB_CUST_ID",
                                                USER_ID = "001",
                                                PASSWORD = "YOUR_CCB_PASSWORD",
                                                TX_CODE = "5W1024",
                                                Mrch_No = merchantId,
                                                MONEY = string.Format("{0}", item.Amount),
                                                ORDER = item.TradeVoucherNo,
                                                REFUND_CODE = string.Format("{0}_{1}", Global.Instance.Authc.StoreNo, orderObjectCopy.TradeNo)
                                            };
                                            PAY104Response response = CCBUtils.PosPay104(pay104);
                                            System.Console.WriteLine(response);
                                            if (!response.RETURN_CODE.Equals("000000"))
                                            {
                                                return new Tuple<bool, string>(false, response.RETURN_MSG);
                                            }
                                            else
                                            {
                                                item.Memo = "建行:该订单已全额退款,";
                                            }
                                        }
                                        else
                                        {
                                            return new Tuple<bool, string>(false, ccbTuple.Item2);
                                        }
                                        break;
                                    case PayChannelEnum.富有支付:
                                        Tuple<bool, string, Dictionary<string, string>> fuyouTuple = FuYouApi.GetDLBParameter(AccountTypeEnum.STORE);
                                        string fuyou_publicKey;
                                        string fuyou_privateKey;
                                        string fuyou_ins_cd;
                                        string fuyou_mchnt_cd;
                                        string fuyou_store_id;
                                        if (fuyouTuple.Item1)
                                        {
                                            Dictionary<string, string> fuyouParameter = fuyouTuple.Item3;
                                            fuyou_publicKey = fuyouParameter.ContainsKey("publicKey") ? fuyouParameter["publicKey"].ToString() : "";
                                            fuyou_privateKey = fuyouParameter.ContainsKey("privateKey") ? fuyouParameter["privateKey"].ToString() : "";
                                            fuyou_ins_cd = fuyouParameter.ContainsKey("ins_cd") ? fuyouParameter["ins_cd"].ToString() : "";
                                            fuyou_mchnt_cd = fuyouParameter.ContainsKey("mchnt_cd") ? fuyouParameter["mchnt_cd"].ToString() : "";
                                            fuyou_store_id = string.Format("{0}_{1}", Global.Instance.Authc.StoreNo, orderObject.TradeNo);
                                            Tuple<bool, string, FuyouRefundResult> result = FuYouApi.Refund(fuyou_publicKey, fuyou_privateKey,
                                                fuyou_ins_cd, fuyou_mchnt_cd, Global.Instance.Authc.StoreNo, Global.Instance.Authc.PosNo, fuyou_store_id.Replace("_", ""), "WECHAT", orderObjectCopy.TradeNo, item.Amount);

                                            if (!"000000".Equals(result.Item3.Result_code))
                                            {
                                                return new Tuple<bool, string>(false, result.Item3.Result_msg);
                                            }
                                            else
                                            {
                                                item.Memo = "富有支付:该订单已全额退款,";
                                            }
                                        }
                                        else
                                        {
                                            return new Tuple<bool, string>(false, fuyouTuple.Item2);
                                        }
                                        break;
                                    case PayChannelEnum.哆啦宝:
                                        Tuple<bool, string, Dictionary<string, string>> duolabaoTuple = DuoLaBaoApi.GetDLBParameter(AccountTypeEnum.STORE);
                                        string duolabao_accessKey;
                                        string duolabao_secretKey;
                                        string duolabao_agentNum;
                                        string duolabao_customerNum;
                                        string duolabao_machineNum;
                                        String duolabao_shopNum;
                                        String duolabao_storeId;
                                        if (duolabaoTuple.Item1)
                                        {
                                            Dictionary<string, string> duolabaoParameter = duolabaoTuple.Item3;
                                            duolabao_accessKey = duolabaoParameter.ContainsKey("accessKey") ? duolabaoParameter["accessKey"].ToString() : "";
                                            duolabao_secretKey = duolabaoParameter.ContainsKey("secretKey") ? duolabaoParameter["secretKey"].ToString() : "";
                                            duolabao_agentNum = duolabaoParameter.ContainsKey("agentNum") ? duolabaoParameter["agentNum"].ToString() : "";
                                            duolabao_customerNum = duolabaoParameter.ContainsKey("customerNum") ? duolabaoParameter["customerNum"].ToString() : "";
                                            duolabao_machineNum = duolabaoParameter.ContainsKey("machineNum") ? duolabaoParameter["machineNum"].ToString() : "";
                                            duolabao_shopNum = duolabaoParameter.ContainsKey("shopNum") ? duolabaoParameter["shopNum"].ToString() : "";
                                            duolabao_storeId = string.Format("{0}_{1}", Global.Instance.Authc.StoreNo, orderObject.TradeNo);
                                            Tuple<bool, string, DuoLaBaoOrderRefundResult> result = DuoLaBaoApi.Refund(duolabao_accessKey, duolabao_secretKey, duolabao_agentNum,
                                                duolabao_customerNum, duolabao_shopNum, duolabao_storeId.Replace("_", ""));
                                            if (!"success".Equals(result.Item3.Result))
                                            {
                                                return new Tuple<bool, string>(false, result.Item3.Error.ErrorMsg);
                                            }
                                            else
                                            {
                                                item.Memo = "哆啦宝:该订单已全额退款,";
                                            }
                                        }
                                        else
                                        {
                                            return new Tuple<bool, string>(false, duolabaoTuple.Item2);
                                        }
                                        break;
                                    case PayChannelEnum.银联商务:
                                        Tuple<bool, string, Dictionary<string, string>> upayTuple = UpayApi.GetUPAYParameter(AccountTypeEnum.SELF);
                                        String upay_merchant_id;
                                        String upay_terminal_id;
                                        String upay_signKey;
                                        String upay_gatewayUrl;
                                        String upay_storeId;
                                        if (upayTuple.Item1)
                                        {
                                            Dictionary<string, string> upayParameter = upayTuple.Item3;
                                            upay_merchant_id = upayParameter.ContainsKey("merchant_id") ? upayParameter["merchant_id"].ToString() : "";
                                            upay_terminal_id = upayParameter.ContainsKey("terminal_id") ? upayParameter["terminal_id"].ToString() : "";
                                            upay_signKey = upayParameter.ContainsKey("signKey") ? upayParameter["signKey"].ToString() : "";
                                            upay_gatewayUrl = upayParameter.ContainsKey("gatewayUrl") ? upayParameter["gatewayUrl"].ToString() : "";
                                            upay_storeId = string.Format("{0}_{1}", Global.Instance.Authc.StoreNo, orderObject.TradeNo);
                                            UmszjTradeRefundRequest umszjTradeRefundRequest = new UmszjTradeRefundRequest();
                                            umszjTradeRefundRequest.Ext_no = upay_storeId.Replace("_", "");
                                            umszjTradeRefundRequest.Refund_trade_no = orderObjectCopy.TradeNo;
                                            umszjTradeRefundRequest.Refund_amount = string.Format("{0}", item.Amount);
                                            umszjTradeRefundRequest.Currency = "CNY";
                                            Tuple<bool, string, UmszjTradeRefundResponse> result = POSV.Payment.UPay.UpayUtils.UmszjTradeRefund(upay_merchant_id,
                                                upay_terminal_id, upay_signKey, upay_gatewayUrl, "umszj.channel.wxpay", umszjTradeRefundRequest);
                                            if (!result.Item1)
                                            {
                                                return new Tuple<bool, string>(false, result.Item2);
                                            }
                                            else
                                            {
                                                item.Memo = "银联商务:该订单已全额退款,";
                                            }
                                        }
                                        else
                                        {
                                            return new Tuple<bool, string>(false, upayTuple.Item2);
                                        }
                                        break;
                                    case PayChannelEnum.扫呗支付:
                                        Tuple<bool, string, Dictionary<string, string>> saobeiTuple = SaobeiApi.GetSaobeiParameter(AccountTypeEnum.SELF);
                                        String saobei_merchant_no;
                                        String saobei_terminal_id;
                                        String saobei_signKey;
                                        String saobei_gatewayUrl;
                                        String saobei_storeId;
                                        if (saobeiTuple.Item1)
                                        {
                                            Dictionary<string, string> saobeiParameter = saobeiTuple.Item3;
                                            saobei_merchant_no = saobeiParameter.ContainsKey("merchant_no") ? saobeiParameter["merchant_no"].ToString() : "";
                                            saobei_terminal_id = saobeiParameter.ContainsKey("terminal_id") ? saobeiParameter["terminal_id"].ToString() : "";
                                            saobei_signKey = saobeiParameter.ContainsKey("signKey") ? saobeiParameter["signKey"].ToString() : "";
                                            saobei_gatewayUrl = saobeiParameter.ContainsKey("gatewayUrl") ? saobeiParameter["gatewayUrl"].ToString() : "";
                                            saobei_storeId = string.Format("{0}_{1}", Global.Instance.Authc.StoreNo, orderObject.TradeNo);
                                            SaobeiRefundParam saobeiRefundParam = new SaobeiRefundParam();
                                            saobeiRefundParam.Pay_type = "010";
                                            saobeiRefundParam.Terminal_trace = orderObjectCopy.TradeNo;
                                            saobeiRefundParam.Refund_fee = string.Format("{0}", System.Convert.ToInt32(item.Amount * 100));
                                            saobeiRefundParam.Out_trade_no = item.TradeVoucherNo;
                                            Tuple<bool, string, SaobeiRefundResult> result = POSV.Payment.Saobei.SaobeiUtils.SaobeiRefund(saobei_merchant_no,
                                                saobei_terminal_id, saobei_signKey, saobei_gatewayUrl, saobeiRefundParam);
                                            if (!result.Item1)
                                            {
                                                return new Tuple<bool, string>(false, result.Item2);
                                            }
                                            else
                                            {
                                                item.Memo = "扫呗支付:该订单已全额退款,";
                                            }
                                        }
                                        else
                                        {
                                            return new Tuple<bool, string>(false, saobeiTuple.Item2);
                                        }
                                        break;
                                    default:
                                        return new Tuple<bool, string>(false, "暂未开放该渠道退款");
                                }
                                break;
                        }
                        // From here on the line belongs to the refund ticket. It gets new ids, a
                        // new PayNo, negated amounts and the current shift. Channel results stored
                        // in Memo and TradeVoucherNo above are kept.
                        item.Id = IdWorkerUtils.Instance.NextId();
                        item.TradeNo = orderObjectCopy.TradeNo;
                        item.PayNo = OrderUtils.Instance.GeneratePayNo();
                        item.OrderId = orderObjectCopy.Id;
                        // Negation happens only after the channel call, which needed the positive
                        // amount. For example, 30.00 paid becomes -30.00 on the refund line.
                        item.Amount = Decimal.Zero - item.Amount;
                        item.PaidAmount = Decimal.Zero - item.PaidAmount;
                        item.ChangeAmount = Decimal.Zero - item.ChangeAmount;
                        item.PayTime = nowStr;
                        item.FinishDate = nowStr;
                        item.OverAmount = Decimal.Zero - item.OverAmount;

                        item.ShiftName = orderObjectCopy.ShiftName;
                        item.ShiftNo = orderObjectCopy.ShiftNo;
                    }

                    // AddPoint was set to minus the original's AddPoint, so a ticket that earned
                    // 10 points has -10 here and needs a points cancel. A ticket that earned no
                    // points skips it. When a "02" line exists, the card cancel in the loop
                    // already reversed points.
                    if (orderObjectCopy.AddPoint < Decimal.Zero)
                    {
                        if (!orderObjectCopy.Pays.Exists(x => x.No == "02"))
                        {
                            this.ShowToastNotify(this, "正在进行会员卡退积分...请勿关闭！", 30000);

                            Tuple<bool, string, CardTradeCancelResponse> cardTuple = CardUtils.CardTradeCancel(new CardTradeCancelRequest
                            {
                                TradeNo = orderObject.TradeNo,
                                TicketNo = orderObjectCopy.TradeNo,
                                Reason = "正常退款",
                                ShopNo = Global.Instance.Authc.StoreNo,
                                WorkerNo = Global.Instance.Worker.No,
                                PosNo = Global.Instance.Authc.PosNo
                            });
                            if (cardTuple.Item1)
                            {
                                CardTradeCancelResponse cancelReponse = cardTuple.Item3;
                                orderObjectCopy.PrePoint = cancelReponse.PreTotalPoint;
                                orderObjectCopy.AddPoint = Decimal.Zero - cancelReponse.TotalPoint;
                                orderObjectCopy.AftPoint = cancelReponse.AftTotalPoint;
                            }
                            else
                            {
                                return new Tuple<bool, string>(false, cardTuple.Item2);
                            }
                        }
                    } 

                    // 保存退单号
                    if (!OrderUtils.Instance.SaveOrderObject(orderObjectCopy))
                    {
                        // The original row is linked to the refund ticket number. Together with
                        // the copy's OrgTradeNo, this makes a second refund of either ticket stop
                        // at the OrgTradeNo check.
                        orderObject.OrgTradeNo = orderObjectCopy.TradeNo;
                        using (Database db = Global.Instance.OpenDataBase)
                        {
                            using (ITransaction trans = db.GetTransaction())
                            {
                                // This writes the whole original object back. For deliveries, that
                                // includes the Cancelled, Unpaid and sync fields set earlier.
                                db.Update(orderObject);
                                trans.Complete();
                            }
                        }

                        this.LOGGER.Info("开始打印");
                        this.ShowToastNotify(this, "正在打印退款单...");
                        // PrintType 1 routes the cash ticket to the refund-ticket path in
                        // PrintOrderObject. RPrint false keeps it from being treated as a reprint.
                        orderObjectCopy.PrintType = 1;
                        orderObjectCopy.RPrint = false;
                        // Kitchen and made slips for refunds are printed only when these settings
                        // are on. The receipt is always printed.
                        bool allowTuidanChuda = Global.Instance.GlobalConfigBoolValue("KitchenAllowTuidanChuda", false);
                        List<PrintTypeEnum> printList = new List<PrintTypeEnum>();
                        printList.Add(PrintTypeEnum.小票);
                        if (allowTuidanChuda)
                        {
                            printList.Add(PrintTypeEnum.厨打);
                        }
                        // 退单小票打印出品控制
                        if (Global.Instance.GlobalConfigBoolValue("KitchenAllowTuidanChupin", false))
                        {
                            printList.Add(PrintTypeEnum.出品);
                        }
                        // Printing runs on background tasks, and its result is ignored. The refund
                        // is reported complete whatever the printers do.
                        PrintOrderObject(orderObjectCopy, printList);

                        return new Tuple<bool, string>(true, "退单完成");
                    }
                    else
                    {
                        return new Tuple<bool, string>(false, "退单保存失败！");
                    }
                    
                }
                else
                {
                    return new Tuple<bool, string>(false, "获取订单信息异常");
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex, "退单发生异常");
                return new Tuple<bool, string>(false, "退单发生异常");
            }
            
        }

        #endregion
        #endregion
        #region 退单方法

        /// <summary>
        /// 退单按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_backTicket_Click(object sender, EventArgs e)
        {
            // RefundOrderCheck runs only as the authorization callback, never directly from the
            // button.
            string authzKey = "10043";
            Action action = () => { RefundOrderCheck(); };
            Tuple<bool, string> passAuthz = AuthzUtils.Instance.CheckAuthz(this, "退单", authzKey, action);
            if (!passAuthz.Item1)
            {
                this.ShowToastNotify(this, passAuthz.Item2);
            }
        }

        private void Reprinter() {
            GridPanel panel = this.salesListTable.PrimaryGrid;

            if (panel.ActiveRow == null)
            {
                this.ShowToastNotify(this, "请选择要操作的单据");
                return;
            }

            RePrintSelectForm printTypeFrom = new RePrintSelectForm();

            printTypeFrom.AcceptButtonClick += (o, args) => {
                // args.Data must be a PrintTypeEnum member name, or Enum.Parse throws.
                PrintTypeEnum printType = (PrintTypeEnum)Enum.Parse(typeof(PrintTypeEnum), args.Data.ToString());

                var activeRow = panel.ActiveRow as GridRow;
                string tradeNo = activeRow.Cells["busNo"].Value.ToString();
                //获取订单信息
                OrderObject orderObject = ShoppingCart.OrderUtils.getOrderObjectByTranNo(tradeNo);
                // Tickets of type Elem, Meituan or Baidu are sent to the takeout page instead of
                // being reprinted here.
                if (orderObject != null && (orderObject.OrderType == OrderType.饿了么 || orderObject.OrderType == OrderType.美团外卖 || orderObject.OrderType == OrderType.百度外卖))
                {
                    this.ShowToastNotify(this, "第三方外卖的单据请到外卖页补打！");
                    return;
                }
                if (orderObject != null)
                {
                    // PrintType 0 with RPrint true marks a reprint. For deliveries, this selects
                    // the delivery ticket template.
                    orderObject.PrintType = 0;
                    orderObject.RPrint = true;

                    List<PrintTypeEnum> typeList = new List<PrintTypeEnum>();
                    typeList.Add(printType);
                    PrintOrderObject(orderObject, typeList);
                }
                else
                {
                    this.ShowToastNotify(this, "获取订单信息异常");
                    return;
                }
            };

            // Unlike the refund cause form, the reprint choice is modal.
            printTypeFrom.ShowDialog();
        }

        /// <summary>
        /// 补打小票按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_TicketPrint_Click(object sender, EventArgs e)
        {
            // Reprinting runs only through the authorization callback.
            string authzKey = "10044";
            Action action = () => { Reprinter(); };
            Tuple<bool, string> passAuthz = AuthzUtils.Instance.CheckAuthz(this, "补打", authzKey, action);
            if (!passAuthz.Item1)
            {
                this.ShowToastNotify(this, passAuthz.Item2);
            }
        }
        #endregion

        /// <summary>
        /// 窗口最小化按钮事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void OnControlBoxMinClick(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }
        private void cb_change_click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.CheckBoxX cb = sender as DevComponents.DotNetBar.Controls.CheckBoxX;
            string key = cb.Tag as string;

            // Tags must match the designer's checkbox Tags exactly. Each tag maps to an orderType
            // code, from 全部 = -1 through 微信点餐 = 7.
            if ("全部".Equals(key))
            {
                orderType = -1;
            }
            if ("堂食".Equals(key))
            {
                orderType = 0;
            }
            if ("外带".Equals(key))
            {
                orderType = 1;
            }
            if ("电话外卖".Equals(key))
            {
                orderType = 2;
            }
            if ("餐桌".Equals(key))
            {
                orderType = 3;
            }
            if ("美团外卖".Equals(key))
            {
                orderType = 4;
            }
            if ("饿了么".Equals(key))
            {
                orderType = 5;
            }
            if ("百度外卖".Equals(key) && cb.Checked)
            {
                orderType = 6;
            }
            if ("微信点餐".Equals(key) && cb.Checked)
            {
                orderType = 7;
            }

            txtTradeNo.Focus();
            txtTradeNo.SelectAll();

            // Every choice requeries at once with the current time range and number filters.
            this.QueryTicket();
        }

        private void OnFinishedClick(object sender, EnterEventArg e)
        {
            this.QueryTicket();
        }

        

        /// <summary>
        /// 打印订单信息
        /// </summary>
        /// <param name="orderObject">订单对象</param>
        /// <param name="typeList">打印类型列表</param>
        /// <returns>返回是否发生异常</returns>
        private bool PrintOrderObject(OrderObject orderObject, List<PrintTypeEnum> typeList)
        {
            // The return value is true only when an exception occurred while starting the print
            // tasks. Errors inside the tasks are not seen here.
            bool exceptionError = false;
            try
            {
                foreach (PrintTypeEnum printType in typeList)
                {
                    switch (printType)
                    {
                        case PrintTypeEnum.小票:
                            logger.Info(string.Format("收银员<{0}>补打订单小票<{1}>",Global.Instance.Worker.No,orderObject.TradeNo));
                            Task.Factory.StartNew(() => {
                                List<VariableValue> variableValueList = null;
                                // The delivery template is used only for reprints (PrintType 0).
                                // Refund tickets (PrintType 1) always use the cash-ticket
                                // template.
                                if(orderObject.PrintType == 0 &&
                                    orderObject.OrderType == OrderType.电话外卖){
                                    variableValueList =PrintHelper.BuilderDeliveryTicketVariable(orderObject);
                                }else{
                                    variableValueList = PrintHelper.BuilderTicketVariable(orderObject);
                                }
                                // 控制是否打印压单小票
                                bool allowCutPager = Global.Instance.GlobalConfigBoolValue("CashierTicketAllowCutPager", false);

                                // 控制是否按入库顺序打印小票
                                bool keepSortForAdd = false;

                                // Blank lines printed before and after the ticket come from
                                // settings and default to 0.
                                int ticketHeaderEmpty = Global.Instance.GlobalConfigIntValue("CashierTicketHeaderEmpty", 0);
                                int ticketFooterEmpty = Global.Instance.GlobalConfigIntValue("CashierTicketFooterEmpty", 0);

                                if (orderObject.PrintType == 0)
                                {
                                    if (orderObject.OrderType == OrderType.电话外卖)
                                    {
                                        logger.Info(string.Format("开始打印电话外送小票<{0}>",orderObject.TradeNo));
                                        Tuple<bool, string> result = PrintHelper.PrinterTicket("电话外卖", variableValueList,
                                                allowCutPager, false, ticketHeaderEmpty, ticketFooterEmpty);
                                        logger.Info("补打电话外送小票打印结果<{0},{1},{2}>", orderObject.TradeNo, result.Item1, result.Item2);
                                    }
                                    else
                                    {
                                        logger.Info(string.Format("开始打印收银小票<{0}>", orderObject.TradeNo));
                                        Tuple<bool, string> result = PrintHelper.PrinterTicket("收银小票", variableValueList,
                                                allowCutPager, keepSortForAdd, ticketHeaderEmpty, ticketFooterEmpty);
                                        logger.Info("补打小票打印结果<{0},{1},{2}>", orderObject.TradeNo, result.Item1, result.Item2);
                                    }
                                }
                                else
                                {
                                    // Every PrintType other than 0, including refunds, takes this
                                    // path.
                                    logger.Info(string.Format("开始打印退款收银小票<{0}>", orderObject.TradeNo));
                                    Tuple<bool, string> result = PrintHelper.PrinterTicket("收银小票", variableValueList,
                                        allowCutPager, keepSortForAdd, ticketHeaderEmpty, ticketFooterEmpty);
                                    logger.Info("退款小票打印结果<{0},{1},{2}>", orderObject.TradeNo, result.Item1, result.Item2);
                                }

                                
                            });
                            break;
                        case PrintTypeEnum.标签:
                            logger.Info(string.Format("收银员<{0}>补打订单标签<{1}>",Global.Instance.Worker.No,orderObject.TradeNo));
                            Task.Factory.StartNew(() =>
                            {
                                LabelPrintHelper.PrintOrderLabel(orderObject, true);
                            });
                            break;
                        case PrintTypeEnum.厨打:
                            logger.Info(string.Format("收银员<{0}>补打订单厨打<{1}>",Global.Instance.Worker.No,orderObject.TradeNo));
                            Task.Factory.StartNew(() =>
                            {
                                ChuDaHelper.KitchenPrinter(orderObject, true);
                            });
                            break;
                        case PrintTypeEnum.厨打标签:
                            logger.Info(string.Format("收银员<{0}>补打订单厨打标签<{1}>",Global.Instance.Worker.No,orderObject.TradeNo));
                            Task.Factory.StartNew(() =>
                            {
                                ChuDaHelper.KitchenLabelPrinter(orderObject, true);
                            });
                            break;
                        case PrintTypeEnum.出品:
                            logger.Info(string.Format("收银员<{0}>补打订单出品<{1}>",Global.Instance.Worker.No,orderObject.TradeNo));
                            Task.Factory.StartNew(() =>
                            {
                                ChuDaHelper.MadePrinter(orderObject, true);
                            });
                            break;
                        case PrintTypeEnum.厨显:
                            logger.Info(string.Format("收银员<{0}>补打订单厨显<{1}>",Global.Instance.Worker.No,orderObject.TradeNo));
                            Task.Factory.StartNew(() => {
                                POSV.ServiceCenter.UploadSCNewOrder.UploadNewOrder2SC4KDS(orderObject);   
                            });
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                exceptionError = true;
                this.LOGGER.Error(ex, "打印订单信息异常");
            }
            return exceptionError;
        }

        private void OnBind(object sender, GridDataBindingCompleteEventArgs e)
        {
            foreach (var row in e.GridPanel.Rows)
            {
                GridRow gridRow = row as GridRow;
                // "status" is the column bound to StatusDesc. Rows reading "已退单" are shown in red
                // and all others in black.
                string status = gridRow.Cells["status"].Value.ToString();
                if ("已退单".Equals(status))
                    gridRow.CellStyles.Default.TextColor = Color.Red;
                else
                    gridRow.CellStyles.Default.TextColor = Color.Black;
            }
        }
    }
}
