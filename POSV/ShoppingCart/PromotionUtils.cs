/*
 * Spreads order-level promotions over an order's rows and keeps per-row PromotionItem entries and
 * order-level PromotionOrder records in step, keeping set-meal main rows (套餐主) and their component
 * rows (套餐明) consistent. The order-level Calculate overloads choose the rows that take a
 * promotion. Most of them give each row a share of the discount in proportion to its Amount, with
 * the last row taking the rounding remainder. Each then resets the row's DiscountPrice and calls
 * UpdateSuitMain and CalculateSuitShare. CalculateSuitShare spreads a main row's value over its
 * components and passes each share to the item-level Calculate, which fills in the entry and the
 * row's price. Replace and ReplaceItems drop entries of the same PromotionType before appending,
 * so reapplying a type overwrites it, and the global CashierAllowMakeDiscount setting switches
 * some paths to PromotionMake, which also writes a flavour-discount entry.
 */
using System.Collections.Generic;
using System.Linq;
using NLog;
using POSV.Entity.Pormotion;
using POSV.Utils;

namespace POSV.ShoppingCart
{
    /// <summary>
    /// Holds only static members, and its one field is a logger, so no promotion state is kept
    /// between calls. Results are written onto the OrderObject passed in, its rows and the entries
    /// handed to each method.
    /// </summary>
    public class PromotionUtils
    {
        /// <summary>
        /// 非单品折扣的有效商品
        /// </summary>
        /// <param name="orderObject"></param>
        /// <param name="planNo"></param>
        /// <returns></returns>
        public static List<OrderItem> GetValidPromItems(OrderObject orderObject, string planNo)
        {
            // A row qualifies when it is not a component, carries either no promotion or a single
            // one from planNo, has DiscountFlag 1, and no non-component row has it as ParentId.
            // For example, a row already holding one entry of another plan is left out, while a
            // row holding one entry of planNo stays in, so a plan can be re-applied over itself.
            return orderObject.Items.FindAll(x => x.RowState != OrderRowState.套餐明 && (x.Promotions.Count == 0 || (x.Promotions.Count == 1 && x.Promotions[0].PlanNo == planNo)) && x.DiscountFlag == 1 && !orderObject.Items.Exists(
                   y => y.RowState != OrderRowState.套餐明 && y.ParentId == x.Id));
        }

        /// <summary>
        /// 可以折扣的有效商品额
        /// </summary>
        /// <returns></returns>
        public static decimal GetValidPromItemsAmount(OrderObject orderObject, string planNo)
        {
            // Total Amount of the rows picked by the planNo overload; an order with no qualifying
            // row gives 0.
            var items = GetValidPromItems(orderObject, planNo);
            return items.Sum(x => x.Amount);
        }

        /// <summary>
        /// 非单品折扣的有效商品
        /// </summary>
        /// <returns></returns>
        public static List<OrderItem> GetValidPromItems(OrderObject orderObject)
        {
            // Unlike the planNo overload, any existing promotion excludes a row and having child
            // rows does not, so an unpromoted 套餐主 row counts while its components never do. The
            // order-level cases for 卡友日, 实体优惠券, 免单, the electronic coupons and 满减促销 take their
            // rows from here.
            return orderObject.Items.FindAll(x => x.RowState != OrderRowState.套餐明 && x.Promotions.Count == 0 && x.DiscountFlag == 1);
        }

        /// <summary>
        /// 指定优惠券下相关的商品汇总
        /// </summary>
        /// <param name="orderObject"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static decimal GetValidPromItemsByCoupon(OrderObject orderObject, MemberCouponType type)
        {
            // Coupon types other than the three handled below return this 0.
            var couponAmount = 0.00m;
            // The DISCOUNT scope ignores DiscountFlag and existing promotions: every non-component
            // row that is not the parent of another non-component row is summed.
            if (type == MemberCouponType.DISCOUNT)
            {
                // 增加规则，如果是套餐主显示，那么需要把套餐明显示
                couponAmount = orderObject.Items.FindAll(x => x.RowState != OrderRowState.套餐明
                                            && !orderObject.Items.Exists(y => y.RowState != OrderRowState.套餐明 && y.ParentId == x.Id)).Sum(x => x.Amount);
            }
            else if (type == MemberCouponType.CASH)
            {
                // This scope counts the rows that may be discounted, whatever promotions they
                // carry: the rows the voucher is spread over (ApplyOrderPromotionDZDJQ).
                couponAmount = orderObject.Items.FindAll(x => x.RowState != OrderRowState.套餐明 && x.DiscountFlag != 0
                                            && !orderObject.Items.Exists(y => y.RowState != OrderRowState.套餐明 && y.ParentId == x.Id)).Sum(x => x.Amount);
            }
            else if (type == MemberCouponType.GIFT)
            {
                // A GIFT row counts when it has no promotions, or when every promotion on it is
                // 会员价 or 会员等级优惠. For example, a row with only a 会员价 entry counts, and one with 会员价
                // and 折扣 does not. Rows that parent a non-component row are excluded as in the
                // other scopes.
                couponAmount = orderObject.Items.FindAll(x => x.RowState != OrderRowState.套餐明 && (x.Promotions.Count == 0 || (x.Promotions.Count > 0 && x.Promotions.FindAll(y => y.PromotionType != PromotionType.会员价 && y.PromotionType != PromotionType.会员等级优惠).Count <= 0))
                                            && !orderObject.Items.Exists(y => y.RowState != OrderRowState.套餐明 && y.ParentId == x.Id)).Sum(x => x.Amount);
            }
            return couponAmount;

        }

        /// <summary>
        /// 可以折扣的有效商品额
        /// </summary>
        /// <returns></returns>
        public static decimal GetValidPromItemsAmount(OrderObject orderObject)
        {
            // Total Amount of non-component rows with no promotion and DiscountFlag 1; 0 when none
            // qualify.
            var items = GetValidPromItems(orderObject);
            return items.Sum(x => x.Amount);
        }

        /// <summary>
        /// Rolls the flavour totals of a set group's components up onto its main row, matching rows
        /// by Group. Passing the main row or any of its components gives the same result, and rows
        /// of other states leave the order untouched.
        /// </summary>
        public static void UpdateSuitMain(OrderObject orderObject, OrderItem item)
        {
            if (item.RowState == OrderRowState.套餐主 || item.RowState == OrderRowState.套餐明)
            {
                OrderItem orderMain = orderObject.Items.Find(x => x.Group == item.Group && x.RowState == OrderRowState.套餐主);
                List<OrderItem> orderDetails = orderObject.Items.FindAll(x => x.Group == item.Group && x.RowState == OrderRowState.套餐明);
                // A group with a main row but no components gives empty sums, so the main row's
                // four flavour totals are set to 0.
                if (orderMain != null && orderDetails != null)
                {
                    // Each total is a plain sum over the components, e.g. components with
                    // FlavorAmount 2 and 3 give the main row 5.
                    orderMain.FlavorCount = orderDetails.Sum(x => x.FlavorCount);
                    orderMain.FlavorAmount = orderDetails.Sum(x => x.FlavorAmount);
                    orderMain.FlavorDiscountAmount = orderDetails.Sum(x => x.FlavorDiscountAmount);
                    orderMain.FlavorReceivableAmount = orderDetails.Sum(x => x.FlavorReceivableAmount);
                }
            }
        }

        /// <summary>
        /// 所有优惠累加计算，迭代所有优惠项目
        /// </summary>
        /// <param name="orderItem">订单行</param>
        /// <param name="promotionItem">优惠项目</param>
        public static void PromotionMake(OrderItem orderItem, PromotionItem promotionItem)
        {
            // Collects the entries that will replace same-typed entries on the row at the end. A
            // component's discount entry is never collected here, so only its flavour entry can
            // reach its Promotions.
            var newPromotionItems = new List<PromotionItem>();
            // Types not listed in this switch, such as 议价, add no entry of their own; the flavour
            // step below still runs with the entry's current DiscountRate.
            switch (promotionItem.PromotionType)
            {
                case PromotionType.折扣:
                case PromotionType.整单折扣:
                case PromotionType.电子折扣券:
                    // Components take a fixed rate derived from the main row rather than a share
                    // of their own: with MainProductRate 0.2 the entry's DiscountRate becomes 0.8.
                    // The promotionItem instance is changed in place, so the caller sees the new
                    // rate.
                    if (orderItem.RowState == OrderRowState.套餐明)
                    {
                        promotionItem.DiscountRate = (1 - promotionItem.MainProductRate); // 如果是套餐明细，折扣就固定了
                    }
                    else
                    {
                        newPromotionItems.Add(promotionItem);
                    }
                    break;

                // Gift and free set the rate to 0 for components and other rows alike, so the
                // flavour step prices every flavour at 0 and discounts its full Amount; only
                // non-components keep the entry itself.
                case PromotionType.赠送:
                case PromotionType.免单:
                    if (orderItem.RowState == OrderRowState.套餐明)
                    {
                        promotionItem.DiscountRate = 0; // 赠送和免单如果是明细，赠送也为固定
                    }
                    else
                    {
                        promotionItem.DiscountRate = 0;
                        newPromotionItems.Add(promotionItem);
                    }
                    break;
            }

            // 计算做法折扣合计
            if (orderItem.Flavors != null && orderItem.Flavors.Count > 0)
            {
                // Each flavour is repriced from the entry's DiscountRate: Price 3, Amount 6 and
                // rate 0.8 give DiscountPrice 2.4 and DiscountAmount 1.2 before
                // OrderUtils.ToRound.
                foreach (var flavor in orderItem.Flavors)
                {
                    flavor.DiscountPrice = OrderUtils.ToRound(flavor.Price * promotionItem.DiscountRate);
                    flavor.DiscountAmount = OrderUtils.ToRound(flavor.Amount * (1 - promotionItem.DiscountRate));
                }
                // The flavour entry copies the row's FlavorAmount, FlavorDiscountAmount and
                // FlavorReceivableAmount as they stand, not sums of the values just written on
                // each flavour. It is stored disabled and typed 做法折扣, so a later call replaces it.
                var newPromItem = new PromotionItem();
                newPromItem.Id = IdWorkerUtils.Instance.NextId();
                newPromItem.TenantId = orderItem.TenantId;
                newPromItem.OrderId = orderItem.OrderId;
                newPromItem.TradeNo = orderItem.TradeNo;
                newPromItem.ItemId = orderItem.Id;
                newPromItem.PromotionType = PromotionType.做法折扣;
                newPromItem.Amount = orderItem.FlavorAmount;
                newPromItem.DiscountAmount = orderItem.FlavorDiscountAmount;
                newPromItem.ReceivableAmount = orderItem.FlavorReceivableAmount;
                newPromItem.DiscountRate = promotionItem.DiscountRate;
                newPromItem.Enabled = false;
                newPromItem.FinishDate = orderItem.FinishDate;
                newPromotionItems.Add(newPromItem);
            }

            // Each collected type is removed from the row before being added, so repeating a
            // promotion leaves one entry of that type on the row.
            ReplaceItems(orderItem.Promotions, newPromotionItems);
        }

        /// <summary>
        /// 计算整单优惠明细
        /// </summary>
        /// <param name="orderObject">订单头</param>
        /// <param name="promotionItem">优惠项目</param>
        public static void Calculate(OrderObject orderObject, PromotionOrder promotionItem)
        {
            // Each case writes one entry per eligible row, linked to the order-level record by
            // RelationId. Types not handled here only have their order-level record stored by the
            // Replace after the switch.
            switch (promotionItem.PromotionType)
            {
                #region 整单折扣

                case PromotionType.整单折扣:
                    foreach (var orderItem in orderObject.Items)
                    {
                        // Rows barred by DiscountFlag 0 get only an Action note and keep their
                        // existing entries and price; the same check opens the loop of every case
                        // in this switch.
                        if (orderItem.DiscountFlag == 0)
                        {
                            orderItem.Action = "云端不允许折扣";
                            continue;
                        }
                        // Components get no 整单折扣 entry of their own; they are reached through
                        // their main row, by PromotionMake or by CalculateSuitShare below.
                        if (orderItem.RowState != OrderRowState.套餐明)
                        {
                            var newPromItem = new PromotionItem();
                            newPromItem.Id = IdWorkerUtils.Instance.NextId();
                            newPromItem.TenantId = orderItem.TenantId;
                            newPromItem.OrderId = orderItem.OrderId;
                            newPromItem.TradeNo = orderItem.TradeNo;
                            newPromItem.ItemId = orderItem.Id;
                            newPromItem.PromotionType = PromotionType.整单折扣;
                            newPromItem.PlanName = promotionItem.PlanName;
                            newPromItem.DiscountRate = promotionItem.DiscountRate;
                            newPromItem.RelationId = promotionItem.Id;
                            newPromItem.Amount = orderItem.Amount;
                            // Amount 100 at rate 0.85 gives DiscountAmount 15 and ReceivableAmount
                            // 85; since the receivable is Amount minus the rounded discount, the
                            // two always add up to Amount.
                            newPromItem.DiscountAmount = OrderUtils.ToRound(newPromItem.Amount * (1 - newPromItem.DiscountRate));
                            newPromItem.ReceivableAmount = newPromItem.Amount - newPromItem.DiscountAmount;
                            newPromItem.Enabled = true;

                            // Quantity must be non-zero here, as decimal division by zero throws;
                            // a receivable of 85 over Quantity 2 gives 42.5 before
                            // OrderUtils.ToDiscountPrice.
                            orderItem.DiscountPrice = OrderUtils.ToDiscountPrice(newPromItem.ReceivableAmount / orderItem.Quantity); // 重新计算单价
                            orderItem.Action = "整单折扣操作";
                            // 假如参数CashierAllowMakeDiscount开启
                            if (!Global.Instance.GlobalConfigBoolValue("CashierAllowMakeDiscount", false))
                            {
                                // With the setting off, the entry simply replaces any earlier 整单折扣
                                // entry on the row.
                                Replace(orderItem.Promotions, newPromItem);
                            }
                            else
                            {
                                // With the setting on, 普通 rows go through PromotionMake, which
                                // also writes the flavour entry; rows of states other than 普通 and
                                // 套餐主 get no entry on this path.
                                if (orderItem.RowState == OrderRowState.普通)
                                {
                                    PromotionMake(orderItem, newPromItem);
                                }
                                else if (orderItem.RowState == OrderRowState.套餐主)
                                {
                                    PromotionMake(orderItem, newPromItem);
                                    // The components are passed the main row's entry instance,
                                    // with MainProductRate taken from the main row's DiscountRate
                                    // before each call; PromotionMake derives each component's
                                    // rate from it.
                                    foreach (var orderChild in orderObject.Items.FindAll(x => x.RowState == OrderRowState.套餐明 && orderItem.Id.Equals(x.ParentId)))
                                    {
                                        newPromItem.MainProductRate = orderItem.DiscountRate;
                                        PromotionMake(orderChild, newPromItem);
                                    }
                                }
                            }
                            // Rolling flavours up and then re-sharing the main row's value over
                            // its components keeps a set consistent after its main row changes;
                            // both calls do nothing for 普通 rows.
                            PromotionUtils.UpdateSuitMain(orderObject, orderItem);
                            PromotionUtils.CalculateSuitShare(orderObject, orderItem);
                        }
                    }
                    // The order-level record is recomputed over the discounted rows only, summed
                    // as OrderObject.Amount does, leaving out rows skipped as not discountable.
                    promotionItem.Amount = OrderUtils.ToRound(orderObject.Items.FindAll(x => x.RowState != OrderRowState.套餐明 && x.DiscountFlag != 0).Sum(m => m.TotalAmonut));
                    // For example, an eligible total of 200 at rate 0.9 gives DiscountAmount 20
                    // and ReceivableAmount 180 on the order-level record.
                    promotionItem.DiscountAmount = OrderUtils.ToRound(promotionItem.Amount * (1 - promotionItem.DiscountRate));
                    promotionItem.ReceivableAmount = promotionItem.Amount - promotionItem.DiscountAmount;

                    promotionItem.Enabled = true;
                    break;

                #endregion 整单折扣

                #region 整单议价

                case PromotionType.整单议价:
                    // Running total of the shares handed to earlier bargain rows, used to give the
                    // last one the exact remainder.
                    decimal count = 0;
                    // Sorting by OrderNo fixes which row is last, so the rounding remainder lands
                    // on the same row each time the same order is recalculated.
                    List<OrderItem> rows = orderObject.Items.OrderBy(x => x.OrderNo).ToList();
                    // The rows that take the bargain share what is left of the negotiated total
                    // after the rows (and flavours) that keep their price.
                    var bargainRows = rows.FindAll(x => x.DiscountFlag != 0 && x.RowState != OrderRowState.套餐明);
                    decimal bargainAmount = bargainRows.Sum(x => x.Amount);
                    // For example, an order Amount of 120 with 100 on bargain rows and a
                    // negotiated total of 110 leaves 110 - 20 = 90 for the bargain rows, the other
                    // 20 staying at full price.
                    decimal bargainTotal = promotionItem.ReceivableAmount - (orderObject.Amount - bargainAmount);
                    for (int i = 0; i < rows.Count; i++)
                    {
                        var orderItem = rows[i];
                        if (orderItem.DiscountFlag == 0)
                        {
                            orderItem.Action = "云端不允许议价";
                            continue;
                        }
                        if (orderItem.RowState != OrderRowState.套餐明)
                        {
                            var newPromItem = new PromotionItem();
                            newPromItem.Id = IdWorkerUtils.Instance.NextId();
                            newPromItem.PromotionType = PromotionType.整单议价;
                            newPromItem.TenantId = orderItem.TenantId;
                            newPromItem.OrderId = orderItem.OrderId;
                            newPromItem.TradeNo = orderItem.TradeNo;
                            newPromItem.ItemId = orderItem.Id;
                            newPromItem.RelationId = promotionItem.Id;
                            // Each row gets its share of the bargain part in proportion to its
                            // Amount over the bargain rows' Amount. For example, rows of 60 and 40
                            // with a total of 90 get 54.00 and then 36.
                            decimal amount = bargainAmount == 0 ? 0 : OrderUtils.ToRound(orderItem.Amount / bargainAmount * bargainTotal);
                            // The remainder rule is keyed to the last of the bargain rows, so a
                            // skipped row or component last by OrderNo does not lose it.
                            if (orderItem == bargainRows.Last())
                            {
                                amount = bargainTotal - count;
                            }
                            else
                            {
                                count += amount;
                            }
                            // The rate here is receivable over Amount; a zero-amount row gets
                            // rate 0, as in the branches below.
                            newPromItem.DiscountRate = orderItem.Amount == 0 ? 0 : OrderUtils.ToRound(amount / orderItem.Amount);
                            newPromItem.Amount = orderItem.Amount;
                            // Here the share is what the row pays, so the discount is Amount minus
                            // the share: a row of 60 given 54 records a discount of 6.
                            newPromItem.DiscountAmount = orderItem.Amount - amount;
                            newPromItem.ReceivableAmount = amount;
                            newPromItem.Enabled = true;

                            orderItem.DiscountPrice = OrderUtils.ToDiscountPrice(newPromItem.ReceivableAmount / orderItem.Quantity); // 重新计算单价
                            // Unlike 整单折扣 and 免单, this case ignores CashierAllowMakeDiscount and
                            // replaces the row's 整单议价 entry directly.
                            Replace(orderItem.Promotions, newPromItem);
                            PromotionUtils.UpdateSuitMain(orderObject, orderItem);
                            PromotionUtils.CalculateSuitShare(orderObject, orderItem);
                        }
                    }
                    // The order-level record keeps the ReceivableAmount it came in with; only
                    // Enabled is set before it is stored after the switch.
                    promotionItem.Enabled = true;
                    break;

                #endregion 整单议价

                #region 整单立减

                case PromotionType.整单立减:
                    // Running total of the cut shares handed out, so the last cut row takes the
                    // remainder.
                    decimal countCut = 0;
                    List<OrderItem> rowsCut = orderObject.Items.OrderBy(x => x.OrderNo).ToList();
                    // The cut is shared by the rows that take it, over their own Amount.
                    var cutRows = rowsCut.FindAll(x => x.DiscountFlag != 0 && x.RowState != OrderRowState.套餐明);
                    // Base for the proportional split, summed only over rows that are neither
                    // components nor barred by DiscountFlag.
                    decimal cutAmount = cutRows.Sum(x => x.Amount);
                    for (int i = 0; i < rowsCut.Count; i++)
                    {
                        var orderItem = rowsCut[i];
                        if (orderItem.DiscountFlag == 0)
                        {
                            orderItem.Action = "云端不允许优惠";
                            continue;
                        }
                        if (orderItem.RowState != OrderRowState.套餐明)
                        {
                            var newPromItem = new PromotionItem();
                            newPromItem.Id = IdWorkerUtils.Instance.NextId();
                            newPromItem.PromotionType = PromotionType.整单立减;
                            newPromItem.PlanName = promotionItem.PlanName;
                            newPromItem.TenantId = orderItem.TenantId;
                            newPromItem.OrderId = orderItem.OrderId;
                            newPromItem.TradeNo = orderItem.TradeNo;
                            newPromItem.ItemId = orderItem.Id;
                            newPromItem.RelationId = promotionItem.Id;
                            // Here the share is the discount rather than the payable part: rows of
                            // 30 and 70 with a cut of 10 get 3.00, then 10 - 3 = 7 on the last
                            // row.
                            decimal amount = cutAmount == 0 ? 0 : OrderUtils.ToRound(orderItem.Amount / cutAmount * promotionItem.DiscountAmount);
                            if (orderItem == cutRows.Last())
                            {
                                amount = promotionItem.DiscountAmount - countCut;
                            }
                            else
                            {
                                countCut += amount;
                            }
                            newPromItem.Amount = orderItem.Amount;
                            newPromItem.DiscountAmount = amount;
                            newPromItem.ReceivableAmount = orderItem.Amount - amount;
                            // The rate is receivable over Amount, e.g. 70 - 7 = 63 over 70 gives
                            // 0.9; a zero-Amount row gets 0.
                            newPromItem.DiscountRate = orderItem.Amount == 0 ? 0 : OrderUtils.ToRound(newPromItem.ReceivableAmount / orderItem.Amount);
                            newPromItem.Enabled = true;

                            orderItem.DiscountPrice = OrderUtils.ToDiscountPrice(newPromItem.ReceivableAmount / orderItem.Quantity); // 重新计算单价
                            // This case also replaces directly, whatever the
                            // CashierAllowMakeDiscount setting.
                            Replace(orderItem.Promotions, newPromItem);
                            PromotionUtils.UpdateSuitMain(orderObject, orderItem);
                            PromotionUtils.CalculateSuitShare(orderObject, orderItem);
                        }
                    }

                    // The order-level DiscountAmount is left as given; the row shares add up to
                    // it.
                    promotionItem.Enabled = true;
                    break;

                #endregion 整单立减

                #region 卡友日

                case PromotionType.卡友日:
                    decimal count3 = 0;
                    // Only rows with no promotion yet take part, in Items order, so the last row
                    // in the list takes the remainder.
                    var items3 = GetValidPromItems(orderObject);
                    var amountTotal3 = items3.Sum(x => x.Amount);
                    for (int i = 0; i < items3.Count; i++)
                    {
                        var orderItem = items3[i];
                        if (orderItem.DiscountFlag == 0)
                        {
                            orderItem.Action = "云端不允许优惠";
                            continue;
                        }
                        if (orderItem.RowState != OrderRowState.套餐明)
                        {
                            var newPromItem = new PromotionItem();
                            newPromItem.Id = IdWorkerUtils.Instance.NextId();
                            newPromItem.PromotionType = PromotionType.卡友日;
                            newPromItem.TenantId = orderItem.TenantId;
                            newPromItem.OrderId = orderItem.OrderId;
                            newPromItem.TradeNo = orderItem.TradeNo;
                            newPromItem.ItemId = orderItem.Id;
                            newPromItem.RelationId = promotionItem.Id;
                            newPromItem.PlanNo = promotionItem.PlanNo;
                            newPromItem.PlanName = promotionItem.PlanName;
                            // Each share is the row's Amount over the eligible total times the
                            // record's DiscountAmount: rows of 40 and 60 with a discount of 10 get
                            // 4.00 and then 6.
                            decimal amount = OrderUtils.ToRound(orderItem.Amount / amountTotal3 * promotionItem.DiscountAmount);
                            // The remainder is keyed to list position here, since every row in
                            // items3 passes both checks above and reaches this point.
                            if (i + 1 == items3.Count)
                            {
                                amount = promotionItem.DiscountAmount - count3;
                            }
                            else
                            {
                                count3 += amount;
                            }
                            newPromItem.Amount = orderItem.Amount;
                            newPromItem.DiscountAmount = amount;
                            newPromItem.ReceivableAmount = orderItem.Amount - amount;
                            // A zero-Amount row gets rate 0; otherwise the rate is receivable over
                            // Amount, e.g. 36 over 40 gives 0.9.
                            if (orderItem.Amount == 0)
                            {
                                newPromItem.DiscountRate = 0;
                            }
                            else
                            {
                                newPromItem.DiscountRate = OrderUtils.ToRound(newPromItem.ReceivableAmount / orderItem.Amount);
                            }
                            newPromItem.Enabled = true;

                            orderItem.DiscountPrice = OrderUtils.ToDiscountPrice(newPromItem.ReceivableAmount / orderItem.Quantity); // 重新计算单价
                            Replace(orderItem.Promotions, newPromItem);
                            PromotionUtils.UpdateSuitMain(orderObject, orderItem);
                            PromotionUtils.CalculateSuitShare(orderObject, orderItem);
                        }
                    }

                    promotionItem.Enabled = true;
                    break;

                #endregion 卡友日

                #region 线下优惠券

                case PromotionType.实体优惠券:
                    decimal count4 = 0;
                    // Spread as for 卡友日: rows with no promotion yet, in Items order, with shares
                    // proportional to Amount and the last row taking the remainder.
                    var items4 = GetValidPromItems(orderObject);
                    var amountTotal4 = items4.Sum(x => x.Amount);
                    for (int i = 0; i < items4.Count; i++)
                    {
                        var orderItem = items4[i];
                        if (orderItem.DiscountFlag == 0)
                        {
                            orderItem.Action = "云端不允许优惠";
                            continue;
                        }
                        if (orderItem.RowState != OrderRowState.套餐明)
                        {
                            var newPromItem = new PromotionItem();
                            newPromItem.Id = IdWorkerUtils.Instance.NextId();
                            newPromItem.PromotionType = PromotionType.实体优惠券;
                            newPromItem.TenantId = orderItem.TenantId;
                            newPromItem.OrderId = orderItem.OrderId;
                            newPromItem.TradeNo = orderItem.TradeNo;
                            newPromItem.ItemId = orderItem.Id;
                            newPromItem.RelationId = promotionItem.Id;
                            newPromItem.PlanNo = promotionItem.PlanNo;
                            newPromItem.PlanName = promotionItem.PlanName;
                            decimal amount = OrderUtils.ToRound(orderItem.Amount / amountTotal4 * promotionItem.DiscountAmount);
                            if (i + 1 == items4.Count)
                            {
                                amount = promotionItem.DiscountAmount - count4;
                            }
                            else
                            {
                                count4 += amount;
                            }
                            newPromItem.Amount = orderItem.Amount;
                            newPromItem.DiscountAmount = amount;
                            newPromItem.ReceivableAmount = orderItem.Amount - amount;
                            if (orderItem.Amount == 0)
                            {
                                newPromItem.DiscountRate = 0;
                            }
                            else
                            {
                                newPromItem.DiscountRate = OrderUtils.ToRound(newPromItem.ReceivableAmount / orderItem.Amount);
                            }

                            newPromItem.Enabled = true;

                            orderItem.DiscountPrice = OrderUtils.ToDiscountPrice(newPromItem.ReceivableAmount / orderItem.Quantity); // 重新计算单价
                            // Ext1 of the order-level record is copied onto each row entry in this
                            // case; the value is carried as it is.
                            newPromItem.Ext1 = promotionItem.Ext1;
                            Replace(orderItem.Promotions, newPromItem);
                            PromotionUtils.UpdateSuitMain(orderObject, orderItem);
                            PromotionUtils.CalculateSuitShare(orderObject, orderItem);
                        }
                    }
                    promotionItem.Enabled = true;
                    break;

                #endregion 线下优惠券

                #region 免单

                case PromotionType.免单:
                    decimal count7 = 0;
                    // Rows and shares are chosen as for 卡友日; what differs is how the entry is
                    // stored below.
                    var items7 = GetValidPromItems(orderObject);
                    var amountTotal7 = items7.Sum(x => x.Amount);
                    for (int i = 0; i < items7.Count; i++)
                    {
                        var orderItem = items7[i];
                        if (orderItem.DiscountFlag == 0)
                        {
                            orderItem.Action = "云端不允许优惠";
                            continue;
                        }
                        if (orderItem.RowState != OrderRowState.套餐明)
                        {
                            var newPromItem = new PromotionItem();
                            newPromItem.Id = IdWorkerUtils.Instance.NextId();
                            newPromItem.PromotionType = PromotionType.免单;
                            newPromItem.TenantId = orderItem.TenantId;
                            newPromItem.OrderId = orderItem.OrderId;
                            newPromItem.TradeNo = orderItem.TradeNo;
                            newPromItem.ItemId = orderItem.Id;
                            newPromItem.RelationId = promotionItem.Id;
                            newPromItem.PlanNo = promotionItem.PlanNo;
                            newPromItem.PlanName = promotionItem.PlanName;
                            decimal amount = OrderUtils.ToRound(orderItem.Amount / amountTotal7 * promotionItem.DiscountAmount);
                            if (i + 1 == items7.Count)
                            {
                                amount = promotionItem.DiscountAmount - count7;
                            }
                            else
                            {
                                count7 += amount;
                            }
                            newPromItem.Amount = orderItem.Amount;
                            newPromItem.DiscountAmount = amount;
                            newPromItem.ReceivableAmount = orderItem.Amount - amount;
                            if (orderItem.Amount == 0)
                            {
                                newPromItem.DiscountRate = 0;
                            }
                            else
                            {
                                newPromItem.DiscountRate = OrderUtils.ToRound(newPromItem.ReceivableAmount / orderItem.Amount);
                            }
                            newPromItem.Enabled = true;

                            orderItem.DiscountPrice = OrderUtils.ToDiscountPrice(newPromItem.ReceivableAmount / orderItem.Quantity); // 重新计算单价

                            // 假如参数CashierAllowMakeDiscount开启
                            if (!Global.Instance.GlobalConfigBoolValue("CashierAllowMakeDiscount", false))
                            {
                                // With the setting off, the row simply gets the proportional 免单
                                // entry.
                                Replace(orderItem.Promotions, newPromItem);
                            }
                            else
                            {
                                if (orderItem.RowState == OrderRowState.普通)
                                {
                                    // With the setting on, PromotionMake sets this entry's
                                    // DiscountRate to 0 before storing it, replacing the rate just
                                    // computed, and reprices the row's flavours at 0.
                                    PromotionMake(orderItem, newPromItem);
                                }
                                else if (orderItem.RowState == OrderRowState.套餐主)
                                {
                                    PromotionMake(orderItem, newPromItem);
                                    // Components are passed the same entry with MainProductRate
                                    // set from the main row's DiscountRate; PromotionMake fixes
                                    // their rate at 0 and stores only their flavour entry.
                                    foreach (var orderChild in orderObject.Items.FindAll(x => x.RowState == OrderRowState.套餐明 && orderItem.Id.Equals(x.ParentId)))
                                    {
                                        newPromItem.MainProductRate = orderItem.DiscountRate;
                                        PromotionMake(orderChild, newPromItem);
                                    }
                                }
                            }
                            PromotionUtils.UpdateSuitMain(orderObject, orderItem);
                            PromotionUtils.CalculateSuitShare(orderObject, orderItem);
                        }
                    }
                    promotionItem.Enabled = true;
                    break;

                #endregion 免单

                #region 优惠券

                case PromotionType.电子代金券:
                case PromotionType.电子折扣券:

                    decimal count11 = 0;
                    // Both electronic coupon types share this proportional split over rows with no
                    // promotion yet, in Items order.
                    var items11 = GetValidPromItems(orderObject);
                    var amountTotal11 = items11.Sum(x => x.Amount);
                    for (int i = 0; i < items11.Count; i++)
                    {
                        var orderItem = items11[i];
                        if (orderItem.DiscountFlag == 0)
                        {
                            orderItem.Action = "云端不允许优惠";
                            continue;
                        }
                        if (orderItem.RowState != OrderRowState.套餐明)
                        {
                            var newPromItem = new PromotionItem();
                            newPromItem.Id = IdWorkerUtils.Instance.NextId();
                            // The entry keeps the order-level record's type, so a voucher and a
                            // discount coupon each replace only their own type on a row.
                            newPromItem.PromotionType = promotionItem.PromotionType;
                            newPromItem.TenantId = orderItem.TenantId;
                            newPromItem.OrderId = orderItem.OrderId;
                            newPromItem.TradeNo = orderItem.TradeNo;
                            newPromItem.ItemId = orderItem.Id;
                            newPromItem.RelationId = promotionItem.Id;
                            newPromItem.PlanNo = promotionItem.PlanNo;
                            newPromItem.PlanName = promotionItem.PlanName;
                            // CouponId is copied so each row entry points to the same coupon as
                            // the order-level record.
                            newPromItem.CouponId = promotionItem.CouponId;
                            decimal amount = OrderUtils.ToRound(orderItem.Amount / amountTotal11 * promotionItem.DiscountAmount);
                            if (i + 1 == items11.Count)
                            {
                                amount = promotionItem.DiscountAmount - count11;
                            }
                            else
                            {
                                count11 += amount;
                            }
                            newPromItem.Amount = orderItem.Amount;
                            newPromItem.DiscountAmount = amount;
                            newPromItem.ReceivableAmount = orderItem.Amount - amount;
                            if (orderItem.Amount == 0)
                            {
                                newPromItem.DiscountRate = 0;
                            }
                            else
                            {
                                newPromItem.DiscountRate = OrderUtils.ToRound(newPromItem.ReceivableAmount / orderItem.Amount);
                            }
                            newPromItem.Enabled = true;

                            orderItem.DiscountPrice = OrderUtils.ToDiscountPrice(newPromItem.ReceivableAmount / orderItem.Quantity); // 重新计算单价

                            // Only the discount coupon honours CashierAllowMakeDiscount; the cash
                            // voucher is stored directly by Replace.
                            if (promotionItem.PromotionType == PromotionType.电子折扣券)
                            {
                                // 假如参数CashierAllowMakeDiscount开启
                                if (!Global.Instance.GlobalConfigBoolValue("CashierAllowMakeDiscount", false))
                                {
                                    Replace(orderItem.Promotions, newPromItem);
                                }
                                else
                                {
                                    if (orderItem.RowState == OrderRowState.套餐明)
                                    {
                                        var parent = orderObject.Items.Find(x => x.RowState == OrderRowState.套餐主 && x.Id.Equals(orderItem.ParentId));
                                        newPromItem.MainProductRate = parent.DiscountRate;
                                    }
                                    // With the setting on, PromotionMake stores the entry on the
                                    // row and writes the flavour entry from its DiscountRate.
                                    PromotionMake(orderItem, newPromItem);
                                }
                            }
                            else
                            {
                                Replace(orderItem.Promotions, newPromItem);
                            }
                            PromotionUtils.UpdateSuitMain(orderObject, orderItem);
                            PromotionUtils.CalculateSuitShare(orderObject, orderItem);
                        }
                    }
                    promotionItem.Enabled = true;
                    break;

                #endregion 线下优惠券
            }

            // 添加整单优惠主信息，用于打印
            Replace(orderObject.Promotions, promotionItem);
        }

        /// <summary>
        /// 计算整单优惠明细并加入允许优惠或者不允许优惠名单中
        /// </summary>
        /// <param name="orderObject">订单头</param>
        /// <param name="promotionItem">优惠项目</param>
        /// <param name="joinList">允许优惠商品的SpecId(PLU)</param>
        /// <param name="outList">不允许优惠商品的SpecId(PLU)</param>
        public static void Calculate(OrderObject orderObject, PromotionOrder promotionItem, List<string> joinList, List<string> outList)
        {
            switch (promotionItem.PromotionType)
            {
                #region 满减促销

                case PromotionType.满减促销:
                    // Rows with no promotion yet, sorted by OrderNo, so the last of the filtered
                    // rows by OrderNo takes the remainder.
                    var items = GetValidPromItems(orderObject).OrderBy(x => x.OrderNo).ToList();
                    if (joinList != null && joinList.Count > 0)
                    {
                        // A non-empty joinList keeps only rows whose SpecId is listed; a null or
                        // empty one keeps every row.
                        items = items.FindAll(x => joinList.Exists(y => y == x.SpecId));
                    }
                    if (outList != null && outList.Count > 0)
                    {
                        // outList is applied after joinList, so a SpecId in both lists is
                        // excluded.
                        items = items.FindAll(x => !outList.Exists(y => y == x.SpecId));
                    }
                    // The discount is spread only over the rows left after both filters: rows of
                    // 20 and 80 with a discount of 15 get 3.00 and then 12.
                    var amountTotal = items.Sum(x => x.Amount);
                    decimal count = 0;
                    for (int i = 0; i < items.Count; i++)
                    {
                        // This loop has no DiscountFlag or component check, as GetValidPromItems
                        // already drops components and rows without DiscountFlag 1.
                        var orderItem = items[i];

                        var newPromItem = new PromotionItem();
                        newPromItem.Id = IdWorkerUtils.Instance.NextId();
                        newPromItem.PromotionType = PromotionType.满减促销;
                        newPromItem.TenantId = orderItem.TenantId;
                        newPromItem.OrderId = orderItem.OrderId;
                        newPromItem.TradeNo = orderItem.TradeNo;
                        newPromItem.ItemId = orderItem.Id;
                        newPromItem.RelationId = promotionItem.Id;
                        newPromItem.PlanNo = promotionItem.PlanNo;
                        newPromItem.PlanName = promotionItem.PlanName;
                        decimal amount = OrderUtils.ToRound(orderItem.Amount / amountTotal * promotionItem.DiscountAmount);
                        if (i + 1 == items.Count)
                        {
                            amount = promotionItem.DiscountAmount - count;
                        }
                        else
                        {
                            count += amount;
                        }
                        newPromItem.Amount = orderItem.Amount;
                        newPromItem.DiscountAmount = amount;
                        newPromItem.ReceivableAmount = orderItem.Amount - amount;
                        if (orderItem.Amount == 0)
                        {
                            newPromItem.DiscountRate = 0;
                        }
                        else
                        {
                            newPromItem.DiscountRate = OrderUtils.ToRound(newPromItem.ReceivableAmount / orderItem.Amount);
                        }
                        newPromItem.Enabled = true;
                        orderItem.DiscountPrice = OrderUtils.ToDiscountPrice(newPromItem.ReceivableAmount / orderItem.Quantity); // 重新计算单价
                        // Each row's 满减促销 entry replaces any earlier one of that type, regardless
                        // of CashierAllowMakeDiscount.
                        Replace(orderItem.Promotions, newPromItem);
                        PromotionUtils.UpdateSuitMain(orderObject, orderItem);
                        PromotionUtils.CalculateSuitShare(orderObject, orderItem);
                    }

                    promotionItem.Enabled = true;
                    break;

                    #endregion 满减促销
            }

            // 添加整单优惠主信息，用于打印
            Replace(orderObject.Promotions, promotionItem);
        }

        /// <summary>
        /// Only 套餐主 rows trigger re-sharing; the main row and the rows naming it as ParentId in the
        /// same Group are passed on in OrderNo order.
        /// </summary>
        public static void CalculateSuitShare(OrderObject orderObject, OrderItem orderItem)
        {
            if (orderItem.RowState == OrderRowState.套餐主)
            {
                var rows = orderObject.Items.FindAll(x => (x.Id == orderItem.Id || x.ParentId == orderItem.Id) && x.Group == orderItem.Group).OrderBy(x=>x.OrderNo);

                CalculateSuitShare(orderObject, rows.ToList());
            }
        }

        /// <summary>
        /// Splits the main row's discounted value across its components and records each share as a
        /// 道菜分摊 entry through the item-level Calculate. The first main row found in rows is the one
        /// used.
        /// </summary>
        public static void CalculateSuitShare(OrderObject orderObject, List<OrderItem> rows)
        {
            var orderMain = rows.Find(x => x.RowState == OrderRowState.套餐主);
            var orderDetail = rows.FindAll(x => x.RowState == OrderRowState.套餐明).OrderByDescending(x => x.Amount).ToList();

            // Without a main row nothing is shared; a main row with no components gives an empty
            // loop.
            if (orderMain == null || orderDetail == null)
            {
                return;
            }
            // 得到折后的理论实收
            decimal amountTotal = orderMain.SalePrice * orderMain.Quantity * (1 - orderMain.DiscountRate);

            // Base for the components' proportional split.
            var realityAmountTotal = orderDetail.Sum(x => x.Amount);

            decimal count = 0;
            // 进行分摊的时候必须根据套内子菜单金额的大小排序分摊，如果有一件商品分不出来按最大的金额扣除！
            var orders = orderDetail.OrderByDescending(x => x.Amount).ToList();

            for (int i = 0; i < orders.Count; i++)
            {
                var orderItem = orders[i];
                var newPromItem = new PromotionItem();
                newPromItem.Id = IdWorkerUtils.Instance.NextId();
                newPromItem.TenantId = orderItem.TenantId;
                newPromItem.OrderId = orderItem.OrderId;
                newPromItem.TradeNo = orderItem.TradeNo;
                newPromItem.ItemId = orderItem.Id;
                newPromItem.PromotionType = PromotionType.道菜分摊;
                // Each share is the component's part of amountTotal plus its SuitAmount times (1 -
                // DiscountRate): components of 30 and 20 with amountTotal 90 and no SuitAmount get
                // 54.00 and then 36.
                decimal amount = OrderUtils.ToRound(orderItem.Amount / realityAmountTotal * amountTotal + orderItem.SuitAmount * (1 - orderMain.DiscountRate));
                if (i + 1 == orders.Count)
                {
                    // The last share is amountTotal minus the earlier shares, so it carries no
                    // SuitAmount term and the shares add up exactly to amountTotal.
                    amount = amountTotal - count;
                }
                else
                {
                    count += amount;
                }
                newPromItem.ReceivableAmount = amount;
                // The discount is the component's Amount less its share, e.g. a component of 30
                // given 27 records 3.
                newPromItem.DiscountAmount = orderItem.Amount - amount;
                newPromItem.Enabled = false;
                newPromItem.MainProductRate = orderMain.DiscountRate;
                // The item-level Calculate fills in Amount and rate for the 道菜分摊 type, sets the
                // component's DiscountPrice and replaces its earlier 道菜分摊 entry.
                Calculate(orderObject, orderItem, newPromItem);
            }
        }

        /// <summary>
        /// 单品优惠明细
        /// </summary>
        /// <param name="orderObject">订单头</param>
        /// <param name="orderItem">订单行</param>
        /// <param name="promotionItem">优惠项目</param>
        public static void Calculate(OrderObject orderObject, OrderItem orderItem, PromotionItem promotionItem)
        {
            // Each case derives the entry's amounts from the row and from what the caller put on
            // the entry, then sets the row's DiscountPrice as receivable over Quantity; storing
            // happens after the switch.
            switch (promotionItem.PromotionType)
            {
                #region 折扣

                case PromotionType.折扣:
                    promotionItem.Amount = orderItem.Amount;
                    // Amount 50 at rate 0.8 gives DiscountAmount 10 and ReceivableAmount 40.
                    promotionItem.DiscountAmount = OrderUtils.ToRound(promotionItem.Amount * (1 - promotionItem.DiscountRate));
                    promotionItem.ReceivableAmount = OrderUtils.ToRound(promotionItem.Amount - promotionItem.DiscountAmount);
                    promotionItem.Enabled = true;

                    orderItem.DiscountPrice = OrderUtils.ToRound(promotionItem.ReceivableAmount / orderItem.Quantity); // 重新计算单价
                    orderItem.Action = "单品折扣操作";
                    break;

                    #endregion

                #region 议价

                case PromotionType.议价:
                    promotionItem.Amount = orderItem.Amount;
                    // The caller supplies the agreed unit price: Amount 30, Quantity 3 and
                    // DiscountPrice 8 give ReceivableAmount 24 and DiscountAmount 6.
                    promotionItem.DiscountAmount = OrderUtils.ToRound(orderItem.Amount - (orderItem.Quantity * promotionItem.DiscountPrice));
                    promotionItem.ReceivableAmount = OrderUtils.ToRound(orderItem.Quantity * promotionItem.DiscountPrice);
                    promotionItem.Enabled = true;

                    orderItem.DiscountPrice = promotionItem.DiscountPrice;
                    break;

                #endregion

                #region 赠送

                case PromotionType.赠送:
                    // The caller must already have set the entry's ReceivableAmount; this case
                    // only enables the entry and derives the row's price from it.
                    promotionItem.Enabled = true;

                    orderItem.DiscountPrice = OrderUtils.ToRound(promotionItem.ReceivableAmount / orderItem.Quantity); // 重新计算单价
                    orderItem.Action = "单品赠送操作";
                    break;

                #endregion

                #region 道菜分摊
                case PromotionType.道菜分摊:
                    // Here the rate is discount over Amount, the reverse of the order-level cases:
                    // a component of 30 with DiscountAmount 3 gets 0.1, and a zero Amount gives 0.
                    promotionItem.Amount = orderItem.Amount;
                    if (promotionItem.Amount == 0)
                    {
                        promotionItem.DiscountRate = 0;
                    }
                    else
                    {
                        promotionItem.DiscountRate = OrderUtils.ToRound(promotionItem.DiscountAmount / promotionItem.Amount);
                    }
                    promotionItem.Enabled = true;
                    orderItem.DiscountPrice = OrderUtils.ToRound(promotionItem.ReceivableAmount / orderItem.Quantity); // 重新计算单价
                    orderItem.Action = "道菜分摊操作";
                    break;

                #endregion

                #region 会员价优惠

                case PromotionType.会员价:
                    promotionItem.Amount = orderItem.Amount;
                    // The discount is the member-price gap times Quantity: Price 20, MemberPrice
                    // 18 and Quantity 2 give 4, so a row Amount of 40 leaves 36.
                    promotionItem.DiscountAmount = OrderUtils.ToRound((orderItem.Price - orderItem.MemberPrice) * orderItem.Quantity);
                    promotionItem.ReceivableAmount = OrderUtils.ToRound(promotionItem.Amount - promotionItem.DiscountAmount);
                    promotionItem.Enabled = true;

                    orderItem.DiscountPrice = OrderUtils.ToRound(promotionItem.ReceivableAmount / orderItem.Quantity); // 重新计算单价
                    orderItem.Action = "会员价优惠操作";
                    break;

                #endregion

                #region 商品优惠券

                case PromotionType.商品优惠券:
                    // This case starts from the row's ReceivableAmount rather than Amount, with
                    // the coupon's DiscountAmount set by the caller: 40 less 5 gives 35 and a rate
                    // of 0.875 before OrderUtils.ToRound.
                    promotionItem.Amount = orderItem.ReceivableAmount;
                    promotionItem.ReceivableAmount = OrderUtils.ToRound(promotionItem.Amount - promotionItem.DiscountAmount);
                    promotionItem.DiscountRate = OrderUtils.ToRound(promotionItem.ReceivableAmount / promotionItem.Amount);
                    promotionItem.Enabled = true;

                    orderItem.DiscountPrice = OrderUtils.ToRound(promotionItem.ReceivableAmount / orderItem.Quantity); // 重新计算单价
                    orderItem.Action = "商品优惠券操作";
                    break;

                #endregion

                #region 会员等级优惠

                case PromotionType.会员等级优惠:
                    // DiscountAmount is kept as the caller set it; only the receivable is derived
                    // from Amount.
                    promotionItem.Amount = orderItem.Amount;
                    promotionItem.DiscountAmount = promotionItem.DiscountAmount;
                    promotionItem.ReceivableAmount = OrderUtils.ToRound(promotionItem.Amount - promotionItem.DiscountAmount);
                    promotionItem.Enabled = true;

                    orderItem.DiscountPrice = OrderUtils.ToRound(promotionItem.ReceivableAmount / orderItem.Quantity); // 重新计算单价
                    orderItem.Action = "会员等级优惠操作";
                    break;

                #endregion

                #region 立减优惠

                case PromotionType.立减:
                    // Like 商品优惠券 but based on Amount: Amount 40 and DiscountAmount 5 give 35 and a
                    // rate of 0.875 before rounding.
                    promotionItem.Amount = orderItem.Amount;
                    promotionItem.ReceivableAmount = OrderUtils.ToRound(promotionItem.Amount - promotionItem.DiscountAmount);
                    promotionItem.DiscountRate = OrderUtils.ToRound(promotionItem.ReceivableAmount / promotionItem.Amount);
                    promotionItem.Enabled = true;

                    orderItem.DiscountPrice = OrderUtils.ToRound(promotionItem.ReceivableAmount / orderItem.Quantity); // 重新计算单价
                    orderItem.Action = "立减优惠操作";
                    break;

                #endregion

                #region 会员日优惠

                case PromotionType.卡友日:
                    // For 卡友日, 商品促销 and the paired-price types below, DiscountAmount comes from
                    // the caller and the entry's rate is left unchanged.
                    promotionItem.Amount = orderItem.Amount;
                    promotionItem.ReceivableAmount = OrderUtils.ToRound(promotionItem.Amount - promotionItem.DiscountAmount);
                    promotionItem.Enabled = true;

                    orderItem.DiscountPrice = OrderUtils.ToRound(promotionItem.ReceivableAmount / orderItem.Quantity); // 重新计算单价
                    orderItem.Action = "会员日优惠操作";
                    break;

                #endregion

                #region 商品促销

                case PromotionType.商品促销:

                    promotionItem.Amount = orderItem.Amount;
                    promotionItem.ReceivableAmount = OrderUtils.ToRound(promotionItem.Amount - promotionItem.DiscountAmount);
                    promotionItem.Enabled = true;

                    orderItem.DiscountPrice = OrderUtils.ToRound(promotionItem.ReceivableAmount / orderItem.Quantity); // 重新计算单价
                    orderItem.Action = "商品促销优惠操作";
                    break;

                #endregion

                #region 双数特价
                case PromotionType.双数特价优惠:
                case PromotionType.双数特价赠送:
                    promotionItem.Amount = orderItem.Amount;
                    promotionItem.ReceivableAmount = OrderUtils.ToRound(promotionItem.Amount - promotionItem.DiscountAmount);
                    promotionItem.Enabled = true;
                    orderItem.DiscountPrice = OrderUtils.ToRound(promotionItem.ReceivableAmount / orderItem.Quantity); // 重新计算单价
                    orderItem.Action = "双数特价促销优惠操作";
                    break;
                #endregion

                #region 电子兑换券

                case PromotionType.电子兑换券:
                    // As with 赠送, the caller sets ReceivableAmount beforehand.
                    promotionItem.Enabled = true;

                    orderItem.DiscountPrice = OrderUtils.ToRound(promotionItem.ReceivableAmount / orderItem.Quantity); // 重新计算单价
                    orderItem.Action = "电子兑换券操作";
                    break;

                    #endregion
            }

            // 假如参数CashierAllowMakeDiscount开启
            if (!Global.Instance.GlobalConfigBoolValue("CashierAllowMakeDiscount", false))
            {
                // With the setting off, every type is stored by Replace and the set's flavour
                // totals are rolled up; components are not re-shared here.
                Replace(orderItem.Promotions, promotionItem);
                PromotionUtils.UpdateSuitMain(orderObject, orderItem);
                return;
            }

            // With the setting on, only 议价 is routed differently; every other type falls through
            // to the same Replace and roll-up below.
            switch (promotionItem.PromotionType)
            {
                // 如果是输入价格优惠才会进入下面的逻辑
                case PromotionType.议价:
                    // A 议价 on a 普通 or 套餐主 row goes through PromotionMake, with components given
                    // MainProductRate from the main row's DiscountRate; rows of other states only
                    // get the roll-up.
                    if (orderItem.RowState == OrderRowState.普通)
                    {
                        PromotionMake(orderItem, promotionItem);
                    }
                    else if (orderItem.RowState == OrderRowState.套餐主)
                    {
                        PromotionMake(orderItem, promotionItem);
                        foreach (var orderChild in orderObject.Items.FindAll(x => x.RowState == OrderRowState.套餐明 && orderItem.Id.Equals(x.ParentId)))
                        {
                            promotionItem.MainProductRate = orderItem.DiscountRate;
                            PromotionMake(orderChild, promotionItem);
                        }
                    }
                    PromotionUtils.UpdateSuitMain(orderObject, orderItem);
                    return;
            }

            Replace(orderItem.Promotions, promotionItem);
            PromotionUtils.UpdateSuitMain(orderObject, orderItem);
        }

        #region 优惠iTem操作方法

        /// <summary>
        /// Tells whether any entry of the given type is on the list.
        /// </summary>
        public static bool Exists(List<PromotionItem> items, PromotionType type)
        {
            return items.Exists(x => x.PromotionType == type);
        }

        /// <summary>
        /// Every entry of the new entry's type is removed and the new one appended at the end: a
        /// list of [折扣, 赠送] given a new 折扣 becomes [赠送, 折扣].
        /// </summary>
        public static void Replace(List<PromotionItem> items, PromotionItem newItem)
        {
            if (Exists(items, newItem.PromotionType))
            {
                items.RemoveAll(x => x.PromotionType == newItem.PromotionType);
            }
            items.Add(newItem);
        }

        /// <summary>
        /// Works through newItems in order, so two new entries of one type leave only the later
        /// one; types not in newItems stay untouched.
        /// </summary>
        public static void ReplaceItems(List<PromotionItem> items, List<PromotionItem> newItems)
        {
            foreach (var newItem in newItems)
            {
                if (Exists(items, newItem.PromotionType))
                {
                    items.RemoveAll(x => x.PromotionType == newItem.PromotionType);
                }
                items.Add(newItem);
            }
        }

        #endregion

        #region 订单优惠Item操作方法

        /// <summary>
        /// Same check as the PromotionItem overload, for order-level records.
        /// </summary>
        public static bool Exists(List<PromotionOrder> items, PromotionType type)
        {
            return items.Exists(x => x.PromotionType == type);
        }

        /// <summary>
        /// Leaves one order-level record of the new record's type, appended last.
        /// </summary>
        public static void Replace(List<PromotionOrder> items, PromotionOrder newItem)
        {
            if (Exists(items, newItem.PromotionType))
            {
                items.RemoveAll(x => x.PromotionType == newItem.PromotionType);
            }
            items.Add(newItem);
        }

        #endregion

        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 撤销后的数据重新计算
        /// </summary>
        /// <param name="order"></param>
        /// <param name="promotionNo"></param>
        public static void Remove(OrderObject order, string promotionNo)
        {
            // Matching is by PlanNo equality only, so a null promotionNo removes every entry whose
            // PlanNo is null.
            order.Promotions.RemoveAll(x => x.PlanNo == promotionNo);
            foreach (var item in order.Items)
            {
                item.Promotions.RemoveAll(x => x.PlanNo == promotionNo);
                // The price is taken from the row's Amount and DiscountAmount after the removal,
                // e.g. 40 less 4 over Quantity 2 gives 18; Quantity must be non-zero, as decimal
                // division by zero throws.
                item.DiscountPrice = OrderUtils.ToRound((item.Amount - item.DiscountAmount) / item.Quantity);

                // Set rows are rolled up and re-shared row by row, so a main row's components are
                // re-shared when their main row is reached in Items.
                PromotionUtils.UpdateSuitMain(order, item);
                PromotionUtils.CalculateSuitShare(order, item);
            }
        }
    }
}
