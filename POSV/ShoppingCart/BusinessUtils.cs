/*
 * Carries out cashier operations on a point-of-sale order through one shared instance. It caches
 * making options read from the local database and loads the logged-in worker's discount limits,
 * permissions, business plan and shift record into Global.Instance. It builds orders and order
 * rows, adding default detail rows for suit products, decides whether a menu key may act on the
 * current order and row, and attaches item-level and order-level promotion records that
 * PromotionUtils.Calculate applies. The passed OrderObject and its rows are changed in place,
 * while new rows are returned to the caller rather than added to the order. Settlement adds pay
 * records, consumes store and electronic coupons, credits member points through the card service,
 * then saves and prints. InitPermission and WorkerLogin must run before NewOrderObject, which
 * reads the store info and shift record they set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NLog;
using POSV.Entity;
using POSV.Entity.Pormotion;

using POSV.Utils;
using POSV.Card;
using POSV.StoreBusiness;

namespace POSV.ShoppingCart
{
    /// <summary>
    /// 收银业务操作
    /// </summary>
    public class BusinessUtils
    {
        #region 日志

        /// <summary>
        /// Class-wide NLog logger. The loading, login, points and coupon methods catch their
        /// exceptions and write them here instead of rethrowing, so a failure there shows up as a
        /// log entry plus a false tuple or a fallback value.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        #endregion

        #region 锁定

        /// <summary>
        /// Monitor object that the Instance getter holds while it constructs the shared instance.
        /// </summary>
        private static object _lock = new object();

        #endregion

        #region 字段

        /// <summary>
        /// Shared instance handed out by Instance. It stays null until the first read of that
        /// property.
        /// </summary>
        private static BusinessUtils _instance = null;

        /// <summary>
        /// Cache filled by the first read of GetMakeTypeList and kept afterwards. Nothing in this
        /// class clears it, so make types added to the database later are not seen through this
        /// instance.
        /// </summary>
        private List<ProductMakeType> _makeTypeList;

        /// <summary>
        /// Cache of every ProductMakeDetail row. GetCommonMakes fills it, and GetMakesByProductId
        /// reuses it as its starting set. Nothing in this class clears it.
        /// </summary>
        private List<ProductMakeDetail> _makeDetailList;

        #endregion

        #region 实例

        /// <summary>
        /// 收银业务操作
        /// </summary>
        public static BusinessUtils Instance
        {
            // Creates the instance on the first read while holding _lock and returns the stored
            // object on later reads. This is how the two caches above come to be shared by
            // callers.
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        _instance = new BusinessUtils();
                    }
                }
                return _instance;
            }
        }

        #endregion

        #region 做法类型

        /// <summary>
        /// 做法类型集合
        /// </summary>
        public List<ProductMakeType> GetMakeTypeList
        {
            // Loads every ProductMakeType sorted by SeqNo on the first read and serves the cached
            // list afterwards. A database exception is not caught here. It reaches the caller and
            // leaves the cache null, so the next read runs the query again.
            get
            {
                if (_makeTypeList == null)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        _makeTypeList = db.Query<ProductMakeType>().OrderBy(x => x.SeqNo).ToList();
                    }
                    // Keeps the property from returning null, so GetMakeTypeById can call Find
                    // without a check.
                    if (_makeTypeList == null)
                    {
                        _makeTypeList = new List<ProductMakeType>();
                    }
                }
                return _makeTypeList;
            }
        }

        /// <summary>
        /// 获取做法类型
        /// </summary>
        /// <param name="typeId">类型</param>
        /// <returns>做法类型</returns>
        public ProductMakeType GetMakeTypeById(string typeId)
        {
            // Linear search of the cached list by Id. Returns null when no type matches.
            return GetMakeTypeList.Find(x => { return x.Id == typeId; });
        }

        #endregion

        #region 所有做法

        /// <summary>
        /// 获取公有做法
        /// </summary>
        /// <returns>公有做法</returns>
        public List<ProductMakeDetail> GetCommonMakes()
        {
            // Loads the common makes once. If the query throws, the error is logged and the empty
            // list below is cached, so later calls return that empty list without going back to
            // the database.
            try
            {
                if (_makeDetailList == null)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        _makeDetailList = db.Query<ProductMakeDetail>().ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "获取公有做法异常");
            }
            if (_makeDetailList == null)
            {
                _makeDetailList = new List<ProductMakeDetail>();
            }
            return _makeDetailList;
        }

        /// <summary>
        /// 所有做法
        /// </summary>
        /// <param name="productId">商品ID</param>
        /// <returns>所有做法</returns>
        public List<ProductMakeDetail> GetMakesByProductId(string productId)
        {
            // Builds the makes for one product in three steps: the common makes first, then the
            // product's private makes whose MakeId is not yet present, then the whole list sorted
            // by OrderNo. allMake is a new list, so adding private entries does not change the
            // cached common list.
            var commons = GetCommonMakes();
            var allMake = new List<ProductMakeDetail>();
            allMake.AddRange(commons);
            try
            {
                List<ProductMakeDetailPrivate> privates = null;
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Private rows are read from the database on every call. Only the common list
                    // is cached.
                    privates =
                        db.Query<ProductMakeDetailPrivate>("where productId = @0", productId).ToList();
                }

                // The Exists check runs against the growing allMake. A MakeId that matches a
                // common make, or that repeats among the private rows, therefore yields one entry.
                // Example: common Ids A and B with private MakeIds B and C skips B and adds C,
                // giving A, B, C before sorting.
                foreach (var pri in privates)
                {
                    if (!allMake.Exists(x => { return x.Id == pri.MakeId; }))
                    {
                        // A private row becomes a ProductMakeDetail whose Id is the private row's
                        // MakeId, so it can be looked up by make Id the same way as a common make.
                        var md = new ProductMakeDetail();
                        md.Id = pri.MakeId;
                        md.Memo = pri.Memo;
                        md.No = pri.No;
                        md.Spell = pri.Spell;
                        md.TypeId = pri.TypeId;
                        md.AddPrice = pri.AddPrice;
                        md.QtyFlag = pri.QtyFlag;
                        md.OrderNo = pri.OrderNo;
                        md.Color = pri.Color;
                        md.Ext1 = pri.Ext1;
                        md.Ext2 = pri.Ext2;
                        md.Ext3 = pri.Ext3;
                        allMake.Add(md);
                    }
                }
                // LINQ OrderBy is stable, so makes with equal OrderNo keep their insertion order,
                // with common makes ahead of private ones.
                allMake = allMake.OrderBy(x => x.OrderNo).ToList();
            }
            catch (Exception ex)
            {
                // When anything in the try fails, the list built so far is returned. It holds at
                // least the common makes and possibly some private ones, and it is unsorted unless
                // the sort had already run.
                logger.Error(ex, "获取商品所有做法异常");
            }
            if (allMake == null)
            {
                allMake = new List<ProductMakeDetail>();
            }
            return allMake;
        }

        #endregion

        #region 程序启动


        /// <summary>
        /// 刷新权限
        /// </summary>
        public void InitPermission()
        {


            // Runs three lookups for the logged-in worker, each on its own connection, and stores
            // the results on Global.Instance: roles and the current store, then module
            // permissions, then the business plan. Global.Instance.Worker and Authc must already
            // be set. Exceptions are not caught here.
            List<WorkerRole> roles = null;
            StoreInfo storeInfo = null;
            using (var db = Global.Instance.OpenDataBase)
            {
                var sql = "select [id],[tenantId],[storeId],[workerId],[roleId],[discount],[free],[ext1],[ext2],[ext3],[createUser],[createDate],[modifyUser],[modifyDate]  from [pos_worker_role] where [workerId] = @0;";
                roles = db.Fetch<WorkerRole>(sql, Global.Instance.Worker.Id);

                // Loads the store row matching the authenticated store id. NewOrderObject later
                // reads Worker.StoreInfo.Name from what is stored here.
                storeInfo = db.FirstOrDefault<StoreInfo>("where id = @0",Global.Instance.Authc.StoreId);
            }

            Global.Instance.Worker.StoreInfo = storeInfo;

            // When the worker has several roles, the lowest Discount and the highest Free win.
            // Example: roles with Discount 90 and 80 and Free 50 and 20 give MaxDiscountRate 80
            // and MaxFreeAmount 50. The rate stays on the scale of the Discount column here, while
            // GetPermission divides it by 100.
            if (roles != null && roles.Count > 0)
            {
                Global.Instance.Worker.MaxDiscountRate = roles.Min(x => x.Discount);
                Global.Instance.Worker.MaxFreeAmount = roles.Max(x => x.Free);
            }
            else
            {
                // A worker with no role rows gets rate 100 and free amount 0.
                Global.Instance.Worker.MaxDiscountRate = 100;
                Global.Instance.Worker.MaxFreeAmount = 0;
            }

            logger.Info("收银员{0},最大折扣{1},最大免单{2}", Global.Instance.Worker.No, Global.Instance.Worker.MaxDiscountRate, Global.Instance.Worker.MaxFreeAmount);
           

            // Starts empty, so Worker.Permission is an empty list rather than null when the worker
            // has no permission rows.
            var ms = new List<string>();
            using (var db = Global.Instance.OpenDataBase)
            {
                var sql = "select [id] ,[tenantId] ,[storeId] ,[moduleNo] ,[createUser] ,[createDate] ,[modifyUser] ,[modifyDate] from [pos_worker_permissions] where workerId = @0;";
                var permssions = db.Fetch<WorkerPermissions>(sql, Global.Instance.Worker.Id);
                if (permssions != null && permssions.Count > 0)
                {
                    // Only the module numbers are kept from each permission row.
                    ms = permssions.ConvertAll(x => x.ModuleNo);
                }
            }
            Global.Instance.Worker.Permission = ms;
            logger.Info("收银员{0},权限{1}", Global.Instance.Worker.No, JsonUtils.Serialize(Global.Instance.Worker.Permission));

            // Takes whichever business plan row the database returns first. The "where 1=1" clause
            // filters nothing.
            BusinessPlan plan = null;
            using (var db = Global.Instance.OpenDataBase)
            {
                plan = db.FirstOrDefault<BusinessPlan>("where 1=1");
            }

            // When no plan is stored, a default is used: StartType 0 at 00:00 and EndType 1 at
            // 00:00. These values are stored as they stand.
            if(plan == null)
            {
                plan = new BusinessPlan();
                plan.StartType = 0;
                plan.StartTime = "00:00";
                plan.EndType = 1;
                plan.EndTime = "00:00";

            }
            Global.Instance.BusinessPlan = plan;

            logger.Info("门店营业方案：<{0}>{1}-<{2}>{3}",plan.StartType,plan.StartTime,plan.EndType,plan.EndTime);

        }
        /// <summary>
        /// Computes the same limits as InitPermission for any worker, without touching
        /// Global.Instance. Returns (discount, free amount, module numbers, the worker). Unlike
        /// InitPermission, the discount comes back as a fraction: the role rate divided by 100 and
        /// rounded to two decimals.
        /// </summary>
        public Tuple<decimal, decimal, List<string>, Worker> GetPermission(Worker worker)
        {
            decimal discountRate = 100;
            decimal free = 0;
            var modules = new List<string>();

            // A null worker gets the defaults without a database call: discount 1, free 0, an
            // empty module list, and null as the fourth item.
            if (worker == null)
            {
                // 100 / 100 = 1. The format-and-parse round trip below leaves 1 unchanged.
                decimal endDiscount = discountRate / Convert.ToDecimal(100);
                Decimal.TryParse(endDiscount.ToString("0.##"), out endDiscount);
                return new Tuple<decimal, decimal, List<string>, Worker>(endDiscount, free, modules, worker);
            }

            // Role and permission rows are read on one connection here, unlike InitPermission,
            // which opens a connection per lookup.
            List<WorkerRole> roles = new List<WorkerRole>();
            using (var db = Global.Instance.OpenDataBase)
            {
                var sql = "select [id],[tenantId],[storeId],[workerId],[roleId],[discount],[free],[ext1],[ext2],[ext3],[createUser],[createDate],[modifyUser],[modifyDate]  from [pos_worker_role] where [workerId] = @0;";
                roles = db.Fetch<WorkerRole>(sql, worker.Id);

                sql = "select [id] ,[tenantId] ,[storeId] ,[moduleNo] ,[createUser] ,[createDate] ,[modifyUser] ,[modifyDate] from [pos_worker_permissions] where workerId = @0;";
                var permssions = db.Fetch<WorkerPermissions>(sql, worker.Id);
                if (permssions != null && permssions.Count > 0)
                {
                    modules = permssions.ConvertAll(x => x.ModuleNo);
                }
            }

            if (roles != null && roles.Count > 0)
            {
                discountRate = roles.Min(x => x.Discount);
                free = roles.Max(x => x.Free);
            }
            else
            {
                discountRate = 100;
                free = 0;
            }
            // Example: a lowest role Discount of 87.5 gives 0.875. The "0.##" format turns that
            // into "0.88", and TryParse reads it back as 0.88. Both steps use the current culture,
            // so the text round-trips.
            var discount = discountRate / Convert.ToDecimal(100);
            Decimal.TryParse(discount.ToString("0.##"), out discount);

            logger.Info("收银员<{0}>,最大折扣<{1}>,最大免单<{2}>,权限<{3}>", worker.No, discount, free, JsonUtils.Serialize(modules));


            return new Tuple<decimal, decimal, List<string>, Worker>(discount, free, modules, worker);
        }

        /// <summary>
        /// 处理工作平台登录
        /// </summary>
        public void WorkerLogin()
        {
            // Attaches the worker to a shift record for this store, worker and POS. An existing
            // record with status 0 is reused; otherwise a default shift is created and saved.
            // Either way the record ends up in Global.Instance.BusinessPlanLog, which
            // NewOrderObject reads for ShiftName and ShiftNo. The work holds
            // Global.Instance.SyncLock, and any exception is logged and leaves BusinessPlanLog as
            // it was.
            try
            {
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        StringBuilder stbSql = new StringBuilder();
                        stbSql.Append(" select id,tenantId,status,storeId,storeNo,workerId,workerNo,planId,name,starTime, ");
                        stbSql.Append(" endTime,posNo,loginTime,shiftTime,isLogin,no,workerName,imprest from pos_business_plan_log ");
                        // Only records with status 0 for this exact store, worker and POS number
                        // count, and the first one returned is used.
                        stbSql.Append(" where status = 0 and storeId = @0 and workerId = @1 and posNo = @2; ");
                        var sql = stbSql.ToString();

                        BusinessPlanLog workerShift = db.FirstOrDefault<BusinessPlanLog>(sql, Global.Instance.Authc.StoreId, Global.Instance.Worker.Id, Global.Instance.Authc.PosNo);
                        if (workerShift != null)
                        {
                            // Reusing the open record keeps its original login time and number.
                            Global.Instance.BusinessPlanLog = workerShift;
                        }
                        else
                        {
                            // The shift number comes from the order batch number generator. It
                            // becomes workerShift.No and later the order's ShiftNo.
                            string TradeNo = OrderUtils.Instance.GenerateBatchNo();

                            workerShift = new BusinessPlanLog();
                            workerShift.Id = IdWorkerUtils.Instance.NextId();
                            workerShift.TenantId = Global.Instance.Authc.TenantId;
                            workerShift.Status = 0;
                            workerShift.StoreId = Global.Instance.Authc.StoreId;
                            workerShift.StoreNo = Global.Instance.Authc.StoreNo;
                            workerShift.WorkerId = Global.Instance.Worker.Id;
                            workerShift.WorkerNo = Global.Instance.Worker.No;
                            // The default shift has no plan, empty start and end times, and the
                            // name 默认班次. ShiftTime stays null.
                            workerShift.PlanId = "";
                            workerShift.Name = "默认班次";
                            workerShift.StarTime = "";
                            workerShift.EndTime = "";
                            workerShift.PosNo = Global.Instance.Authc.PosNo;
                            workerShift.LoginTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            workerShift.ShiftTime = null;
                            workerShift.IsLogin = 1;
                            workerShift.No = TradeNo;
                            workerShift.WorkerName = Global.Instance.Worker.Name;

                            // Decimal.Round(0, 2) is zero, so a new shift starts with an imprest
                            // of 0.
                            workerShift.Imprest = Decimal.Round(0, 2);
                            // The record is saved before it is published to Global.Instance, so an
                            // exception during the save leaves the global record unchanged.
                            db.Save(workerShift);

                            Global.Instance.BusinessPlanLog = workerShift;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "处理登录班次异常");
            }
        }

        #endregion

        #region 下单

        /// <summary>
        /// 创建收银商品
        /// </summary>
        /// <param name="orderObject">订单</param>
        /// <param name="product">商品</param>
        /// <returns>收银商品</returns>
        public OrderItem NewOrderItem(OrderObject orderObject, ProductExt product)
        {
            // Builds a new order row from a product without adding it to the order; the caller
            // inserts it. Prices, flags and kitchen settings are copied from the product, and
            // every Qty counter starts at 0. Promotions and Flavors start as empty lists, so the
            // promotion methods can add to them without null checks.
            OrderItem orderItem = new OrderItem();
            orderItem.Id = IdWorkerUtils.Instance.NextId();
            orderItem.TenantId = Global.Instance.Authc.TenantId;
            orderItem.OrderId = orderObject.Id;
            orderItem.TradeNo = orderObject.TradeNo;
            // The row number is one past orderObject.OrderCount at the time of the call.
            orderItem.OrderNo = orderObject.OrderCount + 1;
            orderItem.SalePrice = product.Price;
            orderItem.MinPrice = product.MinPrice;
            orderItem.MemberPrice = product.MemberPrice;
            orderItem.DispatchPrice = product.DispatchPrice;
            orderItem.OtherPrice = product.OtherPrice;
            // Price, SalePrice and DiscountPrice all start at the product price. The promotion
            // methods lower DiscountPrice later.
            orderItem.Price = product.Price;
            orderItem.DiscountPrice = orderItem.Price;
            orderItem.ProductId = product.Id;
            orderItem.ProductNo = product.No;

            orderItem.Name = product.Name;
            orderItem.ShortName = product.ShortName;
            orderItem.SpecId = product.SpecId;
            orderItem.SpecName = product.SpecName;
            orderItem.TypeId = product.TypeId;
            orderItem.TypeName = product.TypeName;
            orderItem.ProductUnitId = product.UnitId;
            orderItem.ProductUnitName = product.UnitName;
            orderItem.Chuda = product.Chuda;
            orderItem.ChudaFlag = product.ChudaFlag;
            orderItem.ChudaQty = 0;
            orderItem.Chupin = product.Chupin;
            orderItem.ChupinFlag = product.ChupinFlag;
            orderItem.ChupinQty = 0;
            orderItem.ChuDaLabel = product.ChuDaLabel;
            orderItem.ChuDaLabelFlag = product.ChuDaLabelFlag;
            orderItem.ChuDaLabelQty = 0;

            // Uses the first KDS plan when the product has KdsFlag 1, an empty or null Chuxian,
            // and at least one plan exists. In that case the row gets the plan's Id with flag "1",
            // count 0 and time 5. Otherwise the product's own values are copied.
            var kdsPlanList = Global.KdsPlan._kdsPlanList;
            if (product.KdsFlag == 1 && (product.Chuxian == null || "".Equals(product.Chuxian)) && kdsPlanList.Count > 0)
            {
                var kdsPlan = kdsPlanList[0];
                orderItem.Chuxian = kdsPlan.Id;
                orderItem.ChuxianFlag = "1";
                orderItem.ChuxianQty = 0;
                orderItem.ChuxianTime = 5;
            }
            else
            {
                orderItem.Chuxian = product.Chuxian;
                orderItem.ChuxianFlag = product.ChuxianFlag;
                orderItem.ChuxianQty = 0;
                orderItem.ChuxianTime = product.ChuxianTime;
            }

            // This condition also tests product.Chuxian, not product.KdsChupin. KdsChupin
            // therefore takes the first plan in exactly the same cases as Chuxian.
            if (product.KdsFlag == 1 && (product.Chuxian == null || "".Equals(product.Chuxian)) && kdsPlanList.Count > 0)
            {
                var kdsPlan = kdsPlanList[0];
                orderItem.KdsChupin = kdsPlan.Id;
                orderItem.KdsChupinFlag = "1";
                orderItem.KdsChupinQty = 0;
                orderItem.KdsChupinTime = 5;
            }
            else
            {
                orderItem.KdsChupin = product.KdsChupin;
                orderItem.KdsChupinFlag = product.KdsChupinFlag;
                orderItem.KdsChupinQty = 0;
                orderItem.KdsChupinTime = product.KdsChupinTime;
            }

            orderItem.DiscountFlag = product.DiscountFlag;
            orderItem.CurrentFlag = product.CurrentFlag;

            orderItem.TapleFlag = product.TapleFlag;
            orderItem.WeighFlag = product.WeighFlag;
            orderItem.LabelPrintFlag = product.LabelPrintFlag;
            orderItem.LabelQty = 0;
            orderItem.MebDiscountFlag = product.MebDiscountFlag;
            orderItem.GiveFlag = product.GiveFlag;
            orderItem.StockFlag = product.StockFlag;
            orderItem.PromotionFlag = product.PromotionFlag;
            // SuitFlag 1 marks a suit master row, whose detail rows BuildGridRow adds. Every other
            // product becomes a plain row.
            if (product.SuitFlag == 1)
            {
                orderItem.RowState = OrderRowState.套餐主;
            }
            else
            {
                orderItem.RowState = OrderRowState.普通;
            }
            orderItem.Promotions = new List<PromotionItem>();
            orderItem.Flavors = new List<FlavorItem>();
            orderItem.ProductExt = product;
            return orderItem;
        }

        /// <summary>
        /// 操作现金结账
        /// </summary>
        /// <param name="orderObject"></param>
        /// <param name="inputMoney"></param>
        /// <returns></returns>
        public Tuple<bool, string> QuickPay(OrderObject orderObject, decimal inputMoney)
        {
            // Settles the order in cash in one step. First maling and PaidAmount are recomputed
            // from ReceivableAmount and the change is worked out. Then a cash pay record is added
            // and the totals are checked. After that come the maling record, member points, coupon
            // consumption, the status change, the save and the print, in that order. The first
            // failing step returns its message.
            logger.Info("操作现金结账");
            // Example: if OrderUtils.MalingAmount returns 0.30 for a receivable of 57.30,
            // MalingAmount becomes 0.30 and PaidAmount 57.00. Both fields are written before any
            // check, so even a rejected call leaves them updated.
            var rount = OrderUtils.MalingAmount(orderObject.ReceivableAmount);
            orderObject.MalingAmount = rount;
            orderObject.PaidAmount = orderObject.ReceivableAmount - orderObject.MalingAmount;

            decimal ReceivablePaid = orderObject.PaidAmount;
            // Change is the amount by which the tendered money exceeds PaidAmount, or 0 when it
            // does not exceed it. Example: PaidAmount 57.00 with 100 tendered gives change 43.00,
            // while 50 tendered gives 0.
            decimal Change = inputMoney <= ReceivablePaid ? 0 : inputMoney - ReceivablePaid;

            // With the CashierNotAllowMoneyMoreThan setting on, change above 100 is refused before
            // any pay record is added.
            if (Global.Instance.GlobalConfigBoolValue("CashierNotAllowMoneyMoreThan") && Change > 100)
            {
                return new Tuple<bool, string>(false, "找零不允许超过100元");
            }
            // Holds exactly when the tendered money covers PaidAmount. Example: 100 tendered with
            // 43 change gives 57 = 57. With 50 tendered, change is 0 and 57 ≠ 50, so underpayment
            // falls through to the last return with no pay record added.
            if (ReceivablePaid == inputMoney - Change)
            {
                logger.Info("满足条件现金结账条件");
                // The cash record holds the amount due in Amount, the money tendered in PaidAmount
                // and the change in ChangeAmount, with Status 1.
                PayItem payItem = OrderUtils.ToPayItem(OrderUtils.GetDefaultPayMode());
                payItem.OrderId = orderObject.Id;
                payItem.TradeNo = orderObject.TradeNo;
                payItem.Amount = ReceivablePaid;
                payItem.PaidAmount = inputMoney;
                payItem.ChangeAmount = Change;
                payItem.CardNo = "";
                payItem.Memo = "快速结账";
                payItem.Status = 1;
                payItem.StatusDesc = "现金快速结账";
                payItem.PayTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                orderObject.Pays.Add(payItem);
                orderObject.ChangeAmount = Change;

                // The order balances when Amount equals PaidAmount plus DiscountAmount plus
                // MalingAmount. Example: Amount 60 with discount 2.70, maling 0.30 and paid 57
                // balances. Any gap sends the call to the else branch, which takes the cash record
                // back off.
                if (orderObject.Amount == orderObject.PaidAmount + orderObject.DiscountAmount + orderObject.MalingAmount)
                {
                    //生成抹零支付记录
                    var malingParse = BuilderMalingPayMode(orderObject);
                    // This step runs before the points step, so the maling pay record is already
                    // in Pays when AddCardPoint4Order builds its pay list. A failure returns here
                    // with the cash record still on the order.
                    if (!malingParse.Item1)
                    {
                        return new Tuple<bool, string>(false, malingParse.Item2);
                    }

                    //如果是会员，充值积分
                    if (orderObject.IsMember == 1)
                    {
                        // Points are credited only for member orders. A failed card-service call
                        // stops settlement before any coupon is consumed.
                        var pointTuple = Instance.AddCardPoint4Order(orderObject);
                        if (!pointTuple.Item1)
                        {
                            return new Tuple<bool, string>(false, pointTuple.Item2);
                        }
                    }

                    //实体优惠券核销
                    var coupTuple = ConsumeStoreCoupon(orderObject);
                    if (!coupTuple.Item1)
                    {
                        return new Tuple<bool, string>(false, coupTuple.Item2);
                    }

                    //电子优惠券核销
                    var elecCoupTuple = ConsumeElecCoupon(orderObject);
                    if (!elecCoupTuple.Item1)
                    {
                        return new Tuple<bool, string>(false, elecCoupTuple.Item2);
                    }

                    // The change amount goes to the customer display with two decimals.
                    GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Change, orderObject.ChangeAmount.ToString("f2"));
                    OrderUtils.SetFinishDate(orderObject);
                    orderObject.OrderStatus = OrderStatus.已完成;
                    orderObject.PaymentStatus = OrderPaymentStatus.已付款;
                    var result = OrderUtils.Instance.SaveOrderObject(orderObject);
                    // The print branch and the success message follow when SaveOrderObject returns
                    // false, and a true return produces the save-error message. DeliveryPay and
                    // OrderFinished test the result the same way.
                    if (!result)
                    {
                        logger.Info("开始打印");
                        // PrintType 0 and RPrint false are set on the order before it goes to the
                        // print helper.
                        orderObject.PrintType = 0;
                        orderObject.RPrint = false;
                        Helper.PrintHelper.PrintOrderObject(orderObject);

                        logger.Info("本单交易完成");
                        return new Tuple<bool, string>(true, "本单交易完成");
                    }
                    else
                    {
                        return new Tuple<bool, string>(false, "订单保存异常，请联系管理人员！");
                    }
                }
                else
                {
                    // The cash record is taken back off, so a retry does not find two cash records
                    // on the order.
                    orderObject.Pays.Remove(payItem);
                    return new Tuple<bool, string>(false, "结账条件不满足");
                }
            }
            return new Tuple<bool, string>(false, "不满足结账条件");
        }

        /// <summary>
        /// 操作电话外卖挂账
        /// </summary>
        /// <param name="orderObject"></param>
        /// <returns></returns>
        public Tuple<bool, string> DeliveryPay(OrderObject orderObject)
        {
            // Books a phone-delivery order to the store's delivery pay mode instead of taking
            // money. Like QuickPay, it recomputes maling and PaidAmount and checks that the order
            // balances. Unlike QuickPay, it adds a pay record with Status 0, leaves the order as
            // 等待付款 and 未付款 with type 电话外卖, and neither credits points nor consumes coupons.
            logger.Info("操作电话外卖挂账");
            var rount = OrderUtils.MalingAmount(orderObject.ReceivableAmount);
            orderObject.MalingAmount = rount;
            orderObject.PaidAmount = orderObject.ReceivableAmount - orderObject.MalingAmount;

            var paymode = OrderUtils.GetDeliveryPayMode();
            // With no delivery pay mode, no record is added, but MalingAmount and PaidAmount have
            // already been rewritten above.
            if (paymode == null)
            {
                return new Tuple<bool, string>(false, "门店未绑定电话外卖收银方式，请联系管理员绑定");
            }

            PayItem payItem = OrderUtils.ToPayItem(paymode);
            payItem.OrderId = orderObject.Id;
            payItem.TradeNo = orderObject.TradeNo;
            // The full PaidAmount is booked with no change, since no money is tendered.
            payItem.Amount = orderObject.PaidAmount;
            payItem.PaidAmount = orderObject.PaidAmount;
            payItem.ChangeAmount = 0;
            payItem.CardNo = "";
            payItem.Memo = "电话外卖挂账";
            payItem.Status = 0;
            payItem.StatusDesc = "电话外卖挂账";
            payItem.PayTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            orderObject.Pays.Add(payItem);
            if (orderObject.Amount == orderObject.PaidAmount + orderObject.DiscountAmount + orderObject.MalingAmount)
            {
                // The returned tuple is not inspected here. If there is no maling pay mode, no
                // maling record is added and the save still goes ahead.
                Instance.BuilderMalingPayMode(orderObject);

                GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Change, orderObject.ChangeAmount.ToString("f2"));
                OrderUtils.SetFinishDate(orderObject);
                orderObject.OrderType = OrderType.电话外卖;
                // Step1 and Step2 treat an order of type 电话外卖 in status 等待付款 as already settled,
                // which blocks further edits to it.
                orderObject.OrderStatus = OrderStatus.等待付款;
                orderObject.PaymentStatus = OrderPaymentStatus.未付款;
                var result = OrderUtils.Instance.SaveOrderObject(orderObject);
                // Same result test as QuickPay: the print branch follows a false return from
                // SaveOrderObject.
                if (!result)
                {
                    logger.Info("开始打印");
                    orderObject.PrintType = 0;
                    orderObject.RPrint = false;
                    Helper.PrintHelper.PrintOrderObject(orderObject);

                    logger.Info("本单交易完成");
                    return new Tuple<bool, string>(true, "本单交易完成");
                }
                else
                {
                    return new Tuple<bool, string>(false, "订单保存异常，请联系管理人员！");
                }
            }
            else
            {
                // Taking the record back off leaves Pays as it was when the order does not
                // balance.
                orderObject.Pays.Remove(payItem);
                return new Tuple<bool, string>(false, "结账条件不满足");
            }
        }


        /// <summary>
        /// Finishes an order whose pay records are already on it. It consumes store and electronic
        /// coupons, shows the change, adds the maling record, stamps the finish date, marks the
        /// order completed and paid, then saves and prints. It does not recompute maling, check
        /// that the order balances, or credit member points. A coupon failure returns before any
        /// status change.
        /// </summary>
        public Tuple<bool, string> OrderFinished(OrderObject orderObject)
        {
            //实体优惠券核销
            var coupTuple = ConsumeStoreCoupon(orderObject);
            if (!coupTuple.Item1)
            {
                return new Tuple<bool, string>(false, coupTuple.Item2);
            }

            //电子优惠券核销
            var elecCoupTuple = ConsumeElecCoupon(orderObject);
            if (!elecCoupTuple.Item1)
            {
                return new Tuple<bool, string>(false, elecCoupTuple.Item2);
            }

            GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Change, orderObject.ChangeAmount.ToString("f2"));
            // The maling record's result is not inspected. When MalingAmount is 0, nothing is
            // added.
            BuilderMalingPayMode(orderObject);

            OrderUtils.SetFinishDate(orderObject);
            orderObject.OrderStatus = OrderStatus.已完成;
            orderObject.PaymentStatus = OrderPaymentStatus.已付款;
            var result = OrderUtils.Instance.SaveOrderObject(orderObject);
            // As in QuickPay, printing follows a false return from SaveOrderObject.
            if (!result)
            {
                logger.Info("开始打印");
                orderObject.PrintType = 0;
                orderObject.RPrint = false;
                Helper.PrintHelper.PrintOrderObject(orderObject);

                logger.Info("本单交易完成");
                return new Tuple<bool, string>(true, "本单交易完成");
            }
            else
            {
                return new Tuple<bool, string>(false, "订单保存异常，请联系管理人员！");
            }
        }

        /// <summary>
        /// Records the order's maling amount as a pay record of the maling pay mode. Any non-zero
        /// MalingAmount, positive or negative, gets a record, while zero returns success without
        /// one. Example: MalingAmount 0.30 adds a record of 0.30 with Status 1.
        /// </summary>
        public Tuple<bool, string> BuilderMalingPayMode(OrderObject orderObject)
        {
            if (orderObject.MalingAmount != 0)
            {
                PayMode paymode = OrderUtils.GetMalingPayMode();
                if (paymode == null)
                {
                    // With no maling pay mode, nothing is added and the caller gets the failure
                    // text.
                    return new Tuple<bool, string>(false, "云端未配置抹零支付方式");
                }
                PayItem payItem = OrderUtils.ToPayItem(paymode);
                payItem.OrderId = orderObject.Id;
                payItem.TradeNo = orderObject.TradeNo;
                payItem.Amount = orderObject.MalingAmount;
                payItem.PaidAmount = orderObject.MalingAmount;
                payItem.ChangeAmount = 0;
                payItem.CardNo = "";
                payItem.Memo = "抹零";
                payItem.Status = 1;
                payItem.StatusDesc = "抹零";
                payItem.PayTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                orderObject.Pays.Add(payItem);
            }
            return new Tuple<bool, string>(true, "处理成功");
        }

        /// <summary>
        /// Creates an empty order for the current store, worker, POS and shift. It gets a new Id
        /// and ObjectId, empty pay and promotion lists, and status 新建单. It reads
        /// Global.Instance.Worker.StoreInfo, set by InitPermission, and
        /// Global.Instance.BusinessPlanLog, set by WorkerLogin, so both must have run. TradeNo is
        /// not assigned here.
        /// </summary>
        public OrderObject NewOrderObject()
        {
            OrderObject orderObject = new OrderObject();
            orderObject.Id = IdWorkerUtils.Instance.NextId();
            orderObject.ObjectId = Utils.ObjectId.GenerateNewStringId();
            orderObject.StoreId = Global.Instance.Authc.StoreId;
            orderObject.StoreNo = Global.Instance.Authc.StoreNo;
            orderObject.StoreName = Global.Instance.Worker.StoreInfo.Name;
            orderObject.WorkerNo = Global.Instance.Worker.No;
            orderObject.WorkerName = Global.Instance.Worker.Name;
            orderObject.PosNo = Global.Instance.Authc.PosNo;
            orderObject.TenantId = Global.Instance.Authc.TenantId;
            orderObject.SaleDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            orderObject.Pays = new List<PayItem>();
            orderObject.Promotions = new List<PromotionOrder>();

            orderObject.MacAddress = DeviceUtils.Instance.MacAddress;
            orderObject.IpAddress = DeviceUtils.Instance.IPAddress;
            orderObject.DeviceName = DeviceUtils.Instance.ComputerName;

            orderObject.ShiftName = Global.Instance.BusinessPlanLog.Name;
            orderObject.ShiftNo = Global.Instance.BusinessPlanLog.No;

            orderObject.OrderStatus = OrderStatus.新建单;
            orderObject.CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            orderObject.CreateUser = Global.Instance.Worker.Name;
            // DayOfWeek formatted with "d" gives its numeric value, 0 for Sunday through 6 for
            // Saturday, which indexes the array. Example: a Wednesday gives "3" and 星期三.
            string week = new string[] { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" }[Convert.ToInt32(DateTime.Now.DayOfWeek.ToString("d"))].ToString();
            orderObject.Weeker = week;
            orderObject.Weather = string.Empty;
            orderObject.Member = null;

            // When Global.Instance.EnableVice is on, the new order is sent on the "vice:order"
            // channel tagged ViceNotifyType.CREATEORDER.
            if (Global.Instance.EnableVice)
            {
                MessageEvent.MsgEvent.Send("vice:order", new Tuple<ViceNotifyType, object>(ViceNotifyType.CREATEORDER, orderObject), null);
            }
            return orderObject;
        }

        /// <summary>
        /// Prepares a product's row for the grid and returns it followed by any suit detail rows.
        /// Nothing is added to the order here. The master's suit fields are cleared, Quantity
        /// defaults to 1 when it is 0, and Group defaults to the row's own Id. For a suit product,
        /// the default detail rows are built from the suit definition and the suit share is
        /// recalculated over the returned list.
        /// </summary>
        public List<OrderItem> BuildGridRow(OrderObject orderObject, ProductExt product, OrderItem master)
        {
            List<OrderItem> suitList = new List<OrderItem>();

            master.SuitId = "";
            master.SuitAddPrice = 0;
            master.SuitQuantity = 0;
            master.SuitAmount = 0;
            if (master.Quantity == 0)
            {
                master.Quantity = 1;
            }
            master.Discount = master.DiscountAmount;
            // Underline is 1 on a plain row and 0 on a suit master. For a suit, only the last
            // detail row gets 1 below.
            master.Underline = 1;
            if (product.SuitFlag == 1)
            {
                master.Underline = 0;
            }
            master.Flavor = 0;
            // A row that starts a group uses its own Id as the group key. Detail rows copy this
            // key, and the quantity methods and the relation checks in Step2 match rows through
            // it.
            if (string.IsNullOrEmpty(master.Group))
            {
                master.Group = master.Id;
            }
            master.Scheme = "";

            suitList.Add(master);

            if (product.SuitFlag == 1)
            {
                List<SuitExt> suits = new List<SuitExt>();
                // The suit query runs under Global.Instance.SyncLock, the same lock WorkerLogin
                // uses.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {

                        // Reads every detail line of the suits whose suit product is this product.
                        // Each line comes with its product, type, unit, spec prices, and kitchen
                        // and KDS settings, ordered by suit number.
                        suits = db.Fetch<SuitExt>(@"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],pt.name as typeName,u.name as unitName,d.suitId,d.productId,d.suitProductId,d.specId,d.defaultFlag,d.quantity,d.addPrice,s.name as specName,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel,s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],kds.[chuxian],kds.[chuxianFlag],kds.[chuxianTime],kds.[chupin] as kdsChupin,kds.[chupinFlag] as kdsChupinFlag,kds.[chupinTime] as kdsChupinTime
                                    from pos_product_suitdetail d 
                                    left join pos_product p on d.productId = p.id
                                    left join pos_product_type pt on p.typeId = pt.id
                                    left join pos_product_unit u on p.unitId = u.id
                                    left join pos_product_spec s on d.specId = s.id
                                    left join pos_product_suit t on d.suitId = t.id
                                    left join pos_kit_product k on p.id = k.productId 
                                    left join pos_kds_product kds on p.id = kds.productId
                                    where t.productId = @0 order by t.no asc;", product.Id);
                    }
                }

                // Only lines with DefaultFlag 1 become rows; other lines are not added.
                var defaultSubItems = suits.FindAll(x => { return x.DefaultFlag == 1; }).ToList();
                int index = 0;
                foreach (var subitem in defaultSubItems)
                {
                    // Serializing the SuitExt and reading it back as ProductExt copies every
                    // property the two types share by name. This lets NewOrderItem build the
                    // detail row the same way as a normal row.
                    ProductExt subProduct = JsonUtils.Deserialize<ProductExt>(JsonUtils.Serialize(subitem));
                    OrderItem subOrderItem = NewOrderItem(orderObject, subProduct);
                    subOrderItem.RowState = OrderRowState.套餐明;
                    subOrderItem.SuitId = subitem.SuitId;
                    subOrderItem.SuitQuantity = subitem.Quantity;
                    subOrderItem.SuitAddPrice = subitem.AddPrice;

                    // Detail quantities and add-on amounts scale with the master's quantity.
                    // Example: master quantity 2 with a detail line of quantity 1 and add price 3
                    // gives a detail Quantity of 2 and a SuitAmount of 6.
                    subOrderItem.SuitAmount = master.Quantity * subitem.AddPrice;
                    subOrderItem.Discount = 0;
                    // The pre-increment counts rows as they are built, so only the last default
                    // detail gets Underline 1. Example: three defaults get 0, 0, 1.
                    subOrderItem.Underline = ++index == defaultSubItems.Count ? 1 : 0;
                    subOrderItem.Flavor = 0;
                    // ParentId and Group link the detail to its master. The quantity methods and
                    // AppendItemPosition find detail rows through these fields.
                    subOrderItem.ParentId = master.Id;
                    subOrderItem.Group = master.Group;
                    subOrderItem.Scheme = "";
                    subOrderItem.Quantity = master.Quantity * subOrderItem.SuitQuantity;
                    suitList.Add(subOrderItem);
                }
                // The suit share is recalculated over the master and its detail rows together,
                // after every detail row exists.
                PromotionUtils.CalculateSuitShare(orderObject, suitList);
            }
            return suitList;
        }

        /// <summary>
        /// Adds a 会员价 item promotion priced at the member price, for a member order or one set to
        /// use member prices. It is skipped in three cases: the order has any order-level
        /// promotion, the row has a promotion of another type, or the member price equals the
        /// normal price. PromotionUtils.Calculate applies the record to the row, and Discount is
        /// then copied from the row's DiscountAmount.
        /// </summary>
        public void AddMemberPromotion(OrderObject orderObject, OrderItem item)
        {
            if (orderObject.IsMember == 1 || orderObject.IsUserMemberPrice)
            {
                bool isMemberPrice = true;
                if (isMemberPrice && orderObject.Promotions != null && orderObject.Promotions.Count > 0)
                {
                    isMemberPrice = false;
                }

                if (item.Promotions != null && item.Promotions.Count > 0)
                {
                    if (item.Promotions.Exists(x => { return x.PromotionType != PromotionType.会员价; }))
                    {
                        isMemberPrice = false;
                    }
                }

                if (item.MemberPrice == item.Price)
                {
                    isMemberPrice = false;
                }

                if (isMemberPrice)
                {
                    PromotionItem orderItemPromotion = new PromotionItem();
                    orderItemPromotion.Id = IdWorkerUtils.Instance.NextId();
                    orderItemPromotion.TenantId = item.TenantId;
                    orderItemPromotion.OrderId = item.OrderId;
                    orderItemPromotion.TradeNo = item.TradeNo;
                    orderItemPromotion.ItemId = item.Id;
                    orderItemPromotion.PromotionType = PromotionType.会员价;
                    if (item.Price != 0)
                    {
                        // The rate is the part of the price that is kept. Example: Price 20 and
                        // MemberPrice 18 give 18 / 20 = 0.9 after ToRound. A zero price gives rate
                        // 0 instead of dividing by zero.
                        orderItemPromotion.DiscountRate = OrderUtils.ToRound(item.MemberPrice / item.Price);
                    }
                    else
                    {
                        orderItemPromotion.DiscountRate = 0;
                    }

                    PromotionUtils.Calculate(orderObject, item, orderItemPromotion);

                    item.Discount = item.DiscountAmount;
                }
            }
        }

        /// <summary>
        /// Replaces the row's 商品优惠券 promotion with one built from fineProm. Eligibility is decided
        /// first: the order must carry no order-level promotion, and the row may only hold 会员价 or
        /// 商品优惠券 records. Old coupon records are then removed whether or not the new one is
        /// allowed, and the row's discount price and suit share are rebuilt from what remains.
        /// </summary>
        public void AddProductCouponPromotion(OrderObject orderObject, OrderItem item, PromotionEntity fineProm)
        {
            bool isEnableProdCoup = true;
            if (isEnableProdCoup && orderObject.Promotions != null && orderObject.Promotions.Count > 0)
            {
                isEnableProdCoup = false;
            }

            if (item.Promotions != null && item.Promotions.Count > 0)
            {
                if (item.Promotions.Exists(x => { return x.PromotionType != PromotionType.会员价 && x.PromotionType != PromotionType.商品优惠券; }))
                {
                    isEnableProdCoup = false;
                }
            }

            var oldCoups = item.Promotions.FindAll(x => { return x.PromotionType == PromotionType.商品优惠券; });
            // List.FindAll returns an empty list rather than null, so this block runs on every
            // call and recomputes DiscountPrice even when no old coupon was removed. Example:
            // Amount 30, DiscountAmount 6 and Quantity 2 give a DiscountPrice of 12.
            if (oldCoups != null)
            {
                foreach (var oldCoup in oldCoups)
                {
                    item.Promotions.Remove(oldCoup);
                }
                item.DiscountPrice = OrderUtils.ToRound((item.Amount - item.DiscountAmount) / item.Quantity);
                PromotionUtils.UpdateSuitMain(orderObject, item);
                PromotionUtils.CalculateSuitShare(orderObject, item);
            }

            if (isEnableProdCoup)
            {
                PromotionItem orderItemPromotion = new PromotionItem();
                orderItemPromotion.Id = IdWorkerUtils.Instance.NextId();
                orderItemPromotion.TenantId = item.TenantId;
                orderItemPromotion.OrderId = item.OrderId;
                orderItemPromotion.TradeNo = item.TradeNo;
                orderItemPromotion.ItemId = item.Id;
                orderItemPromotion.PromotionType = PromotionType.商品优惠券;
                // The coupon is a per-unit amount, capped at the unit price left after other
                // discounts, times the quantity. Example: quantity 2 with coupon 10 gives 20 when
                // DiscountPrice is 15, and 2 × 8 = 16 when DiscountPrice is 8.
                if (item.DiscountPrice >= fineProm.DiscountAmount)
                {
                    orderItemPromotion.DiscountAmount = fineProm.DiscountAmount * item.Quantity;
                }
                else
                {
                    orderItemPromotion.DiscountAmount = item.DiscountPrice * item.Quantity;
                }

                // This rate is the coupon's share of the full price, not the kept part as in
                // AddMemberPromotion, and it uses the uncapped coupon amount. Example: Price 15,
                // quantity 2 and coupon 10 give 10 / 30, rounded by ToRound.
                if (item.Price != 0)
                {
                    orderItemPromotion.DiscountRate = OrderUtils.ToRound(fineProm.DiscountAmount / (item.Price * item.Quantity));
                }
                else
                {
                    orderItemPromotion.DiscountRate = 0;
                }

                PromotionUtils.Calculate(orderObject, item, orderItemPromotion);

                item.Discount = item.DiscountAmount;
            }
        }

        /// <summary>
        /// Adds a 会员等级优惠 record to a member order when three conditions hold: the order has no
        /// order-level promotion, the row has no promotion of another type, and the discount is not
        /// zero. The discount amount is taken from fineProm as the whole-row amount, without
        /// multiplying by quantity.
        /// </summary>
        public void AddMemberLevelPromotion(OrderObject orderObject, OrderItem item, PromotionEntity fineProm)
        {
            if (orderObject.IsMember == 1)
            {
                bool isMemberPrice = true;
                if (isMemberPrice && orderObject.Promotions != null && orderObject.Promotions.Count > 0)
                {
                    isMemberPrice = false;
                }

                if (item.Promotions != null && item.Promotions.Count > 0)
                {
                    if (item.Promotions.Exists(x => { return x.PromotionType != PromotionType.会员等级优惠; }))
                    {
                        isMemberPrice = false;
                    }
                }

                if (fineProm.DiscountAmount == decimal.Zero)
                {
                    isMemberPrice = false;
                }

                if (isMemberPrice)
                {
                    PromotionItem orderItemPromotion = new PromotionItem();
                    orderItemPromotion.Id = IdWorkerUtils.Instance.NextId();
                    orderItemPromotion.TenantId = item.TenantId;
                    orderItemPromotion.OrderId = item.OrderId;
                    orderItemPromotion.TradeNo = item.TradeNo;
                    orderItemPromotion.ItemId = item.Id;
                    orderItemPromotion.PromotionType = PromotionType.会员等级优惠;
                    orderItemPromotion.DiscountAmount = fineProm.DiscountAmount;
                    if (item.Price != 0)
                    {
                        // The rate is the discount's share of the row's full price. Example: Price
                        // 25, quantity 2 and discount 5 give 5 / 50 = 0.1.
                        orderItemPromotion.DiscountRate = OrderUtils.ToRound(fineProm.DiscountAmount / (item.Price * item.Quantity));
                    }
                    else
                    {
                        orderItemPromotion.DiscountRate = 0;
                    }

                    PromotionUtils.Calculate(orderObject, item, orderItemPromotion);

                    item.Discount = item.DiscountAmount;
                }
            }
        }

        //移除会员优惠
        public void RemoveMemberPromotion(OrderObject orderObject)
        {
            if (orderObject.Promotions != null)
            {
                var oldItemOrders = orderObject.Promotions.FindAll(x => { return x.PromotionType == PromotionType.卡友日 || x.PromotionType == PromotionType.电子代金券 || x.PromotionType == PromotionType.电子折扣券; });
                if (oldItemOrders != null)
                {
                    foreach (var oldOrder in oldItemOrders)
                    {
                        orderObject.Promotions.Remove(oldOrder);
                    }
                }

                // Matches are gathered first and removed afterwards, because removing from the
                // list while the foreach walks it would throw an InvalidOperationException.
                List<PromotionOrder> delMembers = new List<PromotionOrder>();
                foreach (PromotionOrder prom in orderObject.Promotions)
                {
                    if (!string.IsNullOrEmpty(prom.PlanNo))
                    {
                        // A promotion counts as member-only when the first engine task with the
                        // same PromotionSn has IsOnlyMember 1. A PlanNo with no matching task is
                        // kept.
                        var promTask = PromotionEngine.Instance.PromotionTasks.FirstOrDefault(x => x.PromotionSn == prom.PlanNo);
                        if (promTask != null && promTask.IsOnlyMember == 1)
                        {
                            delMembers.Add(prom);
                        }
                    }
                }

                foreach (var member in delMembers)
                {
                    orderObject.Promotions.Remove(member);
                }
            }

            // Items is walked without a null check, so the order must have an item list.
            foreach (OrderItem item in orderObject.Items)
            {
                if (item.Promotions != null)
                {
                    var oldItemPromotions = item.Promotions.FindAll(x => { return x.PromotionType == PromotionType.会员价 || x.PromotionType == PromotionType.卡友日 || x.PromotionType == PromotionType.会员等级优惠 || x.PromotionType == PromotionType.电子代金券 || x.PromotionType == PromotionType.电子折扣券 || x.PromotionType == PromotionType.电子兑换券; });
                    if (oldItemPromotions != null)
                    {
                        foreach (var oldOrder in oldItemPromotions)
                        {
                            item.Promotions.Remove(oldOrder);
                        }
                    }

                    List<PromotionItem> delMembers = new List<PromotionItem>();
                    foreach (PromotionItem prom in item.Promotions)
                    {
                        if (!string.IsNullOrEmpty(prom.PlanNo))
                        {
                            var promTask = PromotionEngine.Instance.PromotionTasks.FirstOrDefault(x => x.PromotionSn == prom.PlanNo);
                            if (promTask != null && promTask.IsOnlyMember == 1)
                            {
                                delMembers.Add(prom);
                            }
                        }
                    }

                    foreach (var member in delMembers)
                    {
                        item.Promotions.Remove(member);
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether the order or any row carries a promotion of the types
        /// RemoveMemberPromotion removes by type, returning at the first match. Promotions that
        /// RemoveMemberPromotion drops only because their task is IsOnlyMember are not looked at
        /// here.
        /// </summary>
        public bool HavMemberPromotion(OrderObject orderObject)
        {
            if (orderObject.Promotions != null)
            {
                var oldItemOrders = orderObject.Promotions.FindAll(x => { return x.PromotionType == PromotionType.卡友日 || x.PromotionType == PromotionType.电子代金券 || x.PromotionType == PromotionType.电子折扣券; });
                if (oldItemOrders != null && oldItemOrders.Count > 0)
                {
                    return true;
                }
            }

            foreach (OrderItem item in orderObject.Items)
            {
                if (item.Promotions != null)
                {
                    var oldItemPromotions = item.Promotions.FindAll(x => { return x.PromotionType == PromotionType.会员价 || x.PromotionType == PromotionType.卡友日 || x.PromotionType == PromotionType.会员等级优惠 || x.PromotionType == PromotionType.电子代金券 || x.PromotionType == PromotionType.电子折扣券 || x.PromotionType == PromotionType.电子兑换券; });
                    if (oldItemPromotions != null && oldItemPromotions.Count > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// A narrower check for electronic coupons only. At order level it looks for 电子代金券 and
        /// 电子折扣券, and at row level for those two plus 电子兑换券. Returns at the first match.
        /// </summary>
        public bool HavMemberPromotionCoup(OrderObject orderObject)
        {
            if (orderObject.Promotions != null)
            {
                var oldItemOrders = orderObject.Promotions.FindAll(x => { return x.PromotionType == PromotionType.电子代金券 || x.PromotionType == PromotionType.电子折扣券; });
                if (oldItemOrders != null && oldItemOrders.Count > 0)
                {
                    return true;
                }
            }

            foreach (OrderItem item in orderObject.Items)
            {
                if (item.Promotions != null)
                {
                    var oldItemPromotions = item.Promotions.FindAll(x => { return x.PromotionType == PromotionType.电子代金券 || x.PromotionType == PromotionType.电子折扣券 || x.PromotionType == PromotionType.电子兑换券; });
                    if (oldItemPromotions != null && oldItemPromotions.Count > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Builds a free-text flavor for a row without adding it; the caller attaches it. The
        /// flavor has no make record, so its own new Id serves as both Group and MakeId. Its code
        /// is "000", its price 0, and Hand is 1.
        /// </summary>
        public FlavorItem BuildHandFlavor(OrderItem orderItem, string name)
        {
            FlavorItem flavorItem = new FlavorItem();
            flavorItem.Id = IdWorkerUtils.Instance.NextId();
            flavorItem.Group = flavorItem.Id;
            flavorItem.TenantId = orderItem.TenantId;
            flavorItem.TradeNo = orderItem.TradeNo;
            flavorItem.OrderId = orderItem.OrderId;
            flavorItem.ItemId = orderItem.Id;

            flavorItem.Name = name;
            flavorItem.MakeId = flavorItem.Id;
            flavorItem.Code = "000";
            flavorItem.QtyFlag = 1;
            flavorItem.Price = Decimal.Round(0, 2);
            flavorItem.Type = 0;
            flavorItem.IsRadio = 1;
            flavorItem.Hand = 1;
            flavorItem.BaseQuantity = 1;
            // A weighed row counts as one unit for flavors, while any other row passes its
            // quantity. Example: a weighed row of 0.75 gives 1, and a row of quantity 3 gives 3.
            flavorItem.OrderItemQuantity = orderItem.WeighFlag == 1 ? Decimal.Round(1, 2) : orderItem.Quantity;
            return flavorItem;
        }

        #endregion

        #region 操作验证

        /// <summary>
        /// Runs the general check, then the operation-specific check, and the second step runs only
        /// when the first passes. Step2 relies on this to read orderObject and orderItem for the
        /// keys that need them.
        /// </summary>
        public Tuple<bool, string> MenuOperateValidate(OrderObject orderObject, OrderItem orderItem, string keyCode)
        {

            var resultSetp1 = BeforeOrderObjectOperateValidateStep1(orderObject, orderItem, keyCode);
            if (resultSetp1.Item1)
            {
                return BeforeOrderObjectOperateValidateStep2(orderObject, orderItem, keyCode);
            }
            return resultSetp1;
        }

        /// <summary>
        /// First-stage check for a menu key. The listed operations do not act on a selected row and
        /// pass at once. Every other key needs an open, unsettled order with at least one row and a
        /// selected row. Each check runs only while result is still true, so the message names the
        /// first rule broken.
        /// </summary>
        public Tuple<bool, string> BeforeOrderObjectOperateValidateStep1(OrderObject orderObject, OrderItem orderItem, string keyCode)
        {
            ModuleKeyCode item = ModuleKeyCode.None;
            // keyCode is matched by member name or numeric value. When parsing fails, the out
            // value is the enum's zero value, and the switch treats that value like any other.
            Enum.TryParse(keyCode, out item);

            bool result = true;
            string message = "校验通过";
            switch (item)
            {
                // These keys pass without looking at the order or row. Step2 still applies its
                // study-mode and order checks to some of them.
                case ModuleKeyCode.备用金:
                case ModuleKeyCode.沽清:
                case ModuleKeyCode.登录密码:
                case ModuleKeyCode.取消全单:
                case ModuleKeyCode.挂单:
                case ModuleKeyCode.取单:
                case ModuleKeyCode.外带:
                case ModuleKeyCode.非营业收入:
                case ModuleKeyCode.非营业支出:
                case ModuleKeyCode.清零:
                case ModuleKeyCode.去皮:
                case ModuleKeyCode.会员:
                case ModuleKeyCode.交班:
                case ModuleKeyCode.开钱箱:
                case ModuleKeyCode.云参数上传:
                case ModuleKeyCode.饿了么:
                case ModuleKeyCode.美团外卖:
                case ModuleKeyCode.百度外卖:
                case ModuleKeyCode.微信订单:
                case ModuleKeyCode.微信商品管理:
                case ModuleKeyCode.代金券:
                case ModuleKeyCode.会员卡开户:
                case ModuleKeyCode.会员卡充值:
                case ModuleKeyCode.礼品卡销售:
                case ModuleKeyCode.会员查询:
                case ModuleKeyCode.修改卡密码:
                case ModuleKeyCode.会员退卡:
                case ModuleKeyCode.积分兑换:
                case ModuleKeyCode.积分合并:
                case ModuleKeyCode.门店消费查询:
                case ModuleKeyCode.金额变动历史:
                case ModuleKeyCode.积分变动历史:
                case ModuleKeyCode.会员换卡:
                case ModuleKeyCode.门店会员查询:
                case ModuleKeyCode.会员日志:
                case ModuleKeyCode.礼品卡销售记录:
                case ModuleKeyCode.密码重置:
                case ModuleKeyCode.卡券核销记录:
                case ModuleKeyCode.卡消费汇总:
                case ModuleKeyCode.会员信息变更:
                case ModuleKeyCode.销售流水:
                case ModuleKeyCode.销售汇总:
                case ModuleKeyCode.收银报表:
                case ModuleKeyCode.营业日报:
                case ModuleKeyCode.时段报表:
                case ModuleKeyCode.交班查询:
                case ModuleKeyCode.外卖汇总:
                case ModuleKeyCode.外送汇总:
                case ModuleKeyCode.优惠明细:
                case ModuleKeyCode.要货单:
                case ModuleKeyCode.入库单:
                case ModuleKeyCode.配送验收:
                case ModuleKeyCode.库存盘点:
                case ModuleKeyCode.库存查询:
                case ModuleKeyCode.报损单:
                case ModuleKeyCode.耗料单:
                case ModuleKeyCode.发票申请:
                case ModuleKeyCode.商品耗料:
                case ModuleKeyCode.要货账户:
                case ModuleKeyCode.要货充值:
                case ModuleKeyCode.账单查询:
                    result = true;
                    break;
                default:
                    // Reached by every key not listed above, including the row operations that
                    // Step2 checks in detail.
                    if (result && orderObject == null)
                    {
                        result = false;
                        message = "请取消订单后重新点单";
                    }

                    if (result)
                    {
                        // A status of 0 on a phone-delivery order, or a completed order, counts as
                        // already settled.
                        if ((orderObject.OrderType == OrderType.电话外卖 && orderObject.OrderStatus == OrderStatus.等待付款) || orderObject.OrderStatus == OrderStatus.已完成)
                        {
                            result = false;
                            message = "不支持的操作,交易已结账";
                        }
                    }

                    // Items must hold at least one row. It is read without a null check.
                    if (result && orderObject.Items.Count == 0)
                    {
                        result = false;
                        message = "请先点单";
                    }

                    if (result && orderItem == null)
                    {
                        result = false;
                        message = "请选择要操作的商品";
                    }
                    break;

            }
            return new Tuple<bool, string>(result, message);
        }

        /// <summary>
        /// Operation-specific rules for keys that passed Step1. Each case checks its conditions in
        /// order, and most of them keep the first failure message. A key with no case here passes.
        /// The cases for 挂单, 外带 and the last group read only settings or the order, never
        /// orderItem, because Step1 does not require a selected row for them.
        /// </summary>
        private Tuple<bool, string> BeforeOrderObjectOperateValidateStep2(OrderObject orderObject, OrderItem orderItem, string keyCode)
        {
            ModuleKeyCode item = ModuleKeyCode.None;
            Enum.TryParse(keyCode, out item);

            bool result = true;
            string message = "校验通过";
            switch (item)
            {
                // A row price change is refused in five cases: a suit detail, CurrentFlag 0, an
                // order-level promotion, a promotion on the row itself, or a promotion on another
                // non-detail row in the same group.
                case ModuleKeyCode.单品议价:
                    if (orderItem.RowState == OrderRowState.套餐明)
                    {
                        result = false;
                        message = "套餐明细不允许议价操作!";
                    }

                    if (result && orderItem.CurrentFlag == 0)
                    {
                        result = false;
                        message = "不支持议价操作!";
                    }

                    if (result && orderObject.Promotions != null && orderObject.Promotions.Count > 0)
                    {
                        result = false;
                        message = "享受整单优惠，不允许操作";
                    }

                    if (result && orderItem.Promotions != null && orderItem.Promotions.Count > 0)
                    {
                        result = false;
                        message = "享受过优惠，不允许操作";
                    }
                    if (result)
                    {
                        // Finds non-detail rows of the same group that carry promotions. The
                        // selected row belongs to that group too, but its own promotions were
                        // checked just above, so any match here is another row linked through
                        // Group.
                        var relationItems = orderObject.Items.FindAll(x => x.RowState != OrderRowState.套餐明 && x.Group == orderItem.Group && x.Promotions != null && x.Promotions.Count > 0);
                        if (relationItems.Count > 0)
                        {
                            result = false;
                            var relationItem = relationItems[0];
                            message = string.Format("<{0}>享受过关联优惠，不允许操作", relationItem.Name);
                        }
                    }
                    break;
                case ModuleKeyCode.整单议价:

                    // A whole-order price change is refused when any non-detail row has
                    // CurrentFlag 0.
                    if (orderObject.Items.Count(x => x.CurrentFlag == 0 && x.RowState != OrderRowState.套餐明) > 0)
                    {
                        result = false;
                        message = "有不支持议价的商品，请单品议价!";
                    }

                    if (result && orderObject.Promotions != null && orderObject.Promotions.Count > 0)
                    {
                        result = false;
                        message = "享受整单优惠，不允许操作";
                    }

                    // orderItem is read here as well, so the selected row's own promotions also
                    // block the whole-order price change.
                    if (result && orderItem.Promotions != null && orderItem.Promotions.Count > 0)
                    {
                        result = false;
                        message = "享受过优惠，不允许操作";
                    }
                    break;
                case ModuleKeyCode.议价:
                    {
                        // The CashierNotAllowBargain setting defaults to false when absent. When
                        // true, it blocks every price change through this key.
                        var enable4Bargain = Global.Instance.GlobalConfigBoolValue("CashierNotAllowBargain", false);
                        if (result && enable4Bargain)
                        {
                            result = false;
                            message = "禁止收银前台议价!";
                        }

                        if (result && orderItem.RowState == OrderRowState.套餐明)
                        {
                            result = false;
                            message = "套餐明细不允许议价操作!";
                        }

                        if (result && orderObject.Promotions != null && orderObject.Promotions.Count > 0)
                        {
                            result = false;
                            message = "享受整单优惠，不允许操作";
                        }

                        if (result && orderItem.Promotions != null && orderItem.Promotions.Count > 0)
                        {
                            result = false;
                            message = "享受过优惠，不允许操作";
                        }

                        if (result)
                        {
                            var relationItems = orderObject.Items.FindAll(x => x.RowState != OrderRowState.套餐明 && x.Group == orderItem.Group && x.Promotions != null && x.Promotions.Count > 0);
                            if (relationItems.Count > 0)
                            {
                                result = false;
                                var relationItem = relationItems[0];
                                message = string.Format("<{0}>享受过关联优惠，不允许操作", relationItem.Name);
                            }
                        }
                        break;
                    }
                // Shared case for whole-order and single-row discounts. The
                // CashierNotAllowDiscount setting and any order-level promotion block both keys,
                // and each key then adds its own rules below.
                case ModuleKeyCode.整单折扣:
                case ModuleKeyCode.单品折扣:
                    {
                        var enable4Discount = Global.Instance.GlobalConfigBoolValue("CashierNotAllowDiscount", false);
                        if (result && enable4Discount)
                        {
                            result = false;
                            message = "禁止收银前台折扣!";
                        }


                        if (result && orderObject.Promotions != null && orderObject.Promotions.Count > 0)
                        {
                            result = false;
                            message = "享受整单优惠，不允许操作";
                        }

                        if (result && item == ModuleKeyCode.单品折扣)
                        {
                            if (orderItem.DiscountFlag == 0)
                            {
                                result = false;
                                message = "不支持折扣操作!";
                            }

                            if (result && orderItem.Promotions != null && orderItem.Promotions.Count > 0)
                            {
                                result = false;
                                message = "享受过优惠，不允许操作";
                            }

                            // This check is not gated on result. For a suit detail row, its
                            // message replaces any earlier failure message, and the result is
                            // false either way.
                            if (orderItem.RowState == OrderRowState.套餐明)
                            {
                                result = false;
                                message = "套餐明细不允许折扣操作!";
                            }

                            if (result)
                            {
                                var relationItems = orderObject.Items.FindAll(x => x.RowState != OrderRowState.套餐明 && x.Group == orderItem.Group && x.Promotions != null && x.Promotions.Count > 0);
                                if (relationItems.Count > 0)
                                {
                                    result = false;
                                    var relationItem = relationItems[0];
                                    message = string.Format("<{0}>享受过关联优惠，不允许操作", relationItem.Name);
                                }
                            }
                        }

                        if (result && item == ModuleKeyCode.整单折扣)
                        {
                            // A whole-order discount needs at least one non-detail row with
                            // DiscountFlag 1, and no row may carry a promotion other than 道菜分摊.
                            if (orderObject.Items.Count(x => x.DiscountFlag == 1 && x.RowState != OrderRowState.套餐明) == 0)
                            {
                                result = false;
                                message = "没有可折扣的单品!";
                            }
                            if (result)
                            {
                                foreach (var subItem in orderObject.Items)
                                {
                                    if (subItem.Promotions != null)
                                    {
                                        var allowItemPromotion = subItem.Promotions.FindAll(x => x.PromotionType != PromotionType.道菜分摊);
                                        if (allowItemPromotion.Count > 0)
                                        {
                                            result = false;
                                            message = "单品享受过优惠，不允许操作";
                                            // This break leaves only the foreach; the switch case
                                            // ends right after it anyway.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
                // Fixed-amount and fixed-rate keys split like the discount keys above: the
                // single-row forms use the row rules, and the whole-order forms use the
                // whole-order rules.
                case ModuleKeyCode.单品定额优惠:
                case ModuleKeyCode.整单定额优惠:
                case ModuleKeyCode.单品定率折扣:
                case ModuleKeyCode.整单定率折扣:
                    {
                        var enable4Discount = Global.Instance.GlobalConfigBoolValue("CashierNotAllowDiscount", false);
                        if (result && enable4Discount)
                        {
                            result = false;
                            message = "禁止收银前台折扣!";
                        }


                        if (result && orderObject.Promotions != null && orderObject.Promotions.Count > 0)
                        {
                            result = false;
                            message = "享受整单优惠，不允许操作";
                        }

                        if (result)
                        {
                            switch (item)
                            {
                                case ModuleKeyCode.单品定额优惠:
                                case ModuleKeyCode.单品定率折扣:
                                    if (orderItem.DiscountFlag == 0)
                                    {
                                        result = false;
                                        message = "不支持折扣操作!";
                                    }

                                    if (result && orderItem.Promotions != null && orderItem.Promotions.Count > 0)
                                    {
                                        result = false;
                                        message = "享受过优惠，不允许操作";
                                    }

                                    // As in the 单品折扣 case, this detail-row check runs even after
                                    // an earlier failure and overwrites the message.
                                    if (orderItem.RowState == OrderRowState.套餐明)
                                    {
                                        result = false;
                                        message = "套餐明细不允许折扣操作!";
                                    }

                                    if (result)
                                    {
                                        var relationItems = orderObject.Items.FindAll(x => x.RowState != OrderRowState.套餐明 && x.Group == orderItem.Group && x.Promotions != null && x.Promotions.Count > 0);
                                        if (relationItems.Count > 0)
                                        {
                                            result = false;
                                            var relationItem = relationItems[0];
                                            message = string.Format("<{0}>享受过关联优惠，不允许操作", relationItem.Name);
                                        }
                                    }
                                    break;
                                case ModuleKeyCode.整单定额优惠:
                                case ModuleKeyCode.整单定率折扣:

                                    if (orderObject.Items.Count(x => x.DiscountFlag == 1 && x.RowState != OrderRowState.套餐明) == 0)
                                    {
                                        result = false;
                                        message = "没有可折扣的单品!";
                                    }
                                    if (result)
                                    {
                                        foreach (var subItem in orderObject.Items)
                                        {
                                            if (subItem.Promotions != null)
                                            {
                                                var allowItemPromotion = subItem.Promotions.FindAll(x => x.PromotionType != PromotionType.道菜分摊);
                                                if (allowItemPromotion.Count > 0)
                                                {
                                                    result = false;
                                                    message = "单品享受过优惠，不允许操作";
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                        break;
                    }
                // General discount key. It applies the same row rules as the 议价 key but is gated
                // by CashierNotAllowDiscount instead of CashierNotAllowBargain.
                case ModuleKeyCode.折扣:
                    {
                        var enable4Discount = Global.Instance.GlobalConfigBoolValue("CashierNotAllowDiscount", false);
                        if (result && enable4Discount)
                        {
                            result = false;
                            message = "禁止收银前台折扣!";
                        }


                        if (result && orderItem.RowState == OrderRowState.套餐明)
                        {
                            result = false;
                            message = "套餐明细不允许折扣操作!";
                        }

                        if (result && orderObject.Promotions != null && orderObject.Promotions.Count > 0)
                        {
                            result = false;
                            message = "享受整单优惠，不允许操作";
                        }

                        if (result && orderItem.Promotions != null && orderItem.Promotions.Count > 0)
                        {
                            result = false;
                            message = "享受过优惠，不允许操作";
                        }

                        if (result)
                        {
                            var relationItems = orderObject.Items.FindAll(x => x.RowState != OrderRowState.套餐明 && x.Group == orderItem.Group && x.Promotions != null && x.Promotions.Count > 0);
                            if (relationItems.Count > 0)
                            {
                                result = false;
                                var relationItem = relationItems[0];
                                message = string.Format("<{0}>享受过关联优惠，不允许操作", relationItem.Name);
                            }
                        }
                        break;
                    }
                // Giving an item away is blocked by the CashierNotAllowGive setting, for suit
                // details, for rows with GiveFlag 0, and by order-level, own or group promotions.
                case ModuleKeyCode.赠送:
                case ModuleKeyCode.单品赠送:

                    {
                        var enable4Give = Global.Instance.GlobalConfigBoolValue("CashierNotAllowGive", false);
                        if (result && enable4Give)
                        {
                            result = false;
                            message = "禁止收银前台赠送!";
                        }

                        if (result && orderItem.RowState == OrderRowState.套餐明)
                        {
                            result = false;
                            message = "不允许赠送套餐明细!";
                        }

                        if (result && orderItem.GiveFlag == 0)
                        {
                            result = false;
                            message = "不允许赠送操作";
                        }

                        if (result && orderObject.Promotions != null && orderObject.Promotions.Count > 0)
                        {
                            result = false;
                            message = "享受整单优惠，不允许操作";
                        }

                        if (result && orderItem.Promotions != null && orderItem.Promotions.Count > 0)
                        {
                            result = false;
                            message = "享受过优惠，不允许操作";
                        }

                        if (result)
                        {
                            var relationItems = orderObject.Items.FindAll(x => x.RowState != OrderRowState.套餐明 && x.Group == orderItem.Group && x.Promotions != null && x.Promotions.Count > 0);
                            if (relationItems.Count > 0)
                            {
                                result = false;
                                var relationItem = relationItems[0];
                                message = string.Format("<{0}>享受过关联优惠，不允许操作", relationItem.Name);
                            }
                        }
                        break;
                    }
                // Swapping a dish applies only to suit rows, master or detail. Only an order-level
                // promotion blocks it; promotions on the row do not.
                case ModuleKeyCode.换菜:

                    if (result && orderItem.RowState != OrderRowState.套餐明 && orderItem.RowState != OrderRowState.套餐主)
                    {
                        result = false;
                        message = "不是套餐，不允许操作";
                    }

                    if (result && orderObject.Promotions != null && orderObject.Promotions.Count > 0)
                    {
                        result = false;
                        message = "享受整单优惠，不允许操作";
                    }
                    break;
                // For a spec change, the selected row's own promotions are not checked, and the
                // group check skips the row by Id. Only promotions on other rows of its group, or
                // on the order, block the change.
                case ModuleKeyCode.规格:

                    if (result && orderItem.RowState == OrderRowState.套餐明)
                    {
                        result = false;
                        message = "不允许调整套餐明细的规格!";
                    }

                    if (result && orderObject.Promotions != null && orderObject.Promotions.Count > 0)
                    {
                        result = false;
                        message = "享受整单优惠，不允许操作";
                    }
                    if (result)
                    {
                        var relationItems = orderObject.Items.FindAll(x => x.RowState != OrderRowState.套餐明 && x.Group == orderItem.Group && x.Id != orderItem.Id && x.Promotions != null && x.Promotions.Count > 0);
                        if (relationItems.Count > 0)
                        {
                            result = false;
                            var relationItem = relationItems[0];
                            message = string.Format("<{0}>享受过关联优惠，不允许操作", relationItem.Name);
                        }
                    }
                    break;
                // Entering a requirement is blocked on suit master rows, so requirements go on
                // plain or detail rows.
                case ModuleKeyCode.要求:

                    if (result && orderItem.RowState == OrderRowState.套餐主)
                    {
                        result = false;
                        message = "不允许的操作!";
                    }
                    if (result && orderObject.Promotions != null && orderObject.Promotions.Count > 0)
                    {
                        result = false;
                        message = "享受整单优惠，不允许操作";
                    }
                    break;
                // The three quantity keys share the same rules: the row must not be a suit detail,
                // the order must have no order-level promotion, and the row must carry no
                // promotion of its own.
                case ModuleKeyCode.数量减:

                    if (result && orderItem.RowState == OrderRowState.套餐明)
                    {
                        result = false;
                        message = "不允许调整套餐明细的数量!";
                    }

                    if (result && orderObject.Promotions != null && orderObject.Promotions.Count > 0)
                    {
                        result = false;
                        message = "享受整单优惠，不允许调整数量";
                    }

                    if (result && orderItem.Promotions != null && orderItem.Promotions.Count > 0)
                    {
                        result = false;
                        message = "享受过优惠，不允许操作";
                    }
                    break;
                case ModuleKeyCode.数量加:

                    if (result && orderItem.RowState == OrderRowState.套餐明)
                    {
                        result = false;
                        message = "不允许调整套餐明细的数量!";
                    }

                    if (result && orderObject.Promotions != null && orderObject.Promotions.Count > 0)
                    {
                        result = false;
                        message = "享受整单优惠，不允许调整数量";
                    }

                    if (result && orderItem.Promotions != null && orderItem.Promotions.Count > 0)
                    {
                        result = false;
                        message = "享受过优惠，不允许操作";
                    }
                    break;
                case ModuleKeyCode.数量:

                    if (result && orderItem.RowState == OrderRowState.套餐明)
                    {
                        result = false;
                        message = "不允许调整套餐明细的数量!";
                    }

                    if (result && orderObject.Promotions != null && orderObject.Promotions.Count > 0)
                    {
                        result = false;
                        message = "享受整单优惠，不允许调整数量";
                    }

                    if (result && orderItem.Promotions != null && orderItem.Promotions.Count > 0)
                    {
                        result = false;
                        message = "享受过优惠，不允许操作";
                    }
                    break;
                // Deletion is refused in three cases: suit details, an order-level promotion, and
                // any row with a ParentId. The last covers rows linked to another row, such as
                // those built by ApplyItemDoubleSpecialPromotion. Suit details also carry a
                // ParentId, but the first check already stops them.
                case ModuleKeyCode.删除单品:

                    if (result && orderItem.RowState == OrderRowState.套餐明)
                    {
                        result = false;
                        message = "不允许调整套餐明细的数量!";
                    }

                    if (result && orderObject.Promotions != null && orderObject.Promotions.Count > 0)
                    {
                        result = false;
                        message = "享受整单优惠，不允许删除操作";
                    }

                    if (result && !string.IsNullOrEmpty(orderItem.ParentId))
                    {
                        result = false;
                        message = "享受关联优惠，不允许删除操作";
                    }
                    break;
                // 挂单 passes Step1 unconditionally, so here it is blocked only in study mode and
                // the order is not checked.
                case ModuleKeyCode.挂单:
                    if (Global.Instance.IsStudyMode())
                    {
                        result = false;
                        message = "练习模式！不允许操作！";
                    }
                    break;
                // 外带 passes Step1 without order checks, so the null check and the settled-order
                // check are repeated here. No selected row is needed.
                case ModuleKeyCode.外带:
                    if (result && orderObject == null)
                    {
                        result = false;
                        message = "请取消订单后重新点单";
                    }

                    if (result)
                    {
                        if ((orderObject.OrderType == OrderType.电话外卖 && orderObject.OrderStatus == OrderStatus.等待付款) || orderObject.OrderStatus == OrderStatus.已完成)
                        {
                            result = false;
                            message = "不支持的操作,交易已结账";
                        }
                    }
                    break;
                // These keys are refused only in study mode.
                case ModuleKeyCode.备用金:
                case ModuleKeyCode.沽清:
                case ModuleKeyCode.非营业收入:
                case ModuleKeyCode.非营业支出:
                case ModuleKeyCode.会员:
                case ModuleKeyCode.交班:

                case ModuleKeyCode.门店外卖:
                case ModuleKeyCode.取单:

                case ModuleKeyCode.代金券:
                case ModuleKeyCode.会员卡开户:
                case ModuleKeyCode.会员卡充值:
                case ModuleKeyCode.礼品卡销售:
                case ModuleKeyCode.修改卡密码:
                case ModuleKeyCode.会员退卡:
                case ModuleKeyCode.积分兑换:
                case ModuleKeyCode.积分合并:
                case ModuleKeyCode.外送汇总:

                case ModuleKeyCode.要货单:
                case ModuleKeyCode.入库单:
                case ModuleKeyCode.配送验收:
                case ModuleKeyCode.库存盘点:
                case ModuleKeyCode.报损单:
                case ModuleKeyCode.耗料单:
                case ModuleKeyCode.要货账户:
                case ModuleKeyCode.要货充值:

                case ModuleKeyCode.发票申请:

                    if (Global.Instance.IsStudyMode())
                    {
                        result = false;
                        message = "练习模式！不允许操作！";
                    }
                    break;
            }
            return new Tuple<bool, string>(result, message);
        }
        #endregion

        #region 订单优惠

        /// <summary>
        /// Clears every promotion from the order and its rows. Each row gets a new empty list,
        /// DiscountPrice goes back to Price and Discount to 0, and each flavor's discount is
        /// undone. Returns true in every case.
        /// </summary>
        public bool RemoveOrderPromotion(OrderObject orderObject)
        {
            // Assigning a fresh list instead of calling Clear means any other reference to the old
            // list keeps its contents.
            orderObject.Promotions = null;
            orderObject.Promotions = new List<PromotionOrder>();

            foreach (OrderItem subItem in orderObject.Items)
            {
                subItem.Promotions = null;
                subItem.Promotions = new List<PromotionItem>();

                subItem.DiscountPrice = subItem.Price;
                subItem.Discount = Decimal.Round(0, 2);
                foreach (var flavor in subItem.Flavors)
                {
                    flavor.DiscountPrice = flavor.Price;
                    flavor.DiscountAmount = 0;
                }
            }

            // Suit shares are recomputed only after every row has been reset, so each call sees
            // the whole order already cleared.
            foreach (var subItem in orderObject.Items)
            {
                if (subItem.RowState == OrderRowState.套餐主)
                {
                    PromotionUtils.CalculateSuitShare(orderObject, subItem);
                }
            }
            return true;
        }

        /// <summary>
        /// Clears the promotions on one row and on rows linked to it through ParentId that are not
        /// suit details, unlinking those rows. Returns the row followed by the unlinked rows. Suit
        /// detail rows keep their ParentId and are not touched, and flavors are not reset here.
        /// </summary>
        public List<OrderItem> RemoveOrderItemPromotion(OrderObject order, OrderItem item)
        {
            List<OrderItem> items = new List<OrderItem>();
            item.Promotions = null;
            item.Promotions = new List<PromotionItem>();
            item.DiscountPrice = item.Price;
            item.Discount = Decimal.Round(0, 2);

            items.Add(item);

            var subItems = order.Items.FindAll(x => x.ParentId == item.Id && x.RowState != OrderRowState.套餐明);
            foreach (var subItem in subItems)
            {
                subItem.Promotions = null;
                subItem.Promotions = new List<PromotionItem>();

                subItem.DiscountPrice = subItem.Price;
                subItem.Discount = Decimal.Round(0, 2);
                subItem.ParentId = null;
                items.Add(subItem);
            }

            return items;
        }

        /// <summary>
        /// Gives a row away. A 赠送 record for the row's whole Amount, with rate 1 and receivable 0,
        /// is applied through PromotionUtils.Calculate, and the suit share is then recalculated for
        /// the row. Example: Amount 30 gives a discount of 30 and leaves 0 to pay.
        /// </summary>
        public void OrderItemGive(OrderObject orderObject, OrderItem orderItem)
        {
            PromotionItem orderItemPromotion = new PromotionItem();
            orderItemPromotion.Id = IdWorkerUtils.Instance.NextId();
            orderItemPromotion.TenantId = orderItem.TenantId;
            orderItemPromotion.OrderId = orderItem.OrderId;
            orderItemPromotion.TradeNo = orderItem.TradeNo;
            orderItemPromotion.ItemId = orderItem.Id;
            orderItemPromotion.PromotionType = PromotionType.赠送;
            orderItemPromotion.DiscountRate = 1;
            orderItemPromotion.Amount = orderItem.Amount;
            orderItemPromotion.DiscountAmount = orderItem.Amount;
            orderItemPromotion.ReceivableAmount = 0;
            orderItemPromotion.Enabled = false;

            PromotionUtils.Calculate(orderObject, orderItem, orderItemPromotion);

            PromotionUtils.CalculateSuitShare(orderObject, orderItem);

            orderItem.Action = "单品赠送操作";
        }

        /// <summary>
        /// Follows the same pattern as OrderItemGive for an electronic gift coupon. The coupon and
        /// plan ids are stored on the record, where ConsumeElecCoupon and AddCardPoint4Order read
        /// them. The suit share is not recalculated here.
        /// </summary>
        public void OrderItemProductGift(OrderObject orderObject, string couponId, string planNo, string planName, OrderItem orderItem)
        {
            PromotionItem orderItemPromotion = new PromotionItem();
            orderItemPromotion.Id = IdWorkerUtils.Instance.NextId();
            orderItemPromotion.TenantId = orderItem.TenantId;
            orderItemPromotion.OrderId = orderItem.OrderId;
            orderItemPromotion.TradeNo = orderItem.TradeNo;
            orderItemPromotion.ItemId = orderItem.Id;
            orderItemPromotion.PromotionType = PromotionType.电子兑换券;
            orderItemPromotion.DiscountRate = 1;
            orderItemPromotion.Amount = orderItem.Amount;
            orderItemPromotion.DiscountAmount = orderItem.Amount;
            orderItemPromotion.ReceivableAmount = 0;
            orderItemPromotion.Enabled = false;
            orderItemPromotion.PlanNo = planNo;
            orderItemPromotion.PlanName = planName;
            orderItemPromotion.CouponId = couponId;

            PromotionUtils.Calculate(orderObject, orderItem, orderItemPromotion);

            orderItem.Action = "电子兑换券操作";
        }

        /// <summary>
        /// Adds one to a row's quantity, checking the sold-out limit first. When the product has a
        /// SaleClear entry that CheckSaleClear accepts, a remaining Quantity of 0 or less refuses
        /// the change with 沽清售完了. On success, the finally block moves the counts: remaining
        /// Quantity down by one and SaleQuantity up by one. Example: remaining 3 becomes 2. The
        /// returned list holds only the suit detail rows that changed, not the row itself.
        /// </summary>
        public Tuple<bool, string, List<OrderItem>> OrderItemQuantityPlusEx(OrderObject orderObject, OrderItem orderItem)
        {
            SaleClear saleClear = null;
            if (SaleClearUtils.Instance.Maps.ContainsKey(orderItem.ProductId))
            {
                saleClear = SaleClearUtils.Instance.Maps[orderItem.ProductId];
            }
            // saleClear is null when the product has no entry. The code below reads it only after
            // CheckSaleClear has returned true for it.
            var isCheckSale = SaleClearUtils.Instance.CheckSaleClear(saleClear);

            bool isPass = true;
            string message = "操作成功";
            List<OrderItem> items = new List<OrderItem>();
            try
            {
                if (isCheckSale)
                {
                    if (saleClear.Quantity <= 0)
                    {
                        isPass = false;
                        message = "沽清售完了";
                    }
                }

                if (isPass)
                {
                    // After the change, the row is written back at its own position in Maps.
                    orderItem.Quantity = orderItem.Quantity + Decimal.One;
                    var index = orderObject.Maps.IndexOf(orderItem);
                    orderObject.Maps[index] = orderItem;

                    // For a suit master, each detail row found by ParentId and Group is rescaled
                    // from the new master quantity. Example: master 3 with a detail of
                    // SuitQuantity 2 and SuitAddPrice 1.5 gives Quantity 6 and SuitAmount 4.5.
                    if (orderItem.RowState == OrderRowState.套餐主)
                    {
                        var subItems = orderObject.Items.FindAll(x => x.ParentId == orderItem.Id && x.Group == orderItem.Group);
                        foreach (var subItem in subItems)
                        {
                            subItem.SuitAmount = orderItem.Quantity * subItem.SuitAddPrice;
                            subItem.Quantity = orderItem.Quantity * subItem.SuitQuantity;
                            var subIndex = orderObject.Maps.IndexOf(subItem);
                            orderObject.Maps[subIndex] = subItem;
                            items.Add(subItem);
                        }
                        PromotionUtils.CalculateSuitShare(orderObject, orderItem);
                    }
                }
            }
            catch (Exception ex)
            {
                isPass = false;
                logger.Error(ex, "数量加一业务异常");
            }
            finally
            {
                // The sold-out counts change only when the whole update succeeded, so a failure
                // inside the try leaves them as they were.
                if (isPass)
                {
                    if (isCheckSale)
                    {
                        //处理售清
                        saleClear.SaleQuantity += Decimal.One;
                        saleClear.Quantity -= Decimal.One;
                        SaleClearUtils.Instance.Maps[orderItem.ProductId] = saleClear;
                    }

                }
            }
            return new Tuple<bool, string, List<OrderItem>>(isPass, message, items);
        }

        /// <summary>
        /// Adds one to a row's quantity without the sold-out check. When the SaleClear entry is
        /// checked, it is stored back with its counts unchanged. Returns the suit detail rows that
        /// were rescaled.
        /// </summary>
        public List<OrderItem> OrderItemQuantityPlus(OrderObject orderObject, OrderItem orderItem)
        {
            SaleClear saleClear = null;
            if (SaleClearUtils.Instance.Maps.ContainsKey(orderItem.ProductId))
            {
                saleClear = SaleClearUtils.Instance.Maps[orderItem.ProductId];
            }
            var isCheckSale = SaleClearUtils.Instance.CheckSaleClear(saleClear);

            bool isError = false;
            List<OrderItem> items = new List<OrderItem>();
            try
            {
                orderItem.Quantity = orderItem.Quantity + Decimal.One;
                var index = orderObject.Maps.IndexOf(orderItem);
                orderObject.Maps[index] = orderItem;

                if (orderItem.RowState == OrderRowState.套餐主)
                {
                    var subItems = orderObject.Items.FindAll(x => x.Group == orderItem.Group && x.ParentId == orderItem.Id);
                    foreach (var subItem in subItems)
                    {
                        subItem.SuitAmount = orderItem.Quantity * subItem.SuitAddPrice;
                        subItem.Quantity = orderItem.Quantity * subItem.SuitQuantity;
                        var subIndex = orderObject.Maps.IndexOf(subItem);
                        orderObject.Maps[subIndex] = subItem;
                        items.Add(subItem);
                    }
                    PromotionUtils.CalculateSuitShare(orderObject, orderItem);
                }
            }
            catch (Exception ex)
            {
                isError = true;
                logger.Error(ex, "数量减一业务异常");
            }
            finally
            {
                if (!isError)
                {
                    if (isCheckSale)
                    {
                        //处理售清
                        SaleClearUtils.Instance.Maps[orderItem.ProductId] = saleClear;
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// Takes one off a row's quantity, never going below 1. When the quantity really drops and
        /// the product's sold-out entry is checked, one unit goes back: Quantity up and
        /// SaleQuantity down. Example: quantity 3 becomes 2 and returns a unit, while quantity 1
        /// stays 1 and returns nothing. Suit detail rows are rescaled as in the plus methods.
        /// </summary>
        public List<OrderItem> OrderItemQuantityMinus(OrderObject orderObject, OrderItem orderItem)
        {
            SaleClear saleClear = null;
            if (SaleClearUtils.Instance.Maps.ContainsKey(orderItem.ProductId))
            {
                saleClear = SaleClearUtils.Instance.Maps[orderItem.ProductId];
            }
            var isCheckSale = SaleClearUtils.Instance.CheckSaleClear(saleClear);

            bool isError = false;
            List<OrderItem> items = new List<OrderItem>();
            try
            {
                orderItem.Quantity = orderItem.Quantity - Decimal.One;
                if (orderItem.Quantity <= 0)
                {
                    orderItem.Quantity = Decimal.One;
                }
                else
                {
                    // The counts change on the SaleClear object right here, before the finally
                    // block stores it back in the map.
                    if (isCheckSale)
                    {
                        //处理售清
                        saleClear.SaleQuantity -= Decimal.One;
                        saleClear.Quantity += Decimal.One;
                    }
                }
                var index = orderObject.Maps.IndexOf(orderItem);
                orderObject.Maps[index] = orderItem;

                if (orderItem.RowState == OrderRowState.套餐主)
                {
                    var subItems = orderObject.Items.FindAll(x => x.Group == orderItem.Group && x.ParentId == orderItem.Id);
                    foreach (var subItem in subItems)
                    {
                        subItem.SuitAmount = orderItem.Quantity * subItem.SuitAddPrice;
                        subItem.Quantity = orderItem.Quantity * subItem.SuitQuantity;
                        var subIndex = orderObject.Maps.IndexOf(subItem);
                        orderObject.Maps[subIndex] = subItem;
                        items.Add(subItem);
                    }
                    PromotionUtils.CalculateSuitShare(orderObject, orderItem);
                }
            }
            catch (Exception ex)
            {
                isError = true;
                logger.Error(ex, "数量减一业务异常");
            }
            finally
            {
                if (!isError)
                {
                    if (isCheckSale)
                    {
                        //处理售清
                        SaleClearUtils.Instance.Maps[orderItem.ProductId] = saleClear;
                    }
                }
            }
            return items;
        }


        /// <summary>
        /// Applies a promotion entity to one row, scaling its discount by the row's quantity
        /// relative to the quantity of the entity's first product. Example: a discount of 10
        /// defined for quantity 2, on a row of quantity 3, gives 10 / 2 × 3 = 15. fineProm.Products
        /// must hold at least one entry with a non-zero quantity.
        /// </summary>
        public void ApplyPromotionEntity(OrderObject orderObject, OrderItem subItem, PromotionEntity fineProm)
        {
            PromotionItem orderItemPromotion = new PromotionItem();
            orderItemPromotion.Id = IdWorkerUtils.Instance.NextId();
            orderItemPromotion.TenantId = subItem.TenantId;
            orderItemPromotion.OrderId = subItem.OrderId;
            orderItemPromotion.TradeNo = subItem.TradeNo;
            orderItemPromotion.ItemId = subItem.Id;
            orderItemPromotion.PromotionType = fineProm.Type;
            orderItemPromotion.PlanNo = fineProm.PromotionId;
            orderItemPromotion.PlanName = fineProm.Type.ToString();
            orderItemPromotion.DiscountAmount = OrderUtils.ToRound(fineProm.DiscountAmount / fineProm.Products[0].Quantity * subItem.Quantity);
            if (subItem.Amount != 0)
            {
                // The rate is the kept part of the row amount. Example: amount 45 with discount 15
                // gives 30 / 45, rounded by ToRound. A zero amount gives 0.
                orderItemPromotion.DiscountRate = OrderUtils.ToRound((subItem.Amount - orderItemPromotion.DiscountAmount) / subItem.Amount);
            }
            else
            {
                orderItemPromotion.DiscountRate = decimal.Zero;
            }

            PromotionUtils.Calculate(orderObject, subItem, orderItemPromotion);
        }

        /// <summary>
        /// For each product listed in fineProm, builds a new discounted row read from the product
        /// and spec tables. Each row gets the passed quantity and is linked to _orderItem through
        /// ParentId. The rows are not added to the order, and only the last one built is returned.
        /// With no products, the returned row is null.
        /// </summary>
        public Tuple<bool, string, OrderItem> ApplyItemDoubleSpecialPromotion(OrderObject _orderObject, OrderItem _orderItem, PromotionEntity fineProm, decimal quantity)
        {
            OrderItem subItem = null;
            PromotionItem orderItemPromotion = null;
            foreach (var gitfPro in fineProm.Products)
            {
                ProductExt product = null;
                using (var db = Global.Instance.OpenDataBase)
                {
                    StringBuilder stbSql = new StringBuilder();
                    stbSql.Append("select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],");
                    stbSql.Append("p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],");
                    stbSql.Append("p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],");
                    stbSql.Append("p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],t.name as typeName,u.name as unitName,");
                    stbSql.Append("s.name as specName,s.id as specId ,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag ,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel, s.[price],s.[memberPrice],");
                    stbSql.Append("s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],d.[chuxian],d.[chuxianFlag],d.[chuxianTime],d.[chupin] as kdsChupin,");
                    stbSql.Append("d.[chupinFlag] as kdsChupinFlag,d.[chupinTime] as kdsChupinTime");
                    stbSql.Append(" from pos_product p");
                    stbSql.Append(" left join pos_product_unit u on p.unitId = u.id");
                    stbSql.Append(" left join pos_product_type t on p.typeId = t.id");
                    stbSql.Append(" left join pos_kit_product k on p.id = k.productId");
                    stbSql.Append(" left join pos_kds_product d on p.id = d.productId");
                    // The spec join restricts the result to the exact spec named in the promotion,
                    // so the row is priced from that spec.
                    stbSql.Append(" left join pos_product_spec s on s.productId = p.id where p.id = @0 and s.id = @1;");
                    var sql = stbSql.ToString();
                    product = db.FirstOrDefault<ProductExt>(sql, gitfPro.ProductId, gitfPro.SpecId);
                }

                subItem = Instance.NewOrderItem(_orderObject, product);
                subItem.Quantity = quantity;
                orderItemPromotion = new PromotionItem();
                orderItemPromotion.Id = IdWorkerUtils.Instance.NextId();
                orderItemPromotion.TenantId = subItem.TenantId;
                orderItemPromotion.OrderId = subItem.OrderId;
                orderItemPromotion.TradeNo = subItem.TradeNo;
                orderItemPromotion.ItemId = subItem.Id;
                orderItemPromotion.PromotionType = fineProm.Type;
                orderItemPromotion.PlanNo = fineProm.PromotionId;
                orderItemPromotion.PlanName = fineProm.Type.ToString();
                // The discount scales the same way as in ApplyPromotionEntity, but against this
                // product's own quantity. Example: 5 for quantity 1 with a passed quantity of 2
                // gives 10.
                orderItemPromotion.DiscountAmount = OrderUtils.ToRound(fineProm.DiscountAmount / gitfPro.Quantity * quantity);
                if (subItem.Amount != 0)
                {
                    orderItemPromotion.DiscountRate = OrderUtils.ToRound((subItem.Amount - orderItemPromotion.DiscountAmount) / subItem.Amount);
                }
                else
                {
                    orderItemPromotion.DiscountRate = decimal.Zero;
                }
                PromotionUtils.Calculate(_orderObject, subItem, orderItemPromotion);

                subItem.Discount = subItem.DiscountAmount;
                // ParentId links the row to the triggering row. RemoveOrderItemPromotion follows
                // this link, and Step2 refuses to delete a row that has it.
                subItem.ParentId = _orderItem.Id;
            }
            return new Tuple<bool, string, OrderItem>(true, string.Empty, subItem);
        }

        /// <summary>
        /// Returns the row number that ends this row's block: its own OrderNo, or for a suit master
        /// the OrderNo of the last detail row in its group. Example: master 4 with details 5 and 6
        /// gives 6.
        /// </summary>
        public int AppendItemPosition(OrderObject order, OrderItem item)
        {
            int position = item.OrderNo;
            if (item.RowState == OrderRowState.套餐主)
            {
                // FindLast follows the order of Items, so it picks the detail stored last, which
                // is not necessarily the one with the highest OrderNo.
                var subItem = order.Items.FindLast(x => x.Group == item.Group && x.RowState == OrderRowState.套餐明);
                if (subItem != null)
                {
                    position = subItem.OrderNo;
                }
            }
            return position;
        }


        #region 订单优惠


        /// <summary>
        /// Applies one item-level promotion entity and reports whether it was applied. Member
        /// price, product coupon and member level delegate to their own methods and report true
        /// even when those methods skip the record. 满减促销, 实体优惠券 and 双数特价赠送 do nothing here and
        /// return false; ApplyOrderPromotion handles the first two at order level.
        /// </summary>
        public bool ApplyItemFinePromotion(OrderObject _orderObject, OrderItem _orderItem, PromotionEntity fineProm)
        {
            bool ret = false;
            switch (fineProm.Type)
            {
                case PromotionType.卡友日:
                    // The 卡友日 settings come from the engine's promotion of that type, whose
                    // Content holds the CardProDay JSON. ReferType 0 applies them at row level
                    // here, while ReferType 1 is handled by ApplyOrderPromotion.
                    var cardPromotion = PromotionEngine.Instance.Promotions.Find(x => x.Type == PromotionType.卡友日.ToString());
                    if (cardPromotion != null)
                    {
                        CardProDay cardProDay = JsonUtils.Deserialize<CardProDay>(cardPromotion.Content);
                        decimal discountValue = cardProDay.DiscountValue;
                        if (cardProDay.ReferType == 0)
                        {
                            //先订单一级，在单品一级
                            foreach (var subItem in _orderObject.Items)
                            {

                                // Every row without promotions gets its own 卡友日 record, not just
                                // _orderItem. Rows that already carry any promotion are skipped,
                                // and ret becomes true when at least one row gets a record.
                                if (subItem.Promotions.Count <= 0)
                                {
                                    PromotionItem orderItemPromotion = new PromotionItem();
                                    orderItemPromotion.Id = IdWorkerUtils.Instance.NextId();
                                    orderItemPromotion.TenantId = subItem.TenantId;
                                    orderItemPromotion.OrderId = subItem.OrderId;
                                    orderItemPromotion.TradeNo = subItem.TradeNo;
                                    orderItemPromotion.ItemId = subItem.Id;
                                    orderItemPromotion.PromotionType = PromotionType.卡友日;
                                    orderItemPromotion.PlanNo = fineProm.PromotionId;
                                    orderItemPromotion.PlanName = PromotionType.卡友日.ToString();
                                    if (cardProDay.DiscountType == 0)
                                    {
                                        //打折
                                        decimal tmpDisAmount = OrderUtils.ToRound(subItem.ReceivableAmount * (100 - discountValue) / 100);
                                        if (tmpDisAmount > subItem.Amount)
                                        {
                                            tmpDisAmount = subItem.Amount;
                                        }
                                        orderItemPromotion.DiscountAmount = tmpDisAmount;
                                    }
                                    else
                                    {
                                        //特价
                                        if (discountValue <= subItem.DiscountPrice)
                                        {
                                            orderItemPromotion.DiscountAmount = OrderUtils.ToRound(discountValue * subItem.Quantity);
                                        }
                                        else
                                        {
                                            orderItemPromotion.DiscountAmount = subItem.ReceivableAmount;
                                        }
                                    }
                                    PromotionUtils.Calculate(_orderObject, subItem, orderItemPromotion);

                                    ret = true;
                                }
                            }
                        }
                    }
                    break;
                case PromotionType.会员价:
                    Instance.AddMemberPromotion(_orderObject, _orderItem);
                    ret = true;
                    break;
                case PromotionType.商品优惠券:
                    Instance.AddProductCouponPromotion(_orderObject, _orderItem, fineProm);
                    ret = true;
                    break;
                case PromotionType.会员等级优惠:
                    Instance.AddMemberLevelPromotion(_orderObject, _orderItem, fineProm);
                    ret = true;
                    break;
                // Product promotion is blocked only by an order-level promotion, not by promotions
                // already on the row. The discount is taken from fineProm as it is.
                case PromotionType.商品促销:
                    {
                        bool ApplyPromotion = true;
                        if (ApplyPromotion && _orderObject.Promotions != null && _orderObject.Promotions.Count > 0)
                        {
                            ApplyPromotion = false;
                        }

                        if (ApplyPromotion)
                        {
                            PromotionItem orderItemPromotion = new PromotionItem();
                            orderItemPromotion.Id = IdWorkerUtils.Instance.NextId();
                            orderItemPromotion.TenantId = _orderItem.TenantId;
                            orderItemPromotion.OrderId = _orderItem.OrderId;
                            orderItemPromotion.TradeNo = _orderItem.TradeNo;
                            orderItemPromotion.ItemId = _orderItem.Id;
                            orderItemPromotion.PromotionType = PromotionType.商品促销;
                            orderItemPromotion.PlanNo = fineProm.PromotionId;
                            orderItemPromotion.PlanName = PromotionType.商品促销.ToString();
                            orderItemPromotion.DiscountAmount = fineProm.DiscountAmount;
                            if (_orderItem.Price != 0)
                            {
                                // Kept-part rate. Example: Amount 40 with discount 10 gives 30 /
                                // 40 = 0.75.
                                orderItemPromotion.DiscountRate = OrderUtils.ToRound((_orderItem.Amount - fineProm.DiscountAmount) / _orderItem.Amount);
                            }
                            else
                            {
                                orderItemPromotion.DiscountRate = decimal.Zero;
                            }

                            PromotionUtils.Calculate(_orderObject, _orderItem, orderItemPromotion);

                            ret = true;
                        }
                        break;
                    }
                // Same handling as 商品促销, recorded as 双数特价优惠.
                case PromotionType.双数特价优惠:
                    {
                        bool ApplyPromotion = true;
                        if (ApplyPromotion && _orderObject.Promotions != null && _orderObject.Promotions.Count > 0)
                        {
                            ApplyPromotion = false;
                        }

                        if (ApplyPromotion)
                        {
                            PromotionItem orderItemPromotion = new PromotionItem();
                            orderItemPromotion.Id = IdWorkerUtils.Instance.NextId();
                            orderItemPromotion.TenantId = _orderItem.TenantId;
                            orderItemPromotion.OrderId = _orderItem.OrderId;
                            orderItemPromotion.TradeNo = _orderItem.TradeNo;
                            orderItemPromotion.ItemId = _orderItem.Id;
                            orderItemPromotion.PromotionType = PromotionType.双数特价优惠;
                            orderItemPromotion.PlanNo = fineProm.PromotionId;
                            orderItemPromotion.PlanName = PromotionType.双数特价优惠.ToString();
                            orderItemPromotion.DiscountAmount = fineProm.DiscountAmount;
                            if (_orderItem.Price != 0)
                            {
                                orderItemPromotion.DiscountRate = OrderUtils.ToRound((_orderItem.Amount - fineProm.DiscountAmount) / _orderItem.Amount);
                            }
                            else
                            {
                                orderItemPromotion.DiscountRate = decimal.Zero;
                            }

                            PromotionUtils.Calculate(_orderObject, _orderItem, orderItemPromotion);

                            ret = true;
                        }
                        break;
                    }
                case PromotionType.满减促销:
                    break;
                case PromotionType.实体优惠券:
                    break;
                case PromotionType.双数特价赠送:
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Applies an electronic cash voucher by splitting it across rows instead of going through
        /// PromotionUtils.Calculate. The order record keeps the full amount, and each eligible
        /// non-detail row gets its own record pointing to it through RelationId. Rows with
        /// DiscountFlag 0 are skipped and marked. Only 电子代金券 is handled; other types do nothing.
        /// </summary>
        public void ApplyOrderPromotionDZDJQ(OrderObject _orderObject, PromotionEntity fineProm)
        {
            switch (fineProm.Type)
            {
                case PromotionType.电子代金券:

                    var order = new PromotionOrder();
                    order.Id = IdWorkerUtils.Instance.NextId();
                    order.TenantId = _orderObject.TenantId;
                    order.OrderId = _orderObject.Id;
                    order.TradeNo = _orderObject.TradeNo;
                    order.PromotionType = fineProm.Type;
                    order.DiscountAmount = fineProm.DiscountAmount;
                    order.PlanNo = fineProm.PromotionId;
                    order.PlanName = fineProm.PromotionDesc;
                    order.CouponId = fineProm.CouponId;

                    // The total counts the non-detail rows that may be discounted, the rows the
                    // shares go to, so each share is the row's part of that total. sumRecAmount
                    // must be non-zero.
                    var sumRecAmount = _orderObject.Items.FindAll(x => x.RowState != OrderRowState.套餐明 && x.DiscountFlag != 0).Sum(x => x.ReceivableAmount);
                    decimal discountZS = 0;

                    // The row list is rebuilt from Items on each pass, in Items order, so the
                    // index walks the same non-detail rows every time.
                    for (var i = 0; i < _orderObject.Items.FindAll(x => x.RowState != OrderRowState.套餐明).Count; i++)
                    {
                        var subItem = _orderObject.Items.FindAll(x => x.RowState != OrderRowState.套餐明)[i];

                        if (subItem.DiscountFlag == 0)
                        {
                            subItem.Action = "云端不允许优惠";
                            continue;
                        }
                        if (subItem.RowState == OrderRowState.套餐明)
                        {
                            continue;
                        }

                        var item = new PromotionItem();
                        item.Id = IdWorkerUtils.Instance.NextId();
                        item.PromotionType = order.PromotionType;
                        item.TenantId = subItem.TenantId;
                        item.OrderId = subItem.OrderId;
                        item.TradeNo = subItem.TradeNo;
                        item.ItemId = subItem.Id;
                        item.RelationId = order.Id;
                        item.PlanNo = order.PlanNo;
                        item.PlanName = order.PlanName;
                        item.CouponId = order.CouponId;
                        // Example: rows with receivable 30 and 70 (sum 100) and a voucher of 10.
                        // The first row gets 30 / 100 × 10 = 3, and discountZS becomes 3. The last
                        // row gets 10 − 3 = 7, so the shares add up to the voucher amount whatever
                        // ToRound does to the earlier ones.
                        var discountDJQ = OrderUtils.ToRound(subItem.ReceivableAmount / sumRecAmount * order.DiscountAmount);

                        // The last non-detail row that may be discounted takes the remainder.
                        if (subItem == _orderObject.Items.FindLast(x => x.RowState != OrderRowState.套餐明 && x.DiscountFlag != 0))
                        {
                            discountDJQ = order.DiscountAmount - discountZS;
                        }
                        else
                        {
                            discountZS = discountZS + discountDJQ;
                        }

                        item.Amount = subItem.ReceivableAmount;
                        item.DiscountAmount = discountDJQ;
                        item.ReceivableAmount = subItem.ReceivableAmount - discountDJQ;
                        // The row's kept-part rate. A row with zero receivable gets 0 instead of
                        // dividing by zero.
                        if (subItem.ReceivableAmount == 0)
                        {
                            item.DiscountRate = 0;
                        }
                        else
                        {
                            item.DiscountRate = OrderUtils.ToRound(item.ReceivableAmount / subItem.ReceivableAmount);
                        }
                        item.Enabled = true;

                        // The row's unit price after the voucher is its remaining receivable
                        // divided by its quantity, rounded by ToDiscountPrice. Example: 63 left
                        // over quantity 3 gives 21.
                        subItem.DiscountPrice = OrderUtils.ToDiscountPrice(item.ReceivableAmount / subItem.Quantity);

                        // The record is appended directly, with the row's DiscountPrice already
                        // set by hand above.
                        subItem.Promotions.Add(item);

                        PromotionUtils.CalculateSuitShare(_orderObject, subItem);
                    }
                    // The order record, holding the full voucher amount, is added after every row
                    // record.
                    _orderObject.Promotions.Add(order);
                    break;
            }
        }

        /// <summary>
        /// Applies an order-level promotion entity by building a PromotionOrder and handing it to
        /// PromotionUtils.Calculate. It handles free orders, card day with ReferType 1, electronic
        /// cash and discount coupons, spend-and-save tasks and store coupons; any other type does
        /// nothing.
        /// </summary>
        public void ApplyOrderPromotion(OrderObject _orderObject, PromotionEntity fineProm)
        {
            switch (fineProm.Type)
            {
                // The free-order amount is taken from fineProm as given, with no cap here. OrderMd
                // uses this path.
                case PromotionType.免单:
                    PromotionOrder orderPromotion0 = new PromotionOrder();
                    orderPromotion0.Id = IdWorkerUtils.Instance.NextId();
                    orderPromotion0.TenantId = _orderObject.TenantId;
                    orderPromotion0.OrderId = _orderObject.Id;
                    orderPromotion0.TradeNo = _orderObject.TradeNo;
                    orderPromotion0.PromotionType = PromotionType.免单;
                    orderPromotion0.DiscountAmount = fineProm.DiscountAmount;
                    orderPromotion0.PlanNo = fineProm.PromotionId;
                    orderPromotion0.PlanName = PromotionType.免单.ToString();
                    PromotionUtils.Calculate(_orderObject, orderPromotion0);
                    break;
                case PromotionType.卡友日:
                    var cardPromotion = PromotionEngine.Instance.Promotions.Find(x => x.Type == PromotionType.卡友日.ToString());
                    if (cardPromotion != null)
                    {
                        CardProDay cardProDay = JsonUtils.Deserialize<CardProDay>(cardPromotion.Content);
                        decimal discountValue = cardProDay.DiscountValue;
                        // Order-level card day. Percentage mode takes the off-percent of the
                        // eligible amount from GetValidPromItemsAmount, capped at that amount;
                        // otherwise DiscountValue is used as a fixed amount. Example: eligible 200
                        // with value 90 gives 20.
                        if (cardProDay.ReferType == 1)
                        {
                            PromotionOrder orderPromotion = new PromotionOrder();
                            orderPromotion.Id = IdWorkerUtils.Instance.NextId();
                            orderPromotion.TenantId = _orderObject.TenantId;
                            orderPromotion.OrderId = _orderObject.Id;
                            orderPromotion.TradeNo = _orderObject.TradeNo;
                            orderPromotion.PromotionType = PromotionType.卡友日;
                            orderPromotion.PlanNo = fineProm.PromotionId;
                            orderPromotion.PlanName = PromotionType.卡友日.ToString();
                            decimal discountAmount = 0;
                            decimal tempAmount = PromotionUtils.GetValidPromItemsAmount(_orderObject);
                            //订单级促销    
                            if (cardProDay.DiscountType == 0)
                            {
                                discountAmount = OrderUtils.ToRound(tempAmount * (100 - discountValue) / 100);
                                if (discountAmount > tempAmount)
                                {
                                    discountAmount = tempAmount;
                                }
                            }
                            else
                            {
                                discountAmount = discountValue;
                            }
                            orderPromotion.DiscountAmount = discountAmount;
                            PromotionUtils.Calculate(_orderObject, orderPromotion);
                        }
                    }
                    break;
                // An empty case label falls through, so both electronic coupon types build the
                // same order record.
                case PromotionType.电子代金券:

                case PromotionType.电子折扣券:
                    PromotionOrder order = new PromotionOrder();
                    order.Id = IdWorkerUtils.Instance.NextId();
                    order.TenantId = _orderObject.TenantId;
                    order.OrderId = _orderObject.Id;
                    order.TradeNo = _orderObject.TradeNo;
                    order.PromotionType = fineProm.Type;
                    order.DiscountAmount = fineProm.DiscountAmount;
                    order.PlanNo = fineProm.PromotionId;
                    order.PlanName = fineProm.PromotionDesc;
                    order.CouponId = fineProm.CouponId;
                    PromotionUtils.Calculate(_orderObject, order);
                    break;
                // Spend-and-save applies only when the engine holds a task with this PromotionSn.
                // The ValueIds of all tasks of that promotion are passed to Calculate as the set
                // of items the discount may reach.
                case PromotionType.满减促销:
                    var taskList = PromotionEngine.Instance.PromotionTasks.FirstOrDefault(x => x.PromotionSn == fineProm.PromotionId);
                    if (taskList != null)
                    {
                        PromotionOrder orderPromotion = new PromotionOrder();
                        orderPromotion.Id = IdWorkerUtils.Instance.NextId();
                        orderPromotion.TenantId = _orderObject.TenantId;
                        orderPromotion.OrderId = _orderObject.Id;
                        orderPromotion.TradeNo = _orderObject.TradeNo;
                        orderPromotion.PromotionType = PromotionType.满减促销;
                        orderPromotion.DiscountAmount = fineProm.DiscountAmount;
                        orderPromotion.PlanNo = fineProm.PromotionId;
                        orderPromotion.PlanName = PromotionType.满减促销.ToString();

                        //使用商品集计算优惠
                        var relItemids = PromotionEngine.Instance.PromotionTasks.FindAll(x => x.PromotionSn == fineProm.PromotionId).Select(x => x.ValueId).ToList();
                        PromotionUtils.Calculate(_orderObject, orderPromotion, relItemids, null);
                    }
                    break;
                // A store coupon needs a matching entry in the engine's store coupon list. Its
                // discount is capped at the eligible amount. Example: a 50 coupon on 30 eligible
                // gives 30.
                case PromotionType.实体优惠券:
                    var storeProm = PromotionEngine.Instance.StoreCoupons.FirstOrDefault(x => x.Id == fineProm.PromotionId);
                    if (storeProm != null)
                    {
                        PromotionOrder orderPromotion = new PromotionOrder();
                        orderPromotion.Id = IdWorkerUtils.Instance.NextId();
                        orderPromotion.TenantId = _orderObject.TenantId;
                        orderPromotion.OrderId = _orderObject.Id;
                        orderPromotion.TradeNo = _orderObject.TradeNo;
                        orderPromotion.PromotionType = PromotionType.实体优惠券;
                        decimal discountAmount = 0;
                        decimal tempAmount = PromotionUtils.GetValidPromItemsAmount(_orderObject);
                        if (fineProm.DiscountAmount <= tempAmount)
                        {
                            discountAmount = fineProm.DiscountAmount;
                        }
                        else
                        {
                            discountAmount = tempAmount;
                        }
                        orderPromotion.DiscountAmount = discountAmount;
                        orderPromotion.PlanNo = fineProm.PromotionId;
                        orderPromotion.PlanName = storeProm.Name;
                        // Ext1 carries the coupon code. ConsumeStoreCoupon later consumes only
                        // store-coupon records whose Ext1 is set.
                        orderPromotion.Ext1 = fineProm.CouponId;
                        PromotionUtils.Calculate(_orderObject, orderPromotion);
                    }
                    break;
            }
        }

        /// <summary>
        /// Turns an entered amount into a 免单 promotion entity and applies it through
        /// ApplyOrderPromotion. PromotionId is not set, so the record's PlanNo keeps the entity's
        /// default value.
        /// </summary>
        public void OrderMd(OrderObject _orderObject, decimal discountAmount)
        {
            var fineProm = new PromotionEntity();
            fineProm.Type = PromotionType.免单;
            fineProm.DiscountAmount = discountAmount;
            fineProm.IsOrder = true;
            fineProm.PromotionDesc = PromotionType.免单.ToString();
            ApplyOrderPromotion(_orderObject, fineProm);
        }
        #endregion

        #endregion

        #region 结账方式

        /// <summary>
        /// 订单充值积分
        /// </summary>
        /// <param name="orderObject"></param>
        /// <returns></returns>
        public Tuple<bool, string> AddCardPoint4Order(OrderObject orderObject)
        {
            // Credits member points for a finished order through the card service. A trade voucher
            // is created first, then the trade is paid with the order amounts, pay lines and
            // electronic coupons. The points before, added and after are then stored on the order.
            // A non-member order succeeds at once, and any exception or service failure returns
            // false with a message.
            try
            {
                if (orderObject.IsMember == 1)
                {
                    logger.Info("会员[{0}]充值消费积分,订单[{1}]", orderObject.Member.Id, orderObject.TradeNo);
                    var result = CreateOrderCardTrade(orderObject);
                    if (result.Item1)
                    {

                        // Only pay records with PointFlag 1 count toward the points amount.
                        decimal pointAmount = orderObject.Pays.FindAll(x => x.PointFlag == 1).Sum(x => x.Amount);

                        CardTradePayRequest cardTradePayRequest = new CardTradePayRequest();
                        cardTradePayRequest.TradeNo = orderObject.TradeNo;
                        cardTradePayRequest.MemberId = orderObject.Member == null ? string.Empty : orderObject.Member.Id;
                        cardTradePayRequest.Mobile = orderObject.Member == null ? string.Empty : orderObject.Member.Mobile;
                        cardTradePayRequest.TradeVoucherNo = result.Item3.TradeVoucherNo;
                        // Money goes to the card service in whole cents via Convert.ToInt32, which
                        // rounds to the nearest integer with halves to even. Example: 57.30
                        // becomes 5730.
                        cardTradePayRequest.TotalAmount = Convert.ToInt32(orderObject.Amount * 100);
                        cardTradePayRequest.RealAmount = Convert.ToInt32(orderObject.PaidAmount * 100);
                        cardTradePayRequest.PointAmount = orderObject.Member == null ? 0 : Convert.ToInt32(pointAmount * 100);
                        cardTradePayRequest.PayCardAmount = 0;
                        cardTradePayRequest.DiscountAmount = Convert.ToInt32(orderObject.DiscountAmount * 100);
                        cardTradePayRequest.PointFlag = 2;
                        cardTradePayRequest.PointValue = 0;
                        cardTradePayRequest.PayInfo = new List<PayInfo>();

                        List<Pay> pays = new List<Pay>();
                        // Every pay record on the order is reported, including a maling record
                        // when BuilderMalingPayMode ran first.
                        foreach (var payItem in orderObject.Pays)
                        {
                            var pay = new Pay();
                            pay.PayTypeNo = payItem.No;
                            pay.PayType = payItem.Name;
                            pay.Money = Convert.ToInt32(payItem.Amount * 100);
                            pay.PointRule = string.Empty;
                            pay.Point = 0;
                            pays.Add(pay);
                        }

                        cardTradePayRequest.Pay = pays;
                        // Coupon amounts are summed in cents, covering order-level cash and
                        // discount coupons and then 电子兑换券 records on rows. Example: a 10.00 cash
                        // coupon and a 5.50 gift coupon give 1550.
                        int totalCoupons = 0;
                        List<Coupon> coupons = new List<Coupon>();
                        if (orderObject.Promotions != null)
                        {
                            foreach (var promotion in orderObject.Promotions)
                            {
                                if (PromotionType.电子代金券 == promotion.PromotionType)
                                {
                                    var coupon = new Coupon();
                                    coupon.CouponId = promotion.CouponId;
                                    coupon.CouponType = "CASH";
                                    coupon.Title = promotion.PlanName;
                                    coupon.Code = promotion.PlanNo;
                                    coupon.Discount = string.Format("{0}", promotion.DiscountRate);
                                    coupon.Cash = string.Format("{0}", promotion.DiscountAmount);
                                    coupon.Gift = promotion.PlanName;
                                    coupon.Memo = string.Format("电子代金券,优惠{0}", promotion.DiscountAmount);
                                    totalCoupons += Convert.ToInt32(promotion.DiscountAmount * 100);
                                    coupons.Add(coupon);
                                }
                                else if (PromotionType.电子折扣券 == promotion.PromotionType)
                                {
                                    var coupon = new Coupon();
                                    coupon.CouponId = promotion.CouponId;
                                    coupon.CouponType = "DISCOUNT";
                                    coupon.Title = promotion.PlanName;
                                    coupon.Code = promotion.PlanNo;
                                    coupon.Discount = string.Format("{0}", promotion.DiscountRate);
                                    coupon.Cash = string.Format("{0}", promotion.DiscountAmount);
                                    coupon.Gift = promotion.PlanName;
                                    coupon.Memo = string.Format("电子折扣券,优惠{0}", promotion.DiscountAmount);
                                    totalCoupons += Convert.ToInt32(promotion.DiscountAmount * 100);
                                    coupons.Add(coupon);
                                }
                            }
                        }
                        if (orderObject.Items != null)
                        {
                            foreach (var orderItem in orderObject.Items)
                            {
                                if (orderItem.Promotions != null)
                                {
                                    foreach (var itemProm in orderItem.Promotions)
                                    {
                                        if (PromotionType.电子兑换券 == itemProm.PromotionType)
                                        {
                                            var coupon = new Coupon();
                                            coupon.CouponId = itemProm.CouponId;
                                            coupon.CouponType = "GIFT";
                                            coupon.Title = itemProm.PlanName;
                                            coupon.Code = itemProm.PlanNo;
                                            coupon.Discount = string.Format("{0}", itemProm.DiscountRate);
                                            coupon.Cash = string.Format("{0}", itemProm.DiscountAmount);
                                            coupon.Gift = itemProm.PlanName;
                                            coupon.Memo = string.Format("电子兑换券,优惠{0}", itemProm.DiscountAmount);
                                            totalCoupons += Convert.ToInt32(itemProm.DiscountAmount * 100);
                                            coupons.Add(coupon);
                                        }
                                    }
                                }
                            }
                        }
                        cardTradePayRequest.Coupon = coupons;
                        cardTradePayRequest.CouponTotalAmount = totalCoupons;
                        cardTradePayRequest.ShopNo = Global.Instance.Authc.StoreNo;
                        cardTradePayRequest.WorkerNo = Global.Instance.Worker.No;
                        cardTradePayRequest.PosNo = Global.Instance.Authc.PosNo;

                        var payTradeResut = CardUtils.CardTradePay(cardTradePayRequest);
                        if (payTradeResut.Item1)
                        {
                            var payResponse = payTradeResut.Item3;

                            // Point values come back in hundredths and are divided by 100.
                            // Example: GiftPoint 1250 gives AddPoint 12.50 after ToRound.
                            orderObject.PrePoint = OrderUtils.ToRound(payResponse.PrePoint / 100M);
                            orderObject.AddPoint = OrderUtils.ToRound(payResponse.GiftPoint / 100M);
                            orderObject.AftPoint = OrderUtils.ToRound(payResponse.AftPoint / 100M);
                            logger.Info("订单[{0}]充值积分[{1}]成功", orderObject.TradeNo, orderObject.AddPoint);
                            return new Tuple<bool, string>(true, "充值积分成功");
                        }
                        else
                        {
                            logger.Error(string.Format("订单[{0}]充值积分失败，原因{1}", orderObject.TradeNo, payTradeResut.Item2));
                            return new Tuple<bool, string>(false, payTradeResut.Item2);
                        }
                    }
                    else
                    {
                        return new Tuple<bool, string>(false, result.Item2);
                    }
                }
                else
                {
                    return new Tuple<bool, string>(true, "非会员订单，不充值积分");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "订单充值积分发生异常");
                return new Tuple<bool, string>(false, "订单充值积分发生异常");
            }
        }

        /// <summary>
        /// Asks the card service for a trade voucher number for the order. It sends the total and
        /// discount in cents and one goods line per row, with the promotion detail list empty. On
        /// success it returns the response; otherwise it returns null with the service's message or
        /// a fixed one.
        /// </summary>
        public Tuple<bool, string, CardTradeCreateVoucherNoResponse> CreateOrderCardTrade(OrderObject orderObject)
        {
            try
            {
                CardTradeCreateVoucherNoRequest createVoucherNoRequest = new CardTradeCreateVoucherNoRequest();
                createVoucherNoRequest.TradeNo = orderObject.TradeNo;
                createVoucherNoRequest.BatchNo = "";
                createVoucherNoRequest.SerialNo = "";
                createVoucherNoRequest.SaleDate = orderObject.SaleDate;
                createVoucherNoRequest.Subject = orderObject.StoreName;
                createVoucherNoRequest.Body = "";
                createVoucherNoRequest.TotalAmount = Convert.ToInt32(orderObject.Amount * 100);
                createVoucherNoRequest.DiscountAmount = Convert.ToInt32(orderObject.DiscountAmount * 100);
                List<GoodsDetail> goodsDetails = new List<GoodsDetail>();
                foreach (var orderItem in orderObject.Items)
                {
                    var goodsDetail = new GoodsDetail();
                    goodsDetail.GoodsId = orderItem.ProductNo;
                    goodsDetail.Name = orderItem.Name;
                    goodsDetail.Spec = orderItem.SpecName;
                    // Each goods line carries the row's quantity, sale price, discount and
                    // receivable amount as decimals, not converted to cents.
                    goodsDetail.Quantity = orderItem.Quantity;
                    goodsDetail.Price = orderItem.SalePrice;
                    goodsDetail.DiscountMoney = orderItem.DiscountAmount;
                    goodsDetail.Money = orderItem.ReceivableAmount;
                    goodsDetail.Point = 0;
                    goodsDetail.Promotion = "";
                    goodsDetails.Add(goodsDetail);
                }
                createVoucherNoRequest.GoodsDetail = goodsDetails;
                List<ProDetail> proDetails = new List<ProDetail>();
                createVoucherNoRequest.ProDetail = proDetails;
                createVoucherNoRequest.ShopNo = Global.Instance.Authc.StoreNo;
                createVoucherNoRequest.WorkerNo = Global.Instance.Worker.No;
                createVoucherNoRequest.PosNo = Global.Instance.Authc.PosNo;
                var voucherResult = CardUtils.CardTradeCreateVoucherNo(createVoucherNoRequest);
                if (voucherResult.Item1)
                {
                    logger.Info("订单[{0}]创建卡预支付成功，预支付号[{1}]", orderObject.TradeNo, voucherResult.Item3.TradeVoucherNo);
                    return new Tuple<bool, string, CardTradeCreateVoucherNoResponse>(true, null, voucherResult.Item3);
                }
                else
                {
                    logger.Error(string.Format("订单[{0}]创建卡预支付，原因[{1}]", orderObject.TradeNo, voucherResult.Item2));
                    return new Tuple<bool, string, CardTradeCreateVoucherNoResponse>(false, voucherResult.Item2, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "创建订单会员卡预支付订单异常");
                return new Tuple<bool, string, CardTradeCreateVoucherNoResponse>(false, "创建订单会员卡预支付订单异常", null);
            }
        }

        /// <summary>
        /// Requests a card payment line for one card against an existing trade voucher, sending the
        /// amount in cents. The service message is passed through on success as well as on failure,
        /// and an exception gives a fixed message.
        /// </summary>
        public Tuple<bool, string, CardTradeCreateCardResponse> CreateCardTrade(string tradeNo, decimal payAmount, string tradeVoucherNo, MemberCard currentCard)
        {
            Tuple<bool, string, CardTradeCreateCardResponse> result = null;
            try
            {
                var createCardResult = CardUtils.CardTradeCreateCard(new CardTradeCreateCardRequest
                {
                    TradeVoucherNo = tradeVoucherNo,
                    TradeNo = tradeNo,
                    CardNo = currentCard.CardNo,
                    CardTypeNo = currentCard.CardTypeNo,
                    CardLevelNo = currentCard.CardLevelNo,
                    Amount = Convert.ToInt32(payAmount * 100),
                    ShopNo = Global.Instance.Authc.StoreNo,
                    WorkerNo = Global.Instance.Worker.No,
                    PosNo = Global.Instance.Authc.PosNo
                }
                   );
                if (!createCardResult.Item1)
                {
                    result = new Tuple<bool, string, CardTradeCreateCardResponse>(false, createCardResult.Item2, null);
                }
                else
                {
                    result = new Tuple<bool, string, CardTradeCreateCardResponse>(true, createCardResult.Item2, createCardResult.Item3);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, string.Format("订单<{0}>卡<{1}>支付<{2}>统一下单(卡支付明细)异常", tradeNo, currentCard.CardNo, payAmount));
                result = new Tuple<bool, string, CardTradeCreateCardResponse>(false, "统一下单(卡支付明细)异常", null);
            }
            return result;
        }


        /// <summary>
        /// Consumes every store coupon on the order that carries a code in Ext1, one request per
        /// coupon with the code and trade number. It stops at the first failure and returns that
        /// message. Success returns an empty message, as does an order with no store coupons.
        /// </summary>
        public Tuple<bool, string> ConsumeStoreCoupon(OrderObject orderObject)
        {
            bool result = true;
            string message = string.Empty;
            try
            {
                if (orderObject.Promotions != null)
                {
                    var storeCoupon = orderObject.Promotions.FindAll(x => (x.PromotionType == PromotionType.实体优惠券 && !string.IsNullOrEmpty(x.Ext1))).ToList();
                    if (storeCoupon.Count > 0)
                    {
                        foreach (var promotion in storeCoupon)
                        {
                            logger.Info("订单<{0}>发起实体优惠券核销<{1}>,优惠金额<{2}>", orderObject.TradeNo, promotion.Ext1, promotion.DiscountAmount);
                            var checkResult = StoreBusinessUtils.StoreCouponCheck(new StoreCouponCheckRequest() { CouponCode = promotion.Ext1, BusNo = orderObject.TradeNo });
                            logger.Info("订单<{0}>实体优惠券<{1}>核销结果：{2}", orderObject.TradeNo, promotion.PlanNo, checkResult.Item2);
                            if (checkResult.Item1)
                            {
                                logger.Info("订单<{0}>实体优惠券<{1}>核销成功", orderObject.TradeNo, promotion.PlanNo);
                            }
                            else
                            {
                                result = false;
                                message = checkResult.Item2;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "实体优惠券核销发生异常");
                result = false;
                message = "实体优惠券核销发生异常";
            }
            return new Tuple<bool, string>(result, message);
        }

        /// <summary>
        /// Consumes electronic coupons with the card service: order-level cash and discount coupons
        /// first, then gift coupons on each row. Each request sends the member's mobile and current
        /// card number when known, plus the order amount and the coupon's discount in cents.
        /// </summary>
        public Tuple<bool, string> ConsumeElecCoupon(OrderObject orderObject)
        {
            bool result = true;
            string message = string.Empty;
            try
            {
                if (orderObject.Promotions != null)
                {
                    var elecCoupon = orderObject.Promotions.FindAll(x => x.PromotionType == PromotionType.电子代金券 || x.PromotionType == PromotionType.电子折扣券).ToList();
                    if (elecCoupon.Count > 0)
                    {
                        string memberMobile = null;
                        string memberCardNo = null;
                        if (orderObject.Member != null)
                        {
                            memberMobile = orderObject.Member.Mobile;
                            if (orderObject.Member.CurrentCard != null)
                            {
                                memberCardNo = orderObject.Member.CurrentCard.CardNo;
                            }
                        }
                        foreach (var promotion in elecCoupon)
                        {
                            logger.Info("订单<{0}>发起核销电子券<{1}>,优惠金额<{2}>", orderObject.TradeNo, promotion.PlanNo, promotion.DiscountAmount);
                            // The (int) cast truncates toward zero. Example: 57.305 × 100 = 5730.5
                            // becomes 5730.
                            var checkResult = CardUtils.ConsumeElecCoupon(orderObject.TradeNo, promotion.PlanNo, memberMobile, memberCardNo, "saoma", (int)(orderObject.Amount * 100), (int)(promotion.DiscountAmount * 100));
                            logger.Info("订单<{0}>电子券<{1}>核销结果：{2}", orderObject.TradeNo, promotion.PlanNo, checkResult.Item2);
                            if (checkResult.Item1)
                            {
                                logger.Info("订单<{0}>电子券<{1}>核销成功", orderObject.TradeNo, promotion.PlanNo);
                            }
                            else
                            {
                                result = false;
                                message = checkResult.Item2;
                                // This break leaves only the order-level loop. The row-level gift
                                // coupons below are still sent, and result stays false.
                                break;
                            }
                        }
                    }
                }
                if (orderObject.Items != null)
                {
                    foreach (var orderItem in orderObject.Items)
                    {
                        if (orderItem.Promotions != null)
                        {
                            var elecCoupon = orderItem.Promotions.FindAll(x => x.PromotionType == PromotionType.电子兑换券).ToList();
                            if (elecCoupon.Count > 0)
                            {
                                string memberMobile = null;
                                string memberCardNo = null;
                                if (orderObject.Member != null)
                                {
                                    memberMobile = orderObject.Member.Mobile;
                                    if (orderObject.Member.CurrentCard != null)
                                    {
                                        memberCardNo = orderObject.Member.CurrentCard.CardNo;
                                    }
                                }
                                foreach (var promotion in elecCoupon)
                                {
                                    logger.Info("订单<{0}>发起核销电子券<{1}>,优惠金额<{2}>", orderObject.TradeNo, promotion.PlanNo, promotion.DiscountAmount);
                                    var checkResult = CardUtils.ConsumeElecCoupon(orderObject.TradeNo, promotion.PlanNo, memberMobile, memberCardNo, "saoma", (int)(orderObject.Amount * 100), (int)(promotion.DiscountAmount * 100));
                                    logger.Info("订单<{0}>电子券<{1}>核销结果：{2}", orderObject.TradeNo, promotion.PlanNo, checkResult.Item2);
                                    if (checkResult.Item1)
                                    {
                                        logger.Info("订单<{0}>电子券<{1}>核销成功", orderObject.TradeNo, promotion.PlanNo);
                                    }
                                    else
                                    {
                                        result = false;
                                        message = checkResult.Item2;
                                        // This break leaves only this row's loop. Later rows are
                                        // still processed, and message ends up holding the last
                                        // failure.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "电子券核销发生异常");
                result = false;
                message = "电子券核销发生异常";
            }
            return new Tuple<bool, string>(result, message);
        }

        #endregion
    }
}
