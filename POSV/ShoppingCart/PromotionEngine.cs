/*
 * Works out the discounts a point-of-sale order can receive and returns them as PromotionEntity
 * candidates without changing the order. Card-day promotions, promotion tasks and store coupons
 * are loaded from the local database into static lists the first time Instance is read, and every
 * calculation then reads those lists. CalItemPromotion gathers one order line's candidates from
 * member price, member level, card day, goods special price and even-quantity offers.
 * CalOrderPromotion gathers the whole order's card-day, full-cut and store-coupon candidates.
 * Validity windows are checked against the order's SaleDate, while GetSpecPromotionPrice uses the
 * current clock to quote a product's best non-member goods price.
 */
using NLog;
using POSV.Entity;
using POSV.Entity.Pormotion;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace POSV.ShoppingCart
{
    /// <summary>
    /// 促销引擎
    /// </summary>
    public class PromotionEngine
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Shared by every caller and filled only inside the Instance getter, so these three lists
        /// stay null until Instance has been read once.
        /// </summary>
        private static List<CardPromotion> _promotions = null;
        private static List<PromotionTask> _promotionTasks = null;
        private static List<StoreCoupon> _storeCoupons = null;

        /// <summary>
        /// Created once and returned by Instance; the lists above load at the same moment.
        /// </summary>
        private static PromotionEngine _instance;


        /// <summary>
        /// 促销引擎单例
        /// </summary>
         
        public static PromotionEngine Instance
        {
            get
            {
                // Loading happens only when the instance is first created, so later changes to the
                // database are not seen by this engine for the rest of the process.
                if (_instance == null)
                {
                    _instance = new PromotionEngine();
                    // Each loader opens and disposes its own database handle, so the three lists
                    // are read in separate queries, one after another.
                    _promotions = InstallCardPromotions();
                    _promotionTasks = InstallPromotionTasks();
                    _storeCoupons = InstallStoreCoupons();
                }
                return _instance;
            }
        }

        private static List<CardPromotion> InstallCardPromotions()
        {
            // The empty list is replaced by the query result; the using block disposes the
            // database handle once the rows have been copied into the list.
            List<CardPromotion> list = new List<CardPromotion>();
            using (var db = Global.Instance.OpenDataBase)
            {
                list = db.Query<CardPromotion>().ToList();
            }
            return list;
        }

        private static List<PromotionTask> InstallPromotionTasks()
        {
            // Every PromotionTask row is loaded, whatever its type or dates; the calculation
            // methods filter by PromotionType and validity window each time they run.
            List<PromotionTask> list = new List<PromotionTask>();
            using (var db = Global.Instance.OpenDataBase)
            {
                list = db.Query<PromotionTask>().ToList();
            }
            return list;
        }


        //安装优惠券
        private static List<StoreCoupon> InstallStoreCoupons()
        {
            // Every coupon row is kept, including expired ones; CalStoreCoupon checks dates and
            // times against each order's SaleDate.
            List<StoreCoupon> list = new List<StoreCoupon>();
            using (var db = Global.Instance.OpenDataBase)
            {
                list = db.Query<StoreCoupon>().ToList();
            }

            return list;
        }

        /// <summary>
        /// 门店优惠券列表
        /// </summary>
        public List<StoreCoupon> StoreCoupons
        {
            get
            {
                // Returns the shared list itself, not a copy, so a caller that adds or removes
                // coupons changes what CalStoreCoupon iterates over.
                return _storeCoupons;
            }
        }

        /// <summary>
        /// 卡友日列表
        /// </summary>
        public List<CardPromotion> Promotions
        {
            get
            {
                // The same list CalCardProDay searches for its card-day entry.
                return _promotions;
            }
        }

        /// <summary>
        /// 促销任务列表
        /// </summary>
        public List<PromotionTask> PromotionTasks
        {
            get
            {
                // The same list the goods, even-quantity and full-cut calculations filter,
                // returned without copying.
                return _promotionTasks;
            }
        }

        /// <summary>
        /// 单品促销引擎
        /// </summary>
        public List<PromotionEntity> CalItemPromotion(OrderObject order, OrderItem item)
        {
            // Candidates are only collected here; the caller decides which of them apply, so
            // overlapping discounts for the same line can all appear in the list.
            List<PromotionEntity> promotions = new List<PromotionEntity>();
            try
            {
                // Times the whole item calculation; the elapsed milliseconds are logged only on
                // the success path.
                Stopwatch sw = Stopwatch.StartNew();
                //添加会员价优惠
                if (!Global.Instance.GlobalConfigBoolValue("CashierNotAllowMemberPrice", false))
                {
                    // CalMemberPrice returns an entity whenever it decides to calculate, even when
                    // the price difference is zero.
                    var mprom = this.CalMemberPrice(order, item);
                    if (mprom != null)
                    {
                        promotions.Add(mprom);
                    }
                }
                //会员优惠
                var memprom = CalMemberLevel(order, item);
                if (memprom != null)
                {
                    promotions.Add(memprom);
                }

                //卡友日优惠
                var cardProm = this.CalCardProDay(order, item);
                if (cardProm != null)
                {
                    promotions.Add(cardProm);
                }

                //获取商品促销
                List<PromotionEntity> goodsProm = this.CalGoodsProm(order, item);
                promotions.AddRange(goodsProm);

                //获取双数特价
                List<PromotionEntity> goodsDoubleProm = this.CalGoodsDoubleProm(order,item);
                promotions.AddRange(goodsDoubleProm);

                logger.Info("单品促销引擎计算时长[{0}]",sw.ElapsedMilliseconds);

                return promotions;
            }
            catch (Exception ex)
            {
                // On failure the method returns the candidates gathered before the exception, so a
                // partial list is possible.
                logger.Error(ex, "单品促销引擎计算发生异常！");
            }
            return promotions;
        }

        /// <summary>
        /// 计算整单优惠列表
        /// 满减
        /// </summary>
        public List<PromotionEntity> CalOrderPromotion(OrderObject order)
        {
            // An empty list is returned for a null order or an order without items, before any
            // promotion is examined.
            List<PromotionEntity> promotions = new List<PromotionEntity>();
            try
            {
                Stopwatch sw = Stopwatch.StartNew();
                if (order != null && order.Items.Count > 0)
                {
                    //优先计算，卡友日优惠
                    PromotionEntity CardProm = this.CalCardProDay(order, null);
                    if (CardProm != null)
                    {
                        promotions.Add(CardProm);
                    }

                    //添加满减优惠
                    List<PromotionEntity> fullProm = this.CalFullCut(order);
                    if (fullProm.Count > 0)
                    {
                        promotions.AddRange(fullProm);
                    }

                    //实体优惠券
                    List<PromotionEntity> mStoreCoupon = this.CalStoreCoupon(order);
                    if (mStoreCoupon.Count > 0)
                    {
                        promotions.AddRange(mStoreCoupon);
                    }

                }
                logger.Info("整单促销引擎计算时长[{0}]", sw.ElapsedMilliseconds);

                return promotions;
            }
            catch(Exception ex)
            {
                // Exceptions from the card-day or full-cut steps end up here, and the partial list
                // is returned.
                logger.Error(ex, "整单促销引擎计算发生异常！");
            }
            return promotions;
        }

        /// <summary>
        /// 计算门店优惠券
        /// </summary>
        public List<PromotionEntity> CalStoreCoupon(OrderObject order)
        {
            // Each coupon goes through date, time-of-day, weekday and day-of-month checks, then
            // its JSON rule is matched against the order's eligible amount.
            List<PromotionEntity> promotions = new List<PromotionEntity>();
            try
            {
                // Every check uses the order's SaleDate, not the clock, so replaying an older
                // order evaluates coupons as of its sale time.
                DateTime now = Convert.ToDateTime(order.SaleDate);//当前时间


                // One exception, such as an unparsable date string or rule, leaves the loop, so
                // coupons after the failing one are not evaluated.
                foreach (var coupon in _storeCoupons)
                {
                    bool isValid = true;
                    // StartDate and EndDate are expected as date-only text; appending 00:00:00 and
                    // 23:59:59 makes both end days fully valid.
                    DateTime startDate = Convert.ToDateTime($"{coupon.StartDate} 00:00:00");
                    DateTime endDate = Convert.ToDateTime($"{coupon.EndDate} 23:59:59");

                    //1.判断日期是否在有效期内
                    if (now.CompareTo(startDate) < 0 || now.CompareTo(endDate) > 0)
                    {
                        isValid = false;
                    }

                    //2.判断时间是否在有效期内
                    if (isValid)
                    {
                        // The time window is rebuilt on the sale day; a window whose end is
                        // earlier than its start matches no time.
                        DateTime start = Convert.ToDateTime($"{now.ToString("yyyy-MM-dd")} {coupon.StartTime}");
                        DateTime end = Convert.ToDateTime($"{now.ToString("yyyy-MM-dd")} {coupon.EndTime}");
                        if (now.CompareTo(start) < 0 || now.CompareTo(end) > 0)
                        {
                            isValid = false;
                        }
                    }

                    //3.判断星期判和月里是否在有效期内
                    if (isValid)
                    {
                        // The numeric DayOfWeek value is 0 for Sunday, so Sunday becomes 7;
                        // Wednesday gives 3, accepted by a WeekDays text such as "1,3,5".
                        int week = Convert.ToInt32(now.DayOfWeek.ToString("d"));
                        if (week == 0) week = 7;
                        // Contains is a text check, so any WeekDays text holding the digit
                        // matches.
                        if (!coupon.WeekDays.Contains(week.ToString()))
                        {
                            isValid = false;
                        }
                    }

                    if (isValid)
                    {
                        // Padding day 5 to "05" stops it matching inside "15" or "25"; an empty
                        // ValidMonth accepts every day.
                        int day = now.Day;
                        string d = "";
                        if (day < 10)
                        {
                            d = $"0{day}";
                        }
                        else
                        {
                            d = $"{day}";
                        }

                        if (!string.IsNullOrEmpty(coupon.ValidMonth))
                        {
                            if (!coupon.ValidMonth.Contains(d))
                            {
                                isValid = false;
                            }
                        }
                    }

                    decimal promValue = 0.00m;
                    if (isValid)
                    {
                        //判断是否有足额商品可以使用优惠
                        var rule = JsonUtils.Deserialize<StoreCouponEntity>(coupon.Rule);
                        if (rule != null)
                        {
                            if (rule.Values != null && rule.Values.Count > 0)
                            {
                                //有效金额
                                decimal sumAmount = PromotionUtils.GetValidPromItemsAmount(order, coupon.Id);
                                
                                switch(rule.Type)
                                {
                                    case 0: //满减优惠
                                        // Type 0 uses only the first entry: Amount 100 and
                                        // Discount 10 with an eligible amount of 120 gives 10; an
                                        // eligible amount of 80 fails the coupon.
                                        StoreCouponItemEntity storeCoupon = rule.Values[0];
                                        if(storeCoupon.Amount <= sumAmount)
                                        {
                                            promValue = storeCoupon.Discount;
                                        }
                                        else
                                        {
                                            isValid = false;
                                        }
                                        break;
                                    case 1:
                                        // Tiered: of the entries whose threshold is met, the
                                        // highest threshold wins. With tiers 100→10 and 200→30, an
                                        // amount of 250 gives 30, 150 gives 10 and 80 gives none.
                                        List<StoreCouponItemEntity> storeCouponItems = rule.Values.FindAll(x => x.Amount <= sumAmount).OrderByDescending(x=>x.Amount).ToList();
                                        if(storeCouponItems.Count > 0)
                                        {
                                            promValue = storeCouponItems[0].Discount;
                                        }
                                        else
                                        {
                                            isValid = false;
                                        }
                                        break;
                                    default:
                                        // Any other rule type leaves promValue at zero, so the
                                        // check below adds no entity.
                                        break;
                                }

                            }
                            else
                            {
                                isValid = false;
                            }
                        }
                        else
                        {
                            isValid = false;
                        }

                        // Even a valid coupon is added only when its discount is positive; the
                        // rule's Memo becomes the description.
                        if(isValid && promValue > decimal.Zero)
                        {
                            PromotionEntity prom = new PromotionEntity();
                            prom.Type = PromotionType.实体优惠券;
                            prom.PromotionId = coupon.Id;
                            prom.DiscountAmount = promValue;
                            prom.IsOrder = true;
                            prom.PromotionDesc = rule.Memo;
                            prom.VoucherFlag = coupon.VoucherFlag;
                            promotions.Add(prom);
                        }
                    }

                }

            }
            catch(Exception ex)
            {
                logger.Error(ex, "门店优惠券计算异常");
            }

            return promotions;
        }

        /// <summary>
        /// 计算偶数价
        /// </summary>
        public List<PromotionEntity> CalGoodsDoubleProm(OrderObject order, OrderItem item)
        {
            // Active "doubleSpecial" tasks are split into store-wide tasks and tasks aimed at this
            // item's SpecId, and each one that applies is handed to PartGoodsDoubleProm.
            List<PromotionEntity> promotions = new List<PromotionEntity>();

            try
            {
                
                //促销计算时间
                var calTime = Convert.ToDateTime(order.SaleDate);

                // A task is active when SaleDate lies between its start and end date-time, both
                // ends included.
                var dbPromotionTasks = _promotionTasks.FindAll(x => 
                {
                    if (x.PromotionType == "doubleSpecial"
                        && Convert.ToDateTime($"{x.StartDate} {x.StartTime}").CompareTo(calTime) <= 0
                        && Convert.ToDateTime($"{x.EndDate} {x.EndTime}").CompareTo(calTime) >= 0)
                    {
                        return true;
                    }
                    return false;
                }).ToList();


                if (dbPromotionTasks.Count > 0)
                {
                    // Store-wide tasks (IsAll 1) apply unless the SpecId is on the task's black
                    // list.
                    var AllPromotionTasks = dbPromotionTasks.FindAll(x => x.IsAll == 1 && !x.GoodsBlackList.Contains(item.SpecId)).ToList();

                    foreach (var promotionTask in AllPromotionTasks)
                    {
                        // A PromotionFlag of zero keeps the item out of every even-quantity offer,
                        // and member-only tasks need a member order.
                        if(item.PromotionFlag !=0)
                        {
                            if(promotionTask.IsOnlyMember!=1 || order.IsMember!=0)
                            {
                                //该商品没有参与促销
                                //促销规则为全部商品, 不在黑名单上
                                var goodsCutRule = JsonUtils.Deserialize<GoodsCutEntity>(promotionTask.Rule);

                                if (goodsCutRule != null)
                                {
                                    var proms = PartGoodsDoubleProm(order, item, promotionTask,goodsCutRule);
                                    promotions.AddRange(proms);
                                }
                            }
                        }

                    }

                    // Targeted tasks (IsAll 0) are matched on ValueId; IsAll 1 and 0 never
                    // overlap, so one task is not counted twice.
                    var partPromotionTasks = dbPromotionTasks.FindAll(x => x.IsAll == 0 && x.ValueId == item.SpecId).ToList();

                    foreach (var promotionTask in partPromotionTasks)
                    {
                        if (item.PromotionFlag != 0)
                        {
                            if (promotionTask.IsOnlyMember != 1 || order.IsMember != 0)
                            {
                                var goodsCutRule = JsonUtils.Deserialize<GoodsCutEntity>(promotionTask.Rule);

                                if (goodsCutRule != null)
                                {
                                    var proms = PartGoodsDoubleProm(order, item, promotionTask, goodsCutRule);
                                    promotions.AddRange(proms);
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // An error in one task's rule stops the remaining tasks, and only the candidates
                // already collected are returned.
                logger.Error(ex, "偶数优惠计算发生异常");
            }
            return promotions;
        }


        /// <summary>
        /// Counts this spec's quantity across the whole order and turns each complete pair into a
        /// discount, or, for DiscountType 2, into a gift entry.
        /// </summary>
        List<PromotionEntity> PartGoodsDoubleProm(OrderObject order,OrderItem item,PromotionTask prom, GoodsCutEntity rule)
        {
            List<PromotionEntity> promotions = new List<PromotionEntity>();
            try
            {
                // Lines not yet promoted and not child lines (no ParentId) count as old quantity;
                // lines whose only promotion belongs to this task count as new quantity.
                decimal oldQuantity = order.Items.FindAll(x => x.Promotions.Count == 0 && string.IsNullOrEmpty(x.ParentId) && x.SpecId == item.SpecId)
                        .Sum(x => x.Quantity);
                decimal newQuantity = order.Items.FindAll(x => x.Promotions.Count == 1 && x.Promotions[0].PlanNo == prom.PromotionSn && x.SpecId == item.SpecId).Sum(x => x.Quantity);

                // The sum is truncated before the integer division: old 3 plus new 2 gives 5,
                // which yields 2 pairs; a total of 2.5 gives 1 pair.
                int mm = (int)(oldQuantity + newQuantity) / 2;

                //买二赠二、买二送二优惠送的力度是买二送二的一半
                if (mm != 0)
                {
                    decimal discountValue = 0.00m;
                    if (rule.DiscountType == 0) //折扣
                    { 
                        // Percentage offer on one unit per pair: price 10, Discount 50 and 2 pairs
                        // gives 2 × 10 × 0.5 = 10.
                        discountValue = OrderUtils.ToRound(mm * item.Price * ((100 - rule.Discount) / 100.00m));
                    }
                    else if (rule.DiscountType == 1) //降价
                    {
                        // Fixed cut per pair, limited to the unit price: price 10 with Discount 3
                        // and 2 pairs gives 6, while Discount 12 gives 20.
                        if (item.Price >= rule.Discount)
                        {
                            discountValue = OrderUtils.ToRound(rule.Discount * mm);
                        }
                        else
                        {
                            discountValue = OrderUtils.ToRound(mm * item.Price);
                        }
                    }

                    // DiscountType 2 leaves discountValue at zero, so no discount entity is
                    // produced on this path.
                    if (discountValue > 0)
                    {
                        PromotionEntity mp = new PromotionEntity();
                        mp.Type = PromotionType.双数特价优惠;
                        mp.PromotionId = prom.PromotionSn;
                        mp.DiscountAmount = discountValue;
                        mp.IsOrder = false;
                        mp.PromotionDesc = $"商品双数特价优惠[{mp.DiscountAmount}]元";
                        // Products records the spec and the number of discounted units (the pair
                        // count).
                        PromotionGiveProduct product = new PromotionGiveProduct();
                        product.ProductId = item.ProductId;
                        product.SpecId = item.SpecId;
                        product.Quantity = mm;
                        mp.Products = new List<PromotionGiveProduct>() { product };
                        promotions.Add(mp);
                    }


                }

                if(rule.DiscountType == 2)
                {
                    // The gift value covers only the unpromoted quantity; an entry is still
                    // produced when only quantity already tied to this task exists.
                    decimal giveValue = oldQuantity * item.Price;

                    if(giveValue > 0 || newQuantity > 0)
                    {
                        PromotionEntity mp = new PromotionEntity();
                        mp.Type = PromotionType.双数特价赠送;
                        mp.PromotionId = prom.PromotionSn;
                        mp.DiscountAmount = giveValue;
                        mp.IsOrder = false;
                        mp.PromotionDesc = $"商品双数特价赠送[{mp.DiscountAmount}]元";
                        PromotionGiveProduct product = new PromotionGiveProduct();
                        product.ProductId = item.ProductId;
                        product.SpecId = item.SpecId;
                        product.Quantity = oldQuantity;
                        mp.Products = new List<PromotionGiveProduct>() { product };
                        promotions.Add(mp);
                    }

                }

            }
            catch (Exception ex)
            {
                // On an exception the method returns whatever was already added, possibly an empty
                // list.
                logger.Error(ex, "抽象计算偶数计算核心发生异常");
            }

            return promotions;
        }

        /// <summary>
        /// 计算商品优惠(即俗称的：特价)
        /// 商品优惠不存在赠品
        /// </summary>
        public List<PromotionEntity> CalGoodsProm(OrderObject order, OrderItem item)
        {
            // Applies the special price to the whole line for each active "goods" task that
            // matches; every matching task adds its own candidate.
            List<PromotionEntity> promotions = new List<PromotionEntity>();

            //促销计算时间
            var calTime = Convert.ToDateTime(order.SaleDate);

            var dbPromotionTasks = _promotionTasks.FindAll(x =>
            {
                if (x.PromotionType == "goods"
                    && Convert.ToDateTime($"{x.StartDate} {x.StartTime}").CompareTo(calTime) <= 0
                    && Convert.ToDateTime($"{x.EndDate} {x.EndTime}").CompareTo(calTime) >= 0)
                {
                    return true;
                }
                return false;
            }).ToList();


            if (dbPromotionTasks.Count > 0)
            {
                // Store-wide tasks apply unless the SpecId is black-listed; targeted tasks are
                // handled in the second loop.
                var AllPromotionTasks = dbPromotionTasks.FindAll(x => x.IsAll == 1 && !x.GoodsBlackList.Contains(item.SpecId)).ToList();

                foreach (var promotionTask in AllPromotionTasks)
                {
                    if (item.PromotionFlag != 0)
                    {
                        if(promotionTask.IsOnlyMember !=1 || order.IsMember != 0)
                        {
                            //该商品没有参与促销
                            //促销规则为全部商品, 不在黑名单上
                            var goodsCutRule = JsonUtils.Deserialize<GoodsCutEntity>(promotionTask.Rule);

                            if (goodsCutRule != null)
                            {
                                decimal discountValue = 0.00m;
                                if(goodsCutRule.DiscountType == 0) //折扣
                                {
                                    // Percentage of the line amount: Amount 50 and Discount 80
                                    // give 50 × 20 / 100 = 10.
                                    discountValue = OrderUtils.ToRound(item.Amount * ((100 - goodsCutRule.Discount) / 100.00m));
                                }
                                else //价格
                                {
                                    // Every DiscountType other than 0 is treated as a per-unit
                                    // price cut limited to the unit price: price 12, Discount 2,
                                    // quantity 3 gives 6.
                                    if (item.Price >= goodsCutRule.Discount)
                                    {
                                        discountValue = OrderUtils.ToRound(goodsCutRule.Discount * item.Quantity);
                                    }
                                    else
                                    {
                                        discountValue = OrderUtils.ToRound(item.Price*item.Quantity);
                                    }
                                }

                                // Rules that work out to zero are dropped, so a Discount of 100
                                // under the percentage type adds nothing.
                                if(discountValue > decimal.Zero)
                                {
                                    PromotionEntity prom = new PromotionEntity();
                                    prom.Type = PromotionType.商品促销;
                                    prom.PromotionId = promotionTask.PromotionSn;
                                    prom.DiscountAmount = discountValue;
                                    prom.IsOrder = false;
                                    prom.PromotionDesc = $"商品特价优惠[{prom.DiscountAmount}]元";
                                    promotions.Add(prom);
                                }
                            }
                        }
                    }

                }

                // Targeted tasks match on ValueId against the SpecId; the calculation is the same
                // as for store-wide tasks.
                var partPromotionTasks = dbPromotionTasks.FindAll(x => x.IsAll ==0 && x.ValueId == item.SpecId).ToList();

                foreach (var promotionTask in partPromotionTasks)
                {
                    if (item.PromotionFlag != 0)
                    {
                        if(promotionTask.IsOnlyMember !=1 || order.IsMember !=0)
                        {
                            var goodsCutRule = JsonUtils.Deserialize<GoodsCutEntity>(promotionTask.Rule);

                            if (goodsCutRule != null)
                            {
                                decimal discountValue = 0.00m;
                                if (goodsCutRule.DiscountType == 0) //折扣
                                {
                                    discountValue = OrderUtils.ToRound(item.Amount * ((100 - goodsCutRule.Discount) / 100.00m));
                                }
                                else
                                {
                                    if (item.Price >= goodsCutRule.Discount)
                                    {
                                        discountValue = OrderUtils.ToRound(goodsCutRule.Discount*item.Quantity);
                                    }
                                    else
                                    {
                                        discountValue = OrderUtils.ToRound(item.Price * item.Quantity);
                                    }
                                }

                                if (discountValue > decimal.Zero)
                                {
                                    PromotionEntity prom = new PromotionEntity();
                                    prom.Type = PromotionType.商品促销;
                                    prom.PromotionId = promotionTask.PromotionSn;
                                    prom.DiscountAmount = discountValue;
                                    prom.IsOrder = false;
                                    prom.PromotionDesc = $"商品特价优惠[{prom.DiscountAmount}]元";
                                    promotions.Add(prom);
                                }
                            }
                        }

                    }
                }
            }

            return promotions;
        }


        /// <summary>
        /// 计算整单满减
        /// </summary>
        public List<PromotionEntity> CalFullCut(OrderObject order)
        {
            //促销计算时间
            var calTime = Convert.ToDateTime(order.SaleDate);

            // Active "fullCut" tasks are stored one row per target, and rows sharing a PromotionSn
            // together form one promotion.
            var dbPromotionTasks = _promotionTasks.FindAll(x =>
            {
                if (x.PromotionType == "fullCut" &&
                    Convert.ToDateTime($"{x.StartDate} {x.StartTime}").CompareTo(calTime) <= 0 &&
                    Convert.ToDateTime($"{x.EndDate} {x.EndTime}").CompareTo(calTime) >= 0 )
                {
                    return true;
                }
                return false;
            }).ToList();


            // Each group yields at most one candidate; its member flag, rule and ValueType come
            // from the group's first row.
            var fullCuts = dbPromotionTasks.GroupBy(x => x.PromotionSn);
            List<PromotionEntity> promotions = new List<PromotionEntity>();
            foreach (var prom in fullCuts)
            {
                bool isValidate = true;
                string promotionSn = prom.Key;
                decimal discountValue = 0.00m;
                decimal sumAmount = 0.00m;

                //促销单
                PromotionTask ptask = dbPromotionTasks.FirstOrDefault(x => x.PromotionSn == promotionSn);

                // Member-only promotions are skipped for non-member orders.
                if(ptask.IsOnlyMember !=1 || order.IsMember !=0) //会员优惠
                {
                    var fullCutRule = JsonUtils.Deserialize<FullCutEntity>(ptask.Rule);

                    // Only items PromotionUtils reports as eligible for this promotion are summed,
                    // and only if their SpecId (ValueType 1) or TypeId (ValueType 2) is a target
                    // in the group; any other ValueType sums nothing.
                    foreach(var item in PromotionUtils.GetValidPromItems(order,promotionSn))
                    {
                        //适好含商品
                        if (ptask.ValueType == 1)
                        {
                            if (dbPromotionTasks.Exists(x => x.PromotionSn == promotionSn && x.ValueId == item.SpecId))
                            {
                                sumAmount += item.Amount;
                            }
                        }
                        //适用品类
                        else if(ptask.ValueType == 2)
                        {
                            if (dbPromotionTasks.Exists(x => x.PromotionSn == promotionSn && x.ValueId == item.TypeId))
                            {
                                sumAmount += item.Amount;
                            }
                        }
                    }

                    // A rule Type outside 0 to 2 leaves the discount at zero while the promotion
                    // stays valid, so a zero-amount candidate is still added.
                    switch (fullCutRule.Type)
                    {
                        case 0: //满减优惠
                            if (fullCutRule.Values.Count > 0)
                            {
                                // Single threshold: eligible sum 300 against Amount 200 gives 30
                                // with a percentage Discount of 90, or 50 with a fixed Discount of
                                // 50; the result never exceeds the sum.
                                FullCutItemEntity itemEntity = fullCutRule.Values[0];
                                if (sumAmount >= itemEntity.Amount)
                                {
                                    if (itemEntity.DiscountType == 0)
                                    {
                                        discountValue = OrderUtils.ToRound(sumAmount * (100 - itemEntity.Discount) / 100.00m);
                                    }
                                    else if (itemEntity.DiscountType == 1)
                                    {
                                        discountValue = itemEntity.Discount;
                                    }

                                    if (discountValue > sumAmount)
                                    {
                                        discountValue = sumAmount;
                                    }
                                }
                                else
                                {
                                    isValidate = false;
                                }
                            }
                            else
                            {
                                isValidate = false;
                            }
                            break;
                        case 1: //每满
                            if (fullCutRule.Values.Count > 0)
                            {
                                FullCutItemEntity itemEntity = fullCutRule.Values[0];
                                if (sumAmount >= itemEntity.Amount)
                                {
                                    // A zero threshold skips the calculation but keeps the
                                    // promotion valid, which yields a zero-amount candidate.
                                    if (itemEntity.Amount != decimal.Zero)
                                    {
                                        // Each full multiple of the threshold counts: sum 250 and
                                        // Amount 100 give 2 times, so a fixed Discount of 20 gives
                                        // 40 and a percentage Discount of 90 gives 2 × 100 × 10 /
                                        // 100 = 20.
                                        int times = (int)(sumAmount / itemEntity.Amount);//倍数
                                        if (itemEntity.DiscountType == 0)
                                        {
                                            discountValue = OrderUtils.ToRound(times * itemEntity.Amount * (100 - itemEntity.Discount) / 100.00m);
                                        }
                                        else
                                        {
                                            discountValue = itemEntity.Discount * times;
                                        }

                                        if (discountValue > sumAmount)
                                        {
                                            discountValue = sumAmount;
                                        }
                                    }
                                }
                                else
                                {
                                    isValidate = false;
                                }
                            }
                            else
                            {
                                isValidate = false;
                            }
                            break;
                        case 2: //阶梯满
                            // Tiered: the highest threshold the sum meets wins. With tiers 100→10
                            // and 300→50, a sum of 320 takes the 300 tier, and a percentage tier
                            // applies to the whole sum.
                            List<FullCutItemEntity> fullCutItems = fullCutRule.Values.FindAll(x => x.Amount <= sumAmount).OrderByDescending(x => x.Amount).ToList();
                            if (fullCutItems.Count > 0)
                            {
                                FullCutItemEntity itemEntity = fullCutItems[0];
                                // The filter already guarantees this comparison holds; a tier with
                                // a zero threshold marks the promotion invalid here, unlike the
                                // "every full" case.
                                if (sumAmount >= itemEntity.Amount)
                                {
                                    if (itemEntity.Amount != decimal.Zero)
                                    {
                                        if (itemEntity.DiscountType == 0)
                                        {
                                            discountValue = OrderUtils.ToRound(sumAmount * (100 - itemEntity.Discount) / 100.00m);
                                        }
                                        else
                                        {
                                            discountValue = itemEntity.Discount;
                                        }

                                        if (discountValue > sumAmount)
                                        {
                                            discountValue = sumAmount;
                                        }
                                    }
                                    else
                                    {
                                        isValidate = false;
                                    }
                                }
                                else
                                {
                                    isValidate = false;
                                }
                            }
                            else
                            {
                                isValidate = false;
                            }
                            //计算阶梯满减

                            break;
                    }

                    // The candidate is order-level and takes its description from the rule's Memo.
                    if(isValidate)
                    {
                        PromotionEntity prom2 = new PromotionEntity();
                        prom2.Type = PromotionType.满减促销;
                        prom2.PromotionId = promotionSn;
                        prom2.DiscountAmount = discountValue;
                        prom2.IsOrder = true;
                        prom2.PromotionDesc = fullCutRule.Memo;
                        promotions.Add(prom2);
                    }

                }


            }

            return promotions;

        }

        /// <summary>
        /// 计算会员价优惠
        /// </summary>
        public PromotionEntity CalMemberPrice(OrderObject order, OrderItem item)
        {
            // Non-members are refused first, but IsUserMemberPrice on the order overrides that and
            // forces the calculation.
            PromotionEntity prom = null;
            bool isCaled = true;
            if (isCaled)
            {
                if (order.IsMember == 0)
                {
                    isCaled = false;
                    logger.Debug("未使用会员卡，不能使用会员价");
                }
            }

            if(order.IsUserMemberPrice)
            {
                isCaled = true;
            }

            if (isCaled)
            {
                prom = new PromotionEntity();
                prom.Type = PromotionType.会员价;
                // Falls back to the order's TradeNo when no member object is attached, for example
                // when member price is forced.
                prom.PromotionId = order.Member != null ? order.Member.Id : order.TradeNo;
                // Per-unit gap times quantity: price 20, member price 18 and quantity 3 give 6. No
                // check is made on the sign or size of the result.
                prom.DiscountAmount = OrderUtils.ToRound((item.Price - item.MemberPrice)*item.Quantity);
                prom.IsOrder = false;
                prom.PromotionDesc = $"会员价优惠[{prom.DiscountAmount}]元";
            }
            return prom;
        }

        /// <summary>
        /// 计算会员等级优惠
        /// </summary>
        public PromotionEntity CalMemberLevel(OrderObject order, OrderItem item)
        {
            // Returns null for non-members; for members the discount depends on the member's
            // DicountWay.
            PromotionEntity prom = null;
            bool isCaled = true;
            if (isCaled)
            {
                if (order.IsMember == 0)
                {
                    isCaled = false;
                    logger.Debug("未使用会员卡，不能使用会员等级优惠");
                }
            }
            if (isCaled)
            {
                prom = new PromotionEntity();
                prom.Type = PromotionType.会员等级优惠;
                // The member object is read directly here, so the caller's IsMember flag is
                // assumed to come with a Member set.
                prom.PromotionId = order.Member.Id;
                switch(order.Member.DicountWay)
                {
                    case 1:
                        // Way 1 gives no level discount but still returns an entity with zero.
                        prom.DiscountAmount = 0.00m;
                        break;
                    case 2:
                        // Way 2 divides the member's Discount by 10 to get the fraction of the
                        // price that is paid, then applies the remainder to every unit.
                        prom.DiscountAmount = OrderUtils.ToRound((item.Price * (1 - order.Member.Discount / 10)) *item.Quantity);
                        break;
                    case 3:
                        // Way 3 is a fixed cut per unit, limited to the price: Discount 5, price
                        // 12 and quantity 2 give 10; Discount 15 gives the full 24.
                        if (order.Member.Discount <= item.Price)
                        {
                            prom.DiscountAmount = OrderUtils.ToRound(order.Member.Discount*item.Quantity);
                        }
                        else
                        {
                            prom.DiscountAmount = OrderUtils.ToRound(item.Price*item.Quantity);
                        }
                        break;
                }
                // Any other DicountWay leaves DiscountAmount at its default.
                prom.IsOrder = false;
                prom.PromotionDesc = $"会员价优惠[{prom.DiscountAmount}]元";
            }
            return prom;
        }

        /// <summary>
        /// 计算卡友日优惠
        /// 要判断当前日期是否适用，当前时间是否适用
        /// </summary>
        public PromotionEntity CalCardProDay(OrderObject order,OrderItem orderItem)
        {
            // The same rule serves two modes: with an item it prices an item-level discount, and
            // with a null item an order-level one; ReferType decides which mode a rule can serve.
            PromotionEntity prom = null;
            string promId = string.Empty;
            decimal discountValue = 0.00m;
            bool isCaled = true;
            if(isCaled)
            {
                if(order.IsMember == 0)
                {
                    isCaled = false;
                    logger.Debug("未使用会员卡，不能享受卡友日优惠");
                }
            }

            // Only the first CardPromotion whose Type text equals the enum name is used; its
            // Content holds the JSON rule.
            var mpromotion = _promotions.Find(x => x.Type == PromotionType.卡友日.ToString());
            if(isCaled)
            {
                if(mpromotion == null)
                {
                    isCaled = false;
                    logger.Debug("不存在卡友日优惠");
                }
                if(isCaled)
                {
                    // There is no try block here, so bad JSON or date text surfaces in whichever
                    // of the two callers catches it.
                    var cardPro = JsonUtils.Deserialize<CardProDay>(mpromotion.Content);
                    promId = cardPro.Id;
                    DateTime now = Convert.ToDateTime(order.SaleDate);//当前时间
                    DateTime startDate = Convert.ToDateTime($"{cardPro.StartDate} 00:00:00");
                    // Whole days are valid: the start date begins at midnight and the end date
                    // runs to 23:59:59.
                    DateTime endDate = Convert.ToDateTime($"{cardPro.EndDate} 23:59:59");

                    //1.判断卡有日期是否在有效期内
                    if(now.CompareTo(startDate) <0 || now.CompareTo(endDate) >0)
                    {
                        isCaled = false;
                        logger.Info($"存在卡友日优惠，但是当前日期不在卡友日有效期内，不能执行卡友日优惠");
                    }

                    //2.判断卡有时间是否在时间点上
                    if(isCaled)
                    {
                        // The start and end times are built here for the sale day. The check below
                        // rejects a time before the start or after the end.
                        DateTime start = Convert.ToDateTime($"{now.ToString("yyyy-MM-dd")} {cardPro.StartTime}:00");
                        // StartTime and EndTime are hour-and-minute text, so an EndTime of 21:30
                        // accepts sales up to 21:30:59.
                        DateTime end = Convert.ToDateTime($"{now.ToString("yyyy-MM-dd")} {cardPro.EndTime}:59");
                        //不在一个时间段内
                        if (now.CompareTo(start) < 0 || now.CompareTo(end) > 0)
                        {
                            isCaled = false;
                            logger.Info($"存在卡友日优惠，但是当前时间点不在卡友日规定时间点，不能执行卡友日优惠");
                        }
                    }

                    //3.判断卡友日是否按星期，按月里，按具体哪一天
                    if(isCaled)
                    {
                        //如果卡友日按星期
                        if(cardPro.TimeType == 1)
                        {
                            // Sunday is moved from 0 to 7 so that WeekDays can list days 1 to 7;
                            // any TimeType other than 1 or 2 skips the day check.
                            int week = Convert.ToInt32(now.DayOfWeek.ToString("d"));
                            if (week == 0) week = 7;
                            if(!cardPro.WeekDays.Contains(week.ToString()))
                            {
                                isCaled = false;
                                logger.Info($"存在卡友日优惠，不在卡友日要求的星期{cardPro.WeekDays}");
                            }
                        }
                        else if(cardPro.TimeType == 2)
                        {
                            // As in the coupon check above, the day is zero-padded to two digits,
                            // so a DayDate of 15 does not accept day 1 or day 5.
                            if(!cardPro.DayDate.Contains(now.Day.ToString("00")))
                            {
                                isCaled = false;
                                logger.Info($"存在卡友日优惠，不在卡友日要求的{cardPro.DayDate}日");
                            }
                        }
                    }

                    //4.判断卡友日是否达到最低消费额度
                    if(isCaled)
                    {
                        // The threshold uses the amount PromotionUtils counts as eligible for this
                        // card-day id, even in item mode, so one small line on a large order can
                        // still qualify; a MinAmount of zero means no minimum.
                        decimal totalAmount = PromotionUtils.GetValidPromItemsAmount(order, promId);
                        if(cardPro.MinAmount != decimal.Zero && totalAmount < cardPro.MinAmount)
                        {
                            isCaled = false;
                            logger.Info($"存在卡友日优惠，订单消费金额[{order.Amount}]未达最低消费额[{cardPro.MinAmount}]");
                        }

                        if(isCaled)
                        {
                            //单品and整单
                            decimal value = cardPro.DiscountValue;
                            //单品
                            if (orderItem != null)
                            {
                                //没有使用其他优惠的情况下才能使用卡友日优惠
                                if (orderItem.Promotions.Count == 0)
                                {
                                    // Item mode needs ReferType 0 and an item that has no
                                    // promotions yet; otherwise nothing is returned.
                                    if (cardPro.ReferType == 0)
                                    {
                                        if (cardPro.DiscountType == 0)
                                        {
                                            // Percentage of the line amount: Amount 40 and value
                                            // 90 give 4, capped at the line amount.
                                            discountValue = OrderUtils.ToRound(orderItem.Amount * (100 - value) / 100.00m);
                                            //不能大于订单
                                            if (discountValue > orderItem.Amount)
                                            {
                                                discountValue = orderItem.Amount;
                                            }
                                        }
                                        else
                                        {
                                            //不能大于原价
                                            if (value <= orderItem.DiscountPrice)
                                            {
                                                discountValue = value * orderItem.Quantity;
                                            }
                                            else
                                            {
                                                discountValue = orderItem.ReceivableAmount;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        isCaled = false;
                                    }
                                }
                                else
                                {
                                    isCaled = false;
                                }
                            }
                            else
                            {
                                //整单
                                if (cardPro.ReferType == 1)
                                {
                                    // Order mode needs ReferType 1: eligible total 200 with a
                                    // percentage value of 95 gives 10, and a fixed value is
                                    // limited to the total.
                                    if (cardPro.DiscountType == 0)
                                    {
                                        discountValue = OrderUtils.ToRound(totalAmount * (100 - value) / 100.00m);
                                        if (discountValue > totalAmount)
                                        {
                                            discountValue = totalAmount;
                                        }
                                    }
                                    else
                                    {
                                        if (value <= totalAmount)
                                        {
                                            discountValue = value;
                                        }
                                        else
                                        {
                                            discountValue = totalAmount;
                                        }
                                    }
                                }
                                else
                                {
                                    isCaled = false;
                                }
                            }

                        }

                    }

                    if (isCaled)
                    {
                        prom = new PromotionEntity();
                        prom.Type = PromotionType.卡友日;
                        prom.PromotionId = promId;
                        prom.DiscountAmount = discountValue;
                        prom.PromotionDesc = $"卡友日优惠[{discountValue}]元";
                        // IsOrder follows the rule's ReferType, which matches the mode that
                        // produced the entity.
                        prom.IsOrder = cardPro.ReferType == 1 ? true : false;
                    }
                }
            }

            return prom;
        }


        /// <summary>
        /// Quotes a product's lowest non-member goods price from the active tasks at the current
        /// clock time. It returns true with the reduced price when any task gives a positive
        /// discount, and false with zero otherwise.
        /// </summary>
        public Tuple<bool,decimal> GetSpecPromotionPrice(ProductExt product)
        {
            decimal promPrice = 0.00m;

            if (string.IsNullOrEmpty(product.SpecId))
            {
                return new Tuple<bool, decimal>(false, 0);
            }

            // Null until Instance has loaded the tasks; a product without SpecId is also answered
            // with false.
            if(_promotionTasks == null)
            {
                return new Tuple<bool, decimal>(false,0);
            }

            // Uses the clock instead of a sale date, because no order exists when a price is
            // quoted.
            DateTime now = DateTime.Now;

            var dbPromotionTasks = _promotionTasks.FindAll(x =>
            {
                if (x.PromotionType == "goods"
                    && Convert.ToDateTime($"{x.StartDate} {x.StartTime}").CompareTo(now) <= 0
                    && Convert.ToDateTime($"{x.EndDate} {x.EndTime}").CompareTo(now) >= 0)
                {
                    return true;
                }
                return false;
            }).ToList();


            if (dbPromotionTasks.Count > 0)
            {
                // Member-only tasks are excluded, so the quoted price is the one any customer
                // gets.
                var AllPromotionTasks = dbPromotionTasks.FindAll(x => x.IsAll == 1 && !x.GoodsBlackList.Contains(product.SpecId) && x.IsOnlyMember == 0).ToList();

                foreach (var promotionTask in AllPromotionTasks)
                {
                    //该商品没有参与促销
                    //促销规则为全部商品, 不在黑名单上
                    decimal discountValue = 0.00m;
                    var goodsCutRule = JsonUtils.Deserialize<GoodsCutEntity>(promotionTask.Rule);
                    if (goodsCutRule != null)
                    {
                        if (goodsCutRule.DiscountType == 0) //折扣
                        {
                            // Discounts here are per unit, with no quantity: price 30 and Discount
                            // 80 give 6.
                            discountValue = OrderUtils.ToRound(product.Price * ((100.00m - goodsCutRule.Discount) / 100.00m));
                        }
                        else //价格
                        {
                            if (product.Price >= goodsCutRule.Discount)
                            {
                                discountValue = goodsCutRule.Discount;
                            }
                            else
                            {
                                discountValue = product.Price;
                            }
                        }

                        // Only the largest single discount is kept; discounts from different tasks
                        // are not added together.
                        if (discountValue > decimal.Zero && discountValue > promPrice)
                        {
                            promPrice = discountValue;
                        }
                    }

                }

                // Targeted tasks compete with store-wide ones for the largest discount.
                var partPromotionTasks = dbPromotionTasks.FindAll(x => x.IsAll ==0 && x.ValueId == product.SpecId && x.IsOnlyMember ==0).ToList();

                foreach (var promotionTask in partPromotionTasks)
                {
                    var goodsCutRule = JsonUtils.Deserialize<GoodsCutEntity>(promotionTask.Rule);
                    if (goodsCutRule != null)
                    {
                        decimal discountValue = 0.00m;
                        if (goodsCutRule.DiscountType == 0) //折扣
                        {
                            discountValue = OrderUtils.ToRound(product.Price * ((100 - goodsCutRule.Discount) / 100.00m));
                        }
                        else
                        {
                            if (product.Price >= goodsCutRule.Discount)
                            {
                                discountValue = goodsCutRule.Discount;
                            }
                            else
                            {
                                discountValue = product.Price;
                            }
                        }

                        if (discountValue > decimal.Zero && discountValue > promPrice)
                        {
                            promPrice = discountValue;
                        }
                    }
                }

                if(promPrice > decimal.Zero)
                {
                    // With price 30, a percentage task giving 6 and a fixed task giving 5, the
                    // best discount is 6 and the quoted price 24; a discount equal to the price
                    // quotes zero.
                    return new Tuple<bool, decimal>(true, product.Price - promPrice);
                }
            }

            return new Tuple<bool, decimal>(false, decimal.Zero);
        }
    }
}
