using NLog;
using NPoco;
using POSV.Entity;
using POSV.Entity.Pormotion;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace POSV.ShoppingCart
{
    /// <summary>
    /// 订单金额取整、支付方式、单号生成与订单本地保存
    /// </summary>
    public partial class OrderUtils
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        private static readonly object _lock = new object();

        private static OrderUtils _instance;

        /// <summary>默认(现金)、抹零、电话外卖挂账的支付方式编号</summary>
        private const string DEFAULT_PAYMODE_NO = "01";
        private const string MALING_PAYMODE_NO = "06";
        private const string DELIVERY_PAYMODE_NO = "20";

        private string _lastTicketNo = string.Empty;

        public static OrderUtils Instance
        {
            get
            {
                // The second null check inside the lock stops two threads from both creating an
                // instance.
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new OrderUtils();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>金额四舍五入到分</summary>
        public static decimal ToRound(decimal value)
        {
            return DecimalUtils.ToRound(value, 2);
        }

        /// <summary>折后单价、折扣率保留四位</summary>
        public static decimal ToDiscountPrice(decimal value)
        {
            return DecimalUtils.ToRound(value, 4);
        }

        /// <summary>
        /// 按收银参数CashierMantissa计算抹零金额(应收 - 实收,四舍五入时可为负):
        /// 0实款实收,1元以下四舍五入,2角以下四舍五入,3抹掉角,4抹掉分
        /// </summary>
        public static decimal MalingAmount(decimal amount)
        {
            // With mode 0 or any unknown value, paid equals amount and the result is 0.
            decimal paid = amount;
            switch (Global.Instance.GlobalConfigStringValue("CashierMantissa", "0"))
            {
                case "1":
                    // Mode 1 pays 12.56 as 13, giving -0.44, so rounding up yields a negative
                    // amount.
                    paid = Math.Round(amount, 0, MidpointRounding.AwayFromZero);
                    break;
                case "2":
                    // Mode 2 pays 12.56 as 12.6, giving -0.04, and pays 12.54 as 12.5, giving
                    // 0.04.
                    paid = Math.Round(amount, 1, MidpointRounding.AwayFromZero);
                    break;
                case "3":
                    // Mode 3 truncates toward zero, so 12.56 is paid as 12 and 0.56 is dropped.
                    paid = Math.Truncate(amount);
                    break;
                case "4":
                    // Mode 4 pays 12.56 as 12.5, so 0.06 is dropped.
                    paid = Math.Truncate(amount * 10) / 10;
                    break;
            }
            return ToRound(amount - paid);
        }

        /// <summary>指定付款类型全额付款且开启CashierNotAllowMantissa时实款实收</summary>
        public static decimal MalingAmount(decimal amount, PayType payType)
        {
            // Any non-null payType counts. With the flag off, or with payType null, the configured
            // mode applies.
            if (payType != null && Global.Instance.GlobalConfigBoolValue("CashierNotAllowMantissa", false))
            {
                return 0;
            }
            return MalingAmount(amount);
        }

        public static PayItem ToPayItem(PayMode payMode)
        {
            // Copies the pay mode's number, name, flags and rate fields into a new pay line that
            // gets its own Id and PayNo. Shift and CreateUser stay unset when no shift or worker
            // is current.
            var payItem = new PayItem();
            payItem.Id = IdWorkerUtils.Instance.NextId();
            payItem.PayNo = Instance.GeneratePayNo();
            // TenantId comes from the registered store when there is one, and otherwise falls back
            // to the pay mode's own value.
            payItem.TenantId = Global.Instance.Authc != null ? Global.Instance.Authc.TenantId : payMode.TenantId;
            payItem.No = payMode.No;
            payItem.Name = payMode.Name;
            payItem.PointFlag = payMode.PointFlag;
            payItem.IncomeFlag = payMode.IncomeFlag;
            payItem.OtherRateType = payMode.OtherRateType;
            payItem.OtherRateValue = payMode.OtherRateValue;
            if (Global.Instance.BusinessPlanLog != null)
            {
                payItem.ShiftNo = Global.Instance.BusinessPlanLog.No;
                payItem.ShiftName = Global.Instance.BusinessPlanLog.Name;
            }
            if (Global.Instance.Worker != null)
            {
                payItem.CreateUser = Global.Instance.Worker.No;
            }
            return payItem;
        }

        public static PayMode GetPayMode(string no)
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Returns null when no pay mode has that number, and the three getters below pass
                // that null on.
                return db.FirstOrDefault<PayMode>("where no = @0", no);
            }
        }

        public static PayMode GetDefaultPayMode()
        {
            return GetPayMode(DEFAULT_PAYMODE_NO);
        }

        public static PayMode GetMalingPayMode()
        {
            return GetPayMode(MALING_PAYMODE_NO);
        }

        public static PayMode GetDeliveryPayMode()
        {
            return GetPayMode(DELIVERY_PAYMODE_NO);
        }

        public static List<PayMode> GetPayModeList()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                return db.Fetch<PayMode>("order by no");
            }
        }

        /// <summary>充值参数:按signs的先后取第一个已配置的</summary>
        public static RechargeParameter GetRechargeParameter(List<string> signs)
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // The in query returns rows in no set order. The next line restores the order of
                // signs, so the first configured sign wins. A sign with no row is skipped.
                var list = db.Fetch<RechargeParameter>("where sign in (@0)", signs);
                return signs.Select(s => list.Find(x => s.Equals(x.Sign))).FirstOrDefault(x => x != null);
            }
        }

        /// <summary>按单号读取本地订单及明细、做法、优惠、支付、外送,没有返回null</summary>
        public static OrderObject getOrderObjectByTranNo(string tradeNo)
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                var order = db.FirstOrDefault<OrderObject>("where tradeNo = @0", tradeNo);
                if (order == null)
                {
                    return null;
                }
                // Items come back ordered by orderNo. Flavors and item promotions are read once
                // for the whole order and split per item in memory by ItemId.
                var items = db.Fetch<OrderItem>("where orderId = @0 order by orderNo", order.Id);
                var flavors = db.Fetch<FlavorItem>("where orderId = @0", order.Id);
                var itemPromotions = db.Fetch<PromotionItem>("where orderId = @0", order.Id);
                foreach (var item in items)
                {
                    item.Flavors = flavors.FindAll(x => x.ItemId == item.Id);
                    item.Promotions = itemPromotions.FindAll(x => x.ItemId == item.Id);
                }
                order.Items = items;
                order.Pays = db.Fetch<PayItem>("where orderId = @0", order.Id);
                order.Promotions = db.Fetch<PromotionOrder>("where orderId = @0", order.Id);
                order.Delivery = db.FirstOrDefault<OrderDelivery>("where orderId = @0", order.Id);
                return order;
            }
        }

        /// <summary>
        /// 全局单号:门店号 + 机号 + yyMMdd + length位当日流水,Item1成功,Item3单号
        /// </summary>
        public Tuple<bool, string, string> GenerateTicketNoEx(int length)
        {
            try
            {
                var authc = Global.Instance.Authc;
                if (authc == null)
                {
                    return new Tuple<bool, string, string>(false, "门店尚未注册", null);
                }
                // This shares _lock with the singleton getter. Reading the maximum and recording
                // _lastTicketNo must happen under one lock, or two callers could read the same
                // maximum.
                lock (_lock)
                {
                    // The date part follows the local clock, so the serial restarts at 1 on a new
                    // day.
                    string prefix = authc.StoreNo + authc.PosNo + DateTime.Now.ToString("yyMMdd");
                    // Both saved orders and the temporary table are searched, and only numbers of
                    // exactly prefix plus length characters count. For example, with length 4, a
                    // stored maximum ending in 0041 makes the next number end in 0042.
                    string sql = "select max(tradeNo) from (select tradeNo from pos_order union all select tradeNo from pos_order_temp) where tradeNo like @0 and length(tradeNo) = @1";
                    string last;
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        last = db.ExecuteScalar<string>(sql, prefix + "%", prefix.Length + length);
                    }
                    // _lastTicketNo covers a number already handed out but not yet saved to either
                    // table, so two quick calls do not get the same serial. Ordinal order matches
                    // numeric order here because both values share today's prefix. It is only used
                    // when it starts with that prefix.
                    if (string.Compare(_lastTicketNo, last ?? string.Empty, StringComparison.Ordinal) > 0 && _lastTicketNo.StartsWith(prefix))
                    {
                        last = _lastTicketNo;
                    }
                    // A suffix that is not a number makes long.Parse throw, and the catch below
                    // then reports failure instead of a number.
                    long serial = string.IsNullOrEmpty(last) ? 1 : long.Parse(last.Substring(prefix.Length)) + 1;
                    // The serial may not grow past length digits. With length 4, serial 10000
                    // fails rather than produce a longer number that the length filter above would
                    // never find again.
                    if (serial.ToString().Length > length)
                    {
                        return new Tuple<bool, string, string>(false, "当日流水号已用完", null);
                    }
                    _lastTicketNo = prefix + serial.ToString().PadLeft(length, '0');
                    return new Tuple<bool, string, string>(true, "生成单号成功", _lastTicketNo);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "生成全局单号异常");
                return new Tuple<bool, string, string>(false, "生成全局单号异常", null);
            }
        }

        /// <summary>本机单号:机号 + 时间到毫秒</summary>
        public string GenerateTicketNo()
        {
            // Without registration the machine number is empty. Numbers are distinct only down to
            // the millisecond on one machine.
            string posNo = Global.Instance.Authc != null ? Global.Instance.Authc.PosNo : string.Empty;
            return posNo + DateTime.Now.ToString("yyMMddHHmmssfff");
        }

        public string GeneratePayNo()
        {
            return IdWorkerUtils.Instance.NextId();
        }

        /// <summary>班次(营业批次)号</summary>
        public string GenerateBatchNo()
        {
            return GenerateTimeNo();
        }

        /// <summary>交班单号</summary>
        public string GenerateShiftNo()
        {
            return GenerateTimeNo();
        }

        /// <summary>
        /// Store number plus machine number plus the time to the second. Batch and shift numbers
        /// share this format.
        /// </summary>
        private string GenerateTimeNo()
        {
            var authc = Global.Instance.Authc;
            string prefix = authc != null ? authc.StoreNo + authc.PosNo : string.Empty;
            return prefix + DateTime.Now.ToString("yyMMddHHmmss");
        }

        /// <summary>
        /// 结账时刻记为订单及其明细、做法、优惠和支付的完成时间(同退单)
        /// </summary>
        public static void SetFinishDate(OrderObject order)
        {
            // One timestamp is shared by the order and all its lines, so their finish times match
            // exactly. Null child lists are skipped.
            string nowStr = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            order.FinishDate = nowStr;
            foreach (var item in order.Items ?? new List<OrderItem>())
            {
                item.FinishDate = nowStr;
                (item.Flavors ?? new List<FlavorItem>()).ForEach(x => x.FinishDate = nowStr);
                (item.Promotions ?? new List<PromotionItem>()).ForEach(x => x.FinishDate = nowStr);
            }
            (order.Promotions ?? new List<PromotionOrder>()).ForEach(x => x.FinishDate = nowStr);
            (order.Pays ?? new List<PayItem>()).ForEach(x => x.FinishDate = nowStr);
        }

        /// <summary>
        /// 在一个事务中保存订单及明细、做法、优惠、支付、外送和耗料;返回false表示保存成功。
        /// 练习模式的订单不入库,不上传
        /// </summary>
        public bool SaveOrderObject(OrderObject order)
        {
            // Study mode returns false, the same value as a successful save, so callers carry on
            // as if the order were saved.
            if (Global.Instance.IsStudyMode())
            {
                logger.Info("练习模式,订单<{0}>不保存", order.TradeNo);
                return false;
            }
            try
            {
                var items = order.Items ?? new List<OrderItem>();
                var pays = order.Pays ?? new List<PayItem>();
                var products = Global.Product._productList ?? new List<ProductExt>();
                // SyncLock is held around the whole transaction, so code holding the same lock
                // does not run while the order is being written.
                lock (Global.Instance.SyncLock)
                {
                    using (Database db = Global.Instance.OpenDataBase)
                    {
                        using (var transaction = db.GetTransaction())
                        {
                            // The order is inserted first. Every child row below copies its Id and
                            // TradeNo, and flavors and item promotions also take their item's Id.
                            db.Insert(order);
                            foreach (var item in items)
                            {
                                item.OrderId = order.Id;
                                item.TradeNo = order.TradeNo;
                                db.Insert(item);
                                foreach (var flavor in item.Flavors ?? new List<FlavorItem>())
                                {
                                    flavor.OrderId = order.Id;
                                    flavor.TradeNo = order.TradeNo;
                                    flavor.ItemId = item.Id;
                                    db.Insert(flavor);
                                }
                                foreach (var promotion in item.Promotions ?? new List<PromotionItem>())
                                {
                                    promotion.OrderId = order.Id;
                                    promotion.TradeNo = order.TradeNo;
                                    promotion.ItemId = item.Id;
                                    db.Insert(promotion);
                                }
                            }
                            foreach (var promotion in order.Promotions ?? new List<PromotionOrder>())
                            {
                                promotion.OrderId = order.Id;
                                promotion.TradeNo = order.TradeNo;
                                db.Insert(promotion);
                            }
                            foreach (var pay in pays)
                            {
                                pay.OrderId = order.Id;
                                pay.TradeNo = order.TradeNo;
                                db.Insert(pay);
                            }
                            if (order.Delivery != null)
                            {
                                order.Delivery.OrderId = order.Id;
                                order.Delivery.TradeNo = order.TradeNo;
                                db.Insert(order.Delivery);
                            }
                            // Burden rows are built inside the same transaction and read recipes
                            // through db, so they are committed together with the order.
                            foreach (var burden in BuildBurdens(db, order, items, products))
                            {
                                db.Insert(burden);
                            }
                            // These flags mark that new data is waiting for upload, burden and
                            // center processing.
                            Global.isHaveUpLoadTicket = true;
                            Global.isHaveBurdenTicket = true;
                            Global.isHaveCenterTicket = true;
                            // Without Complete, disposing the transaction rolls it back, so an
                            // exception anywhere above leaves no part of the order saved.
                            transaction.Complete();
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "保存订单异常");
                // true signals failure here, and the caller gets no exception.
                return true;
            }
        }

        /// <summary>库存商品本身、配方和做法的耗料,按耗料规格合并</summary>
        private List<OrderProductBurden> BuildBurdens(Database db, OrderObject order, List<OrderItem> items, List<ProductExt> products)
        {
            var all = new List<OrderProductBurden>();
            Action<string, string, string, decimal> add = (productId, specId, unitId, amount) =>
                all.Add(new OrderProductBurden { BurdenProductId = productId, BurdenSpecId = specId, SalesUnitId = unitId, SalesAmount = amount });
            foreach (var item in items)
            {
                // Quantity is net of refunds. For example, Quantity 3 with RefundQuantity 1 and a
                // recipe of 0.2 per unit gives 0.4 of that material.
                decimal quantity = item.Quantity - item.RefundQuantity;
                var product = products.Find(x => x.Id == item.ProductId);
                // The sold product itself counts as a burden only when it is found in the loaded
                // product list with StockFlag 1.
                if (product != null && product.StockFlag == 1)
                {
                    add(item.ProductId, item.SpecId, item.ProductUnitId, quantity);
                }
                // Recipe rows match both product and spec, so each spec can have its own
                // materials.
                var burdens = db.Fetch<ProductBurden>("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from pos_product_burden where productId=@0 and specId=@1", item.ProductId, item.SpecId);
                foreach (var burden in burdens)
                {
                    add(burden.BurdenProductId, burden.BurdenSpecId, burden.SalesUnitId, burden.SalesAmount * quantity);
                }
                foreach (var flavor in item.Flavors ?? new List<FlavorItem>())
                {
                    var makeBurdens = db.Fetch<MakeBurden>("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from pos_make_burden where makeId=@0", flavor.MakeId);
                    foreach (var burden in makeBurdens)
                    {
                        // Flavor materials scale with the flavor's own net quantity, not the
                        // item's.
                        add(burden.BurdenProductId, burden.BurdenSpecId, burden.SalesUnitId, burden.SalesAmount * (flavor.Quantity - flavor.RefundQuantity));
                    }
                }
            }
            // Rows are merged by BurdenSpecId and summed. Product and unit come from the first row
            // of each group, and each merged row gets a new Id.
            return all.GroupBy(x => x.BurdenSpecId).Select(g => new OrderProductBurden
            {
                Id = IdWorkerUtils.Instance.NextId(),
                TenantId = order.TenantId,
                StoreId = order.StoreId,
                OrderId = order.Id,
                TradeNo = order.TradeNo,
                BurdenProductId = g.First().BurdenProductId,
                BurdenSpecId = g.Key,
                SalesUnitId = g.First().SalesUnitId,
                SalesAmount = g.Sum(x => x.SalesAmount)
            }).ToList();
        }
    }
}
