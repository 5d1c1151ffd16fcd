/*
 * Converts a Meituan delivery order response into a local OrderObject that is already completed,
 * paid and printed, with one parent row per platform dish, a 餐盒费 flavor row under each dish,
 * set-meal child rows and a single payment. Each dish is matched to a local product, or a fallback
 * product is built from the platform fields when nothing matches. With CashierOtherWaimai on, the
 * gap between the goods value and the merchant's receipt is split over the dishes as per-row
 * discounts and promotions, and the payment equals that receipt. With it off, prices stay whole,
 * there are no promotions and the payment equals the goods value.
 */
using POSV.Entity;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using POSV.Card;
using System.Runtime.Serialization.Json;

namespace POSV.OtherWaiMai
{
    public partial class OtherWaiMaiApi
    {
        /// <summary>
        /// Never throws to the caller: any exception inside is logged and reported by the catch at
        /// the end, which then returns null. Both branches share the same product lookup, KDS
        /// defaulting and set-meal expansion, and differ only in pricing, promotions and payment
        /// amount. The response passed in is changed in place, because rows with a Box_num of zero
        /// get their Box_price set to zero.
        /// </summary>
        public static OrderObject getOrderLocalMeiTuan(MeiTuanOrderResponse response)
        {
            try
            {
              
                // Picks the branch below, with false passed as the fallback value. When it is
                // true, the platform's deduction is spread over the dishes and promotion rows are
                // made. When it is false, items keep full prices and carry no promotions.
                bool OtherWaimai = Global.Instance.GlobalConfigBoolValue("CashierOtherWaimai" , false);

                // When true, the product query also accepts a row whose product name and spec name
                // equal the platform's Food_name and Spec. A dish whose App_food_code and Sku_id
                // do not equal local ids can then still resolve to a local product.
                bool OtherMapping = Global.Instance.GlobalConfigBoolValue("CashierOtherWaimaiMapping" , false);

                // Only shapes the fallback ProductExt. The item-level KDS blocks further down
                // still pick the first plan for any product with KdsFlag 1 and an empty Chuxian
                // whenever at least one plan exists, whatever this setting says.
                bool OtherKDS = Global.Instance.GlobalConfigBoolValue("CashierOtherWaimaiDefaultKDS" , true);

                // Read once for the whole order. Every KDS default below takes element 0, so the
                // order of this list decides which plan is used. Each use checks Count first, so
                // an empty list leaves the routing as the product has it.
                var _kdsPlanList = Global.KdsPlan._kdsPlanList;

                if (OtherWaimai)
                {
                 
                    OrderObject orderObject = new OrderObject();
                    // This id is stamped as OrderId on every item, flavor row, promotion and
                    // payment built below, and it is copied to ObjectId near the end, so it must
                    // be set before any of those are created.
                    orderObject.Id = IdWorkerUtils.Instance.NextId();
                    orderObject.AddPoint = 0.00m;
                    // The goods value is taken without delivery. With OriginalPrice 58 and
                    // ShippingFee 5, both Amount and PaidAmount are 53. In this branch the payment
                    // row records the merchant's receipt instead, so the header and the payment
                    // differ by the deduction.
                    orderObject.Amount = response.OriginalPrice - response.ShippingFee;
                    orderObject.CardPayResult = null;
                    orderObject.ChangeAmount = 0.00m;
                    // Creation, finish and sale dates all take the platform's CTime, so the local
                    // order is dated when the platform order was created, not when it is
                    // converted.
                    orderObject.CreateDate = response.CTime;
                    orderObject.CreateUser = "meituan";
                    orderObject.DeviceName = DeviceUtils.Instance.ComputerName;
                    orderObject.DiscountAmount = 0.00m;
                    orderObject.FinishDate = response.CTime;
                    orderObject.PaidAmount = response.OriginalPrice - response.ShippingFee;
                    orderObject.InvoicedAmount = 0.00m;
                    orderObject.IpAddress = DeviceUtils.Instance.IPAddress;


                    //如果美团活动 ，扣了一部分钱 走活动扣费
                    var detailList = JsonUtils.Deserialize<PoiReceiveDetail>(response.PoiReceiveDetail);
                    // 商家实收金额
                    var poiMeituanAccount = Convert.ToDecimal(detailList.WmPoiReceiveCent) / 100;
                    //服务费 给折扣  给了折扣价格下降 服务费顺便就 扣了
                    var tenPercent = response.OriginalPrice - response.ShippingFee - poiMeituanAccount;


                    // Running total of the deduction already given to earlier dishes.
                    // WmPoiReceiveCent is in cents, so 4500 gives a receipt of 45. tenPercent is
                    // the goods value minus the receipt: with 58 original and 5 shipping that is
                    // 53 − 45 = 8. Each non-last dish adds its rounded share here. The last dish
                    // takes tenPercent minus this total, so the shares add back up to the whole
                    // deduction.
                    var hadGetTenPersent = 0.00m;

                    //美团的items
                    var orderItems = new List<OrderItem>();
                    // The list is attached before it is filled. Parent rows and set-meal children
                    // added by the loop below therefore appear on orderObject.Items without
                    // reassigning it.
                    orderObject.Items = orderItems;

                    //计算总金额 
                    decimal total_wait = 0.00m;

                    //计算餐盒费用
                    decimal total_box_wait = 0.00m;
                    //数量
                    var dishCount = 0;

                  

                    // This first pass only collects totals. total_wait is the dish value without
                    // box fees and is the base for each dish's share. dishCount counts the dishes,
                    // used later to spot the last dish.
                    foreach (var detail in response.Detail)
                    {
                        //总金额
                        total_wait = total_wait + (detail.Price * StringUtils.GetDecimal(detail.Quantity));

                        //总餐盒费
                        total_box_wait = total_box_wait + detail.Box_num * detail.Box_price;
                        // dishCount ends equal to the number of platform details and stays fixed
                        // during the second loop. An empty Detail leaves every total at zero and
                        // skips the second loop, giving an order with no items and OrderCount 0.
                        dishCount = dishCount + 1;
                    }

                    // orderNo numbers every row, including set-meal child rows. size counts only
                    // platform dishes and is compared with dishCount.
                    int orderNo = 0;
                    var size = 0;
                    // Builds one parent item per platform detail, in platform order. The last
                    // detail absorbs the rounding remainder of the deduction, so reordering Detail
                    // changes which row takes that difference.
                    foreach (var detail in response.Detail)
                    {
                        orderNo += 1;
                        size += 1;
                        OrderItem orderItem = new OrderItem();
                        orderItem.Id = IdWorkerUtils.Instance.NextId();



                        // Filled either by the database lookup or by the fallback block below.
                        // Every later step reads it without a null check, so both paths must leave
                        // it set.
                        ProductExt productExt = null;
                        // 默认菜品
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            // Writes into the caller's response object. A row with no boxes gets a
                            // zero box price, so every later Box_price read for this row sees
                            // zero.
                            if (detail.Box_num == 0)
                            {
                                detail.Box_price = 0.00m;
                            }

                            string strSql = "";
                            object[] sqlArgs = null;

                            // Mapping mode puts two match rules into one query. When rows exist
                            // under both rules, the first row returned is used, and the query
                            // gives no ordering.
                            if (OtherMapping)
                            {
                                // The left joins keep a product even without a unit, type,
                                // pos_kit_product or pos_kds_product row, so those columns may
                                // come back null. The where clause tests spec columns, so a
                                // product with no matching pos_product_spec row never matches. One
                                // row comes back per matching spec.
                                strSql = @"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],t.name as typeName,u.name as unitName,s.name as specName,s.id as specId ,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag ,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel, s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],d.[chuxian],d.[chuxianFlag],d.[chuxianTime],d.[chupin] as kdsChupin,d.[chupinFlag] as kdsChupinFlag,d.[chupinTime] as kdsChupinTime
                                 from pos_product p
                                left join pos_product_unit u on p.unitId = u.id
                                left join pos_product_type t on p.typeId = t.id
                                left join pos_kit_product k on p.id = k.productId
                                left join pos_kds_product d on p.id = d.productId
                                left join pos_product_spec s on s.productId = p.id where (p.id = @0 and  s.id = @1) or (p.name = @2 and s.name = @3);";
                                // Null platform fields become empty strings, so no parameter is
                                // ever null. An empty Sku_id can only match a spec whose id is an
                                // empty string.
                                sqlArgs = new object[] { detail.App_food_code ?? "", detail.Sku_id ?? "", detail.Food_name ?? "", detail.Spec ?? "" };
                            }
                            else
                            {
                                // Strict mode only matches App_food_code as the local product id
                                // and Sku_id as the local spec id, so renamed or unmapped dishes
                                // fall through to the fallback.
                                strSql = @"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],t.name as typeName,u.name as unitName,s.name as specName,s.id as specId ,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag ,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel, s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],d.[chuxian],d.[chuxianFlag],d.[chuxianTime],d.[chupin] as kdsChupin,d.[chupinFlag] as kdsChupinFlag,d.[chupinTime] as kdsChupinTime
                                 from pos_product p
                                left join pos_product_unit u on p.unitId = u.id
                                left join pos_product_type t on p.typeId = t.id
                                left join pos_kit_product k on p.id = k.productId
                                left join pos_kds_product d on p.id = d.productId
                                left join pos_product_spec s on s.productId = p.id where p.id = @0 and  s.id = @1;";
                                sqlArgs = new object[] { detail.App_food_code ?? "", detail.Sku_id ?? "" };


                            }

                            // Fetch returns every matching row, and only the first one is used.
                            List<ProductExt> pe = db.Fetch<ProductExt>(strSql, sqlArgs);

                            // An empty result leaves productExt null, which sends the dish into
                            // the fallback block.
                            if (pe != null && pe.Count > 0)
                            {
                                productExt = pe[0];
                            }



                            if (productExt == null)
                            {
                                // The fallback product is built only from platform fields. The
                                // Chuda, Chupin and ChuDaLabel flags are "0" with empty values.
                                // KdsFlag is 1, so the item-level KDS blocks below still apply
                                // their first-plan default.
                                productExt = new ProductExt();
                                productExt.Chuda = "";
                                productExt.ChudaFlag = "0";
                                productExt.Chupin = "";
                                productExt.ChupinFlag = "0";

                                productExt.ChuDaLabel = string.Empty;
                                productExt.ChuDaLabelFlag = "0";
                                productExt.KdsFlag = 1;

                                // With OtherKDS on and at least one plan, the fallback's Chuxian
                                // points to the first plan with flag "1" and time 5. Otherwise it
                                // is empty with flag "0" and time 0.
                                if (OtherKDS && _kdsPlanList.Count > 0)
                                {
                                    var kds = _kdsPlanList[0];
                                    productExt.Chuxian = kds.Id;
                                    productExt.ChuxianFlag = "1";
                                    productExt.ChuxianTime = 5;
                                }
                                else
                                {
                                    productExt.Chuxian = "";
                                    productExt.ChuxianFlag = "0";
                                    productExt.ChuxianTime = 0;
                                }



                                // The KdsChupin fields follow the same rule, so both point to the
                                // same first plan or are both empty.
                                if (OtherKDS && _kdsPlanList.Count > 0)
                                {
                                    var kds = _kdsPlanList[0];
                                    productExt.KdsChupin = kds.Id;
                                    productExt.KdsChupinFlag = "1";
                                    productExt.KdsChupinTime = 5;
                                }
                                else
                                {
                                    productExt.KdsChupin = "";
                                    productExt.KdsChupinFlag = "0";
                                    productExt.KdsChupinTime = 0;
                                }




                                // Current, discount, give, member-discount, promotion, stock,
                                // taple and weigh flags are 0 and the minimum price is 0, while
                                // label printing is 1.
                                productExt.CurrentFlag = 0;
                                productExt.DiscountFlag = 0;
                                productExt.GiveFlag = 0;
                                productExt.LabelPrintFlag =1;
                                productExt.MebDiscountFlag = 0;
                                productExt.MinPrice = 0.00M;
                                productExt.Name = detail.Food_name;
                                // Id and No are the absolute value of App_food_code's hash code
                                // written as a string, so the same code gives the same id within
                                // one run. A null App_food_code throws here, and the catch then
                                // returns null for the whole order.
                                productExt.Id =string.Format("{0}" ,Math.Abs(detail.App_food_code.GetHashCode()));
                                productExt.No =string.Format("{0}" ,Math.Abs(detail.App_food_code.GetHashCode()));
                                productExt.UnitId = "0";
                                productExt.UnitName = detail.Unit;

                                productExt.PromotionFlag = 0;
                                productExt.ShortName = detail.Food_name;
                                // SpecId uses Sku_id when it is non-empty, and otherwise the same
                                // hash string as the id, so the fallback always carries a spec id.
                                if (detail.Sku_id == null || "".Equals(detail.Sku_id))
                                {
                                    productExt.SpecId = string.Format("{0}" ,Math.Abs(detail.App_food_code.GetHashCode()));
                                }
                                else {
                                    productExt.SpecId =detail.Sku_id;
                                }
                                
                                productExt.SpecName = detail.Spec;

                                productExt.StockFlag = 0;
                                productExt.TapleFlag = 0;
                                // Every fallback product gets the fixed TypeId "4" and the fixed
                                // type name, whatever the dish is.
                                productExt.TypeId = "4";
                                productExt.TypeName = "美团外卖菜品";
                                // In this branch the fallback does not set SuitFlag. It keeps the
                                // value a new ProductExt starts with, and that value decides the
                                // row state and whether the set-meal expansion runs below.
                                productExt.WeighFlag = 0;
                            }

                        }
                        //最后一个菜品
                        if (dishCount == size)
                        {
                            // 已经计算服务费的价格 - 计算了(美团活动价扣去的钱) / 菜单数量
                            var everyone = DecimalUtils.ToRound((tenPercent - hadGetTenPersent) / StringUtils.GetDecimal(detail.Quantity), 2);
                            // 扣去的费用
                            orderItem.DiscountPrice = detail.Price + DecimalUtils.ToRound(detail.Box_num * detail.Box_price / StringUtils.GetDecimal(detail.Quantity), 3) - everyone;
                        }
                        else
                        {
                            // A non-last dish gets a per-unit share of tenPercent in proportion to
                            // its goods value, rounded to 2 places. Example: dish A at 20×1 and
                            // dish B at 15×2 give total_wait 50, and with tenPercent 8, A gets
                            // 20/50×8/1 = 3.20 per unit. If total_wait is zero with two or more
                            // dishes, or a quantity converts to zero, this division throws and the
                            // method returns null.
                            var everyone = DecimalUtils.ToRound(detail.Price * StringUtils.GetDecimal(detail.Quantity) / total_wait * tenPercent / StringUtils.GetDecimal(detail.Quantity), 2);
                            // The amount added is the rounded per-unit share times quantity, so
                            // rounding drift lands on the last dish. Continuing the example, 3.20
                            // is added, and the last dish B gets (8 − 3.20)/2 = 2.40 per unit.
                            // DiscountPrice also adds the per-unit box fee rounded to 3 places, so
                            // A with one box at 1 becomes 20 + 1 − 3.20 = 17.80.
                            hadGetTenPersent = hadGetTenPersent + everyone * StringUtils.GetDecimal(detail.Quantity);
                            // 扣去的费用
                            orderItem.DiscountPrice = detail.Price + DecimalUtils.ToRound(detail.Box_num * detail.Box_price / StringUtils.GetDecimal(detail.Quantity), 3) - everyone;
                        }

                        // Amount is the goods value only, without boxes. It is the base for the
                        // promotion's discount rate below and the value checked for zero before
                        // that division.
                        orderItem.Amount = detail.Price * StringUtils.GetDecimal(detail.Quantity);
                        // Chuda, Chupin and ChuDaLabel values and flags are copied from the
                        // product, and their quantities start at zero.
                        orderItem.Chuda = productExt.Chuda;
                        orderItem.ChudaFlag = productExt.ChudaFlag;
                        orderItem.ChudaQty = 0.00M;
                        orderItem.Chupin = productExt.Chupin;
                        orderItem.ChupinFlag = productExt.ChupinFlag;
                        orderItem.ChupinQty = 0.00M;

                        orderItem.ChuDaLabel = productExt.ChuDaLabel;
                        orderItem.ChuDaLabelFlag = productExt.ChuDaLabelFlag;
                        orderItem.ChuDaLabelQty = 0.00M;



                        // For a KdsFlag 1 product without its own Chuxian, the first plan is used
                        // with flag "1" and time 5 whenever any plan exists, regardless of
                        // CashierOtherWaimaiDefaultKDS. In every other case the product's own
                        // values are copied, including empty ones.
                        if (productExt.KdsFlag == 1)
                        {
                            if (productExt.Chuxian == null || "".Equals(productExt.Chuxian))
                            {
                                if (_kdsPlanList.Count > 0)
                                {
                                    var kds = _kdsPlanList[0];
                                    orderItem.Chuxian = kds.Id;
                                    orderItem.ChuxianFlag = "1";
                                    orderItem.ChuxianQty = 0.00M;
                                    orderItem.ChuxianTime = 5;
                                }
                                else
                                {
                                    orderItem.Chuxian = productExt.Chuxian;
                                    orderItem.ChuxianFlag = productExt.ChuxianFlag;
                                    orderItem.ChuxianQty = 0.00M;
                                    orderItem.ChuxianTime = productExt.ChuxianTime;
                                }
                            }
                            else
                            {
                                orderItem.Chuxian = productExt.Chuxian;
                                orderItem.ChuxianFlag = productExt.ChuxianFlag;
                                orderItem.ChuxianQty = 0.00M;
                                orderItem.ChuxianTime = productExt.ChuxianTime;
                            }
                        }
                        else
                        {
                            orderItem.Chuxian = productExt.Chuxian;
                            orderItem.ChuxianFlag = productExt.ChuxianFlag;
                            orderItem.ChuxianQty = 0.00M;
                            orderItem.ChuxianTime = productExt.ChuxianTime;
                        }


                        // The KdsChupin fields use the same rule, but the test reads Chuxian, not
                        // KdsChupin. A product with an empty Chuxian gets the first plan for
                        // KdsChupin even if it has its own KdsChupin. A product with Chuxian set
                        // keeps its own KdsChupin even when that is empty.
                        if (productExt.KdsFlag == 1)
                        {
                            if (productExt.Chuxian == null || "".Equals(productExt.Chuxian))
                            {
                                if (_kdsPlanList.Count > 0)
                                {
                                    var kds = _kdsPlanList[0];
                                    orderItem.KdsChupin = kds.Id;
                                    orderItem.KdsChupinFlag = "1";
                                    orderItem.KdsChupinQty = 0.00M;
                                    orderItem.KdsChupinTime = 5;
                                }
                                else
                                {
                                    orderItem.KdsChupin = productExt.KdsChupin;
                                    orderItem.KdsChupinFlag = productExt.KdsChupinFlag;
                                    orderItem.KdsChupinQty = 0.00M;
                                    orderItem.KdsChupinTime = productExt.KdsChupinTime;
                                }
                            }
                            else
                            {
                                orderItem.KdsChupin = productExt.KdsChupin;
                                orderItem.KdsChupinFlag = productExt.KdsChupinFlag;
                                orderItem.KdsChupinQty = 0.00M;
                                orderItem.KdsChupinTime = productExt.KdsChupinTime;
                            }
                        }
                        else
                        {
                            orderItem.KdsChupin = productExt.KdsChupin;
                            orderItem.KdsChupinFlag = productExt.KdsChupinFlag;
                            orderItem.KdsChupinQty = 0.00M;
                            orderItem.KdsChupinTime = productExt.KdsChupinTime;
                        }


                        // The row's date and creator follow the order header, using the platform's
                        // CTime and the fixed creator "meituan".
                        orderItem.CreateDate = response.CTime;
                        orderItem.CreateUser = "meituan";
                        orderItem.CurrentFlag = productExt.CurrentFlag;
                        orderItem.Discount = 0.00m;
                        orderItem.DiscountFlag = productExt.DiscountFlag;

                        //	销售价格	DispatchPrice
                        orderItem.DispatchPrice = detail.Price;
                        orderItem.DisplayName = detail.Food_name;
                        // Each dish is marked with exactly one flavor, which is the 餐盒费 row built
                        // next.
                        orderItem.Flavor = 1;
                        orderItem.FlavorAmount = 0.00m;
                        orderItem.FlavorCount = 1;
                        orderItem.FlavorDiscountAmount = 0.00m;
                        orderItem.FlavorReceivableAmount = 0.00m;
                        List<FlavorItem> flavorItems2 = new List<FlavorItem>();

                        // The 餐盒费 flavor row carries the box count in BaseQuantity and has a price
                        // of 0, so the box charge is not priced here. It is folded into the item's
                        // prices further down. ItemId and OrderId link it to this dish and this
                        // order.
                        FlavorItem flavorItem = new FlavorItem();
                        flavorItem.BaseQuantity = detail.Box_num;
                        flavorItem.isWaiMaiTicket = true;
                        flavorItem.Code = "";
                        flavorItem.Color = "";
                        flavorItem.CreateDate = response.CTime;
                        flavorItem.CreateUser = "meituan";
                        flavorItem.Description = "餐盒费";
                        flavorItem.DiscountAmount =0.00m;
                        flavorItem.DiscountPrice = 0.00m;
                        flavorItem.Group = "";
                        flavorItem.Hand = 0;
                        flavorItem.IsRadio = 0;
                        flavorItem.Id = IdWorkerUtils.Instance.NextId();
                        flavorItem.ItemId = orderItem.Id;
                        flavorItem.MakeId = "";
                        //	小料	Remark
                        flavorItem.Name = "餐盒费";
                        flavorItem.OrderId = orderObject.Id;
                        // OrderItemQuantity equals the parent dish quantity as converted by
                        // StringUtils.GetDecimal.
                        flavorItem.OrderItemQuantity = StringUtils.GetDecimal(detail.Quantity);
                        //小料单价	Price
                        flavorItem.Price = 0.00m;
                        flavorItem.QtyFlag = 1;
                        flavorItem.RefundQuantity = 0.00m;
                        flavorItem.TenantId = Global.Instance.Authc.TenantId;
                        // TradeNo is "4" followed by the platform order id. The same value is
                        // written on the item, flavor, promotion, payment and order, so every
                        // record of this conversion shares it.
                        flavorItem.TradeNo = "4" + response.OrderId;
                        flavorItem.Type = 1;

                        flavorItems2.Add(flavorItem);

                        orderItem.Flavors = flavorItems2;

                        orderItem.GiveFlag = productExt.GiveFlag;
                        orderItem.Group = "";
                        orderItem.LabelPrintFlag = productExt.LabelPrintFlag;
                        orderItem.MebDiscountFlag = productExt.MebDiscountFlag;
                        // MemberPrice, OtherPrice, Price, SalePrice and DispatchPrice are first
                        // set to the bare dish price. Further down they are overwritten with the
                        // per-unit box fee added. DiscountPrice, set above, is not assigned again
                        // in this branch.
                        orderItem.MemberPrice = detail.Price;
                        orderItem.MinPrice = productExt.MinPrice;
                        orderItem.Name = productExt.Name;
                        orderItem.OrderId = orderObject.Id;
                        // OrderNo is this row's position in the order, counting the set-meal
                        // children added before it.
                        orderItem.OrderNo = orderNo;
                        orderItem.OtherPrice = detail.Price;
                        orderItem.Price = detail.Price;
                        orderItem.ProductExt = productExt;
                        orderItem.ProductId = productExt.Id;
                        //菜品编码
                        orderItem.ProductNo = productExt.No;
                        orderItem.ProductUnitId = productExt.UnitId;
                        orderItem.ProductUnitName = productExt.UnitName;

                        orderItem.PromotionFlag = productExt.PromotionFlag;

                        //销售数量
                        orderItem.Quantity = StringUtils.GetDecimal(detail.Quantity);


                        orderItem.RefundQuantity = 0.00m;
                        orderItem.Remark = "美团外卖单品";
                        // Row state follows the product's SuitFlag: 0 gives 普通 and any other value
                        // gives 套餐主. Only a SuitFlag of exactly 1 triggers the child expansion
                        // below.
                        if (productExt.SuitFlag == 0)
                        {
                            orderItem.RowState = OrderRowState.普通;
                        }
                        else {
                            orderItem.RowState = OrderRowState.套餐主;
                        }
                        orderItem.SaleDate = response.CTime;
                        orderItem.SalePrice = detail.Price;
                        orderItem.ShortName = productExt.ShortName;

                        orderItem.SpecId = productExt.SpecId;
                        orderItem.SpecName = productExt.SpecName;
                        orderItem.StockFlag = productExt.StockFlag;
                        orderItem.TapleFlag = productExt.TapleFlag;
                        orderItem.TenantId = Global.Instance.Authc.TenantId;
                        // TotalAmonut is the goods value plus the whole box fee. A dish at 20×1
                        // with one box at 1 gives 21.
                        orderItem.TotalAmonut = detail.Price * StringUtils.GetDecimal(detail.Quantity) + detail.Box_price * detail.Box_num;
                        orderItem.TradeNo = "4" + response.OrderId;
                        orderItem.TypeId = productExt.TypeId;
                        orderItem.TypeName = productExt.TypeName;
                        orderItem.WeighFlag = productExt.WeighFlag;
                        // Food_property is shown in brackets, and null gives an empty string. The
                        // same string later drives which set-meal components are chosen.
                        orderItem.OtherWaimaiPrintMake = detail.Food_property == null ? "" : "[" + detail.Food_property + "]";
                      

                        // The print name appends the spec in brackets only when Spec is non-empty.
                        if (detail.Spec != null && !"".Equals(detail.Spec))
                        {
                            orderItem.OtherWaimaiPrintName = detail.Food_name + "[" + detail.Spec + "]";
                        }
                        else
                        {
                            orderItem.OtherWaimaiPrintName = detail.Food_name;
                        }



                        //销售价格	DispatchPrice
                        orderItem.DispatchPrice = detail.Price + DecimalUtils.ToRound(detail.Box_num * detail.Box_price / StringUtils.GetDecimal(detail.Quantity), 3);
                        //会员价格	MemberPrice
                        orderItem.MemberPrice = detail.Price + DecimalUtils.ToRound(detail.Box_num * detail.Box_price / StringUtils.GetDecimal(detail.Quantity), 3);
                        //其他价格	OtherPrice
                        orderItem.OtherPrice = detail.Price + DecimalUtils.ToRound(detail.Box_num * detail.Box_price / StringUtils.GetDecimal(detail.Quantity), 3);
                        //菜品价格	Price
                        orderItem.Price = detail.Price + DecimalUtils.ToRound(detail.Box_num * detail.Box_price / StringUtils.GetDecimal(detail.Quantity), 3);
                        //	SalePrice
                        orderItem.SalePrice = detail.Price + DecimalUtils.ToRound(detail.Box_num * detail.Box_price / StringUtils.GetDecimal(detail.Quantity), 3);
                        //单品活动扣费	Promotions
                        var _promotion = new List<PromotionItem>();
                        // Each dish gets one promotion of type 外卖扣费 recording its share of the
                        // deduction. By this point the prices include the per-unit box fee: 2
                        // boxes at 1.5 over a quantity of 3 add 1.000, so a 20 dish shows 21.
                        PromotionItem item = new PromotionItem();
                        //总价
                        item.Amount = orderItem.Amount;
                        // The last dish records the remainder tenPercent − hadGetTenPersent
                        // rounded to 2 places, rather than its per-unit share times quantity, so
                        // the promotions add up to tenPercent. In the example, B records 4.80 and
                        // a rate of 4.80/30 = 0.16.
                        if (dishCount == size)
                        {
                            // A zero Amount skips the rate division and records a zero discount
                            // and rate.
                            if (orderItem.Amount != 0.00m)
                            {
                                item.DiscountAmount = DecimalUtils.ToRound(tenPercent - hadGetTenPersent, 2);
                                item.DiscountRate = DecimalUtils.ToRound(item.DiscountAmount / item.Amount, 2);
                            }
                            else
                            {
                                item.DiscountAmount = 0.00m;
                                item.DiscountRate = 0.00m;
                            }
                        }
                        else
                        {
                            if (orderItem.Amount != 0.00m)
                            {
                                // For other dishes the discount is Price − DiscountPrice per unit
                                // times quantity. Both prices hold the same box fee, so the
                                // difference is exactly the share: A records (21 − 17.80)×1 = 3.20
                                // and a rate of 3.20/20 = 0.16.
                                item.DiscountAmount = DecimalUtils.ToRound((orderItem.Price - orderItem.DiscountPrice) * orderItem.Quantity, 2);
                                item.DiscountRate = DecimalUtils.ToRound(item.DiscountAmount / item.Amount, 2);
                            }
                            else
                            {
                                item.DiscountAmount = 0.00m;
                                item.DiscountRate = 0.00m;
                            }
                        }

                        //默认 true    Enabled
                        item.Enabled = true;
                        //完成时间	FinishDate
                        item.FinishDate = response.CTime;
                        // The promotion gets its own id and links to this dish by ItemId and to
                        // the order by OrderId.
                        item.Id = IdWorkerUtils.Instance.NextId();
                        item.ItemId = orderItem.Id;
                        item.OrderId = orderObject.Id;
                        item.PlanName = "外卖扣费";
                        item.PromotionType = PromotionType.外卖扣费;
                        //总价-折扣	ReceivableAmount
                        item.ReceivableAmount = orderItem.ReceivableAmount;
               
                        item.RelationId = "";
                        item.TenantId = Global.Instance.Authc.TenantId;
                        item.TradeNo = "4" + response.OrderId;
                        item.CreateDate = response.CTime;
                        item.CreateUser = "meituan";
                        // Each dish carries a promotion list with this single element.
                        _promotion.Add(item);
                        orderItem.Promotions = _promotion;



                        // The parent is added before its children, so set-meal rows follow their
                        // parent in the list and share the running orderNo.
                        orderItems.Add(orderItem);

                        //如果 此菜品 为套餐 子菜品
                        if (productExt.SuitFlag == 1)
                        {

                            //菜品的所有子菜品
                            var list = new List<SuitExt>();
                            // The full component list is read under the shared
                            // Global.Instance.SyncLock. The per-part lookups below open their own
                            // connections without it.
                            lock (Global.Instance.SyncLock)
                            {

                                using (var db = Global.Instance.OpenDataBase)
                                {
                                    // Returns every pos_product_suitdetail row whose suit belongs
                                    // to this product, ordered by the suit's no. Product, spec and
                                    // KDS columns can be null through the left joins.
                                    list = db.Fetch<SuitExt>(@"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],pt.name as typeName,u.name as unitName,d.suitId,d.productId,d.suitProductId,d.specId,d.defaultFlag,d.quantity,d.addPrice,s.name as specName,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel,s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],kds.[chuxian],kds.[chuxianFlag],kds.[chuxianTime],kds.[chupin] as kdsChupin,kds.[chupinFlag] as kdsChupinFlag,kds.[chupinTime] as kdsChupinTime
                                    from pos_product_suitdetail d 
                                    left join pos_product p on d.productId = p.id
                                    left join pos_product_type pt on p.typeId = pt.id
                                    left join pos_product_unit u on p.unitId = u.id
                                    left join pos_product_spec s on d.specId = s.id
                                    left join pos_product_suit t on d.suitId = t.id
                                    left join pos_kit_product k on p.id = k.productId 
                                    left join pos_kds_product kds on p.id = kds.productId
                                    where t.productId = @0 order by t.no asc;", productExt.Id ?? "");


                                }
                            }
                            // Only default components become child rows. Each one may then be
                            // swapped for a component named in Food_property.
                            List<SuitExt> defaultComponents = list.FindAll(x => x.DefaultFlag == 1).ToList<SuitExt>();

                            // Counts the children added for this dish so that the last one can be
                            // marked with Underline 1.
                            var expandedCount = 0;
                            foreach (var component in defaultComponents)
                            {
                                // A null Food_property gives no parts, so the default component
                                // is kept.
                                string[] str = detail.Food_property == null ? new string[0] : detail.Food_property.Split(',');

                                List<SuitExt> listSuit = new List<SuitExt>();

                                // Each comma-separated part of Food_property is tried against
                                // products in the same suit as the current default component whose
                                // name contains that part, and the first part that finds anything
                                // wins. Parts are not trimmed. An empty part, as in "a,,b",
                                // matches any named product of that suit.
                                foreach (string ss in str)
                                {
                                    using (var db = Global.Instance.OpenDataBase)
                                    {
                                        // The wildcards are joined around the part inside SQL with
                                        // ||, so the part stays a parameter and may match anywhere
                                        // in the product name.
                                        listSuit = db.Fetch<SuitExt>(@"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],pt.name as typeName,u.name as unitName,d.suitId,d.productId,d.suitProductId,d.specId,d.defaultFlag,d.quantity,d.addPrice,s.name as specName,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel,s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],kds.[chuxian],kds.[chuxianFlag],kds.[chuxianTime],kds.[chupin] as kdsChupin,kds.[chupinFlag] as kdsChupinFlag,kds.[chupinTime] as kdsChupinTime
                                    from pos_product_suitdetail d 
                                    left join pos_product p on d.productId = p.id
                                    left join pos_product_type pt on p.typeId = pt.id
                                    left join pos_product_unit u on p.unitId = u.id
                                    left join pos_product_spec s on d.specId = s.id
                                    left join pos_product_suit t on d.suitId = t.id
                                    left join pos_kit_product k on p.id = k.productId 
                                    left join pos_kds_product kds on p.id = kds.productId
                                    where t.productId = @0 and d.suitId = @1 and p.name like '%' || @2 || '%'  order by t.no asc;", productExt.Id ?? "", component.SuitId ?? "", ss ?? "");
                                    }

                                    // Stops at the first part that matches. If none match,
                                    // listSuit holds the last, empty result and the default
                                    // component is used.
                                    if (listSuit != null && listSuit.Count > 0)
                                    {
                                        break;
                                    }
                                }

                                


                                string strJSON = null ;

                                // A match replaces the default component with the first matching
                                // row. Otherwise the default component itself becomes the child.
                                if (listSuit != null && listSuit.Count > 0)
                                {

                                    strJSON = JsonUtils.Serialize(listSuit[0]);

                                }
                                else {

                                    strJSON = JsonUtils.Serialize(component);

                                }

                                // The SuitExt row becomes a ProductExt through a JSON round trip,
                                // so values carry over by their serialized property names.
                                ProductExt ProductExt = JsonUtils.Deserialize<ProductExt>(strJSON);
                                // NewOrderItem builds the child from the order and the product.
                                // The assignments after it fix the set-meal fields on the new row.
                                OrderItem childItem = BusinessUtils.Instance.NewOrderItem(orderObject, ProductExt);
                                childItem.RowState = OrderRowState.套餐明;
                                childItem.SuitId = component.SuitId;
                                // SuitId, SuitQuantity and SuitAddPrice come from the default
                                // component even when a replacement product was chosen.
                                childItem.SuitQuantity = component.Quantity;
                                childItem.SuitAddPrice = component.AddPrice;
                                // SuitAmount is the parent quantity times the add price, so 2
                                // meals with an add price of 3 give 6.
                                childItem.SuitAmount = orderItem.Quantity * component.AddPrice;
                                childItem.Discount = decimal.Zero;
                                // Underline is 1 only on the last default component of this dish
                                // and 0 on the others.
                                childItem.Underline = (++expandedCount == defaultComponents.Count ? 1 : 0);
                                childItem.Flavor = 0;
                                childItem.ParentId = orderItem.Id;
                                childItem.Group = orderItem.Group;
                                childItem.Scheme = "";
                                // Child quantity scales with the parent, so 2 meals with 1 of this
                                // component each give 2.
                                childItem.Quantity = orderItem.Quantity * childItem.SuitQuantity;
                                childItem.TradeNo = "4" + response.OrderId;
                                // The shared orderNo keeps counting. A child numbered 3 after
                                // parent 2 pushes the next platform dish to 4.
                                orderNo = orderNo + 1;
                                childItem.OrderNo = orderNo;
                                orderItems.Add(childItem);
                            }
                            // Runs after every set-meal dish over the whole item list built so
                            // far, which includes rows from earlier dishes.
                            PromotionUtils.CalculateSuitShare(orderObject, orderItems);
                        }
                    }

                    orderObject.MacAddress = DeviceUtils.Instance.MacAddress;
                    orderObject.MalingAmount = 0.00m;

                    // Maps receives a separate collection built from Items in the same order.
                    // Adding a row to one list later does not add it to the other.
                    var listItems2 = new ObservableCollection<OrderItem>();
                    foreach (var orderItem in orderItems)
                    {

                        listItems2.Add(orderItem);
                    }

                    orderObject.Maps = listItems2;
                    // OrderCount is the final orderNo, which counts both parent and child rows.
                    orderObject.OrderCount = orderNo;
                    orderObject.ObjectId = orderObject.Id;
                    // The visible order number is the platform's daily sequence, DaySeq.
                    orderObject.OrderNo = string.Format("{0}" ,response.DaySeq);
                    // Status, payment status and print status mark the order as completed, paid
                    // and printed once, with no further processing step.
                    orderObject.OrderStatus = OrderStatus.已完成;
                    orderObject.OrderType = OrderType.美团外卖;
                    orderObject.PaymentStatus = OrderPaymentStatus.已付款;
                    var pays = new List<PayItem>();
                    PayItem paperItem = new PayItem();
                    // In this branch the single payment is the merchant's receipt rounded to 2
                    // places, for example 45, while the order amount stays 53. The difference
                    // equals the promotions recorded on the items.
                    paperItem.Amount = DecimalUtils.ToRound(poiMeituanAccount , 2);
                    paperItem.ChangeAmount = 0.00m;
                    paperItem.CreateDate = response.CTime;
                    paperItem.CreateUser = "meituan";
                    paperItem.Memo = "美团外卖转换";
                    paperItem.Name = "美团外卖";
                    // Payment number "22", the name and the memo are fixed and the same in both
                    // branches.
                    paperItem.No = "22";
                    paperItem.PointFlag = 0;
                    paperItem.Order = 1;
                    paperItem.OrderId = orderObject.Id;
                    paperItem.OutTradeNo = "";
                    paperItem.OverAmount = 0.00m;
                    paperItem.PaidAmount = DecimalUtils.ToRound(poiMeituanAccount, 2);
                    paperItem.PayNo = "4" + response.OrderId;
                    paperItem.PayTime = response.CTime;
                    // Shift name and number come from the current Global.Instance.BusinessPlanLog,
                    // so the payment is booked to the shift that is open at conversion time.
                    paperItem.ShiftName = Global.Instance.BusinessPlanLog.Name;
                    paperItem.ShiftNo = Global.Instance.BusinessPlanLog.No;
                    paperItem.Status = 1;
                    paperItem.StatusDesc = "已支付";
                    paperItem.TenantId = Global.Instance.Authc.TenantId;
                    paperItem.TradeNo = "4" + response.OrderId;
                    paperItem.TradeVoucherNo = "";
                    paperItem.Id = IdWorkerUtils.Instance.NextId();

                    pays.Add(paperItem);
                    orderObject.Pays = pays;
                    orderObject.People = 1;
                    orderObject.PosNo = Global.Instance.Authc.PosNo;
                    orderObject.PrintStatus = OrderPrintStatus.打印完成;
                    orderObject.PrintTimes = 1;
                    orderObject.SaleDate = response.CTime;
                    // Sales and worker fields come from the worker currently held in
                    // Global.Instance.Worker.
                    orderObject.SalesCode = Global.Instance.Worker.No;
                    orderObject.SalesName = Global.Instance.Worker.Name;
                    orderObject.ShiftName = Global.Instance.BusinessPlanLog.Name;
                    orderObject.ShiftNo = Global.Instance.BusinessPlanLog.No;

                    orderObject.StoreId = Global.Instance.Authc.StoreId;
                    orderObject.StoreName = Global.Instance.Worker.StoreInfo.Name;
                    orderObject.StoreNo = Global.Instance.Authc.StoreNo;
                    orderObject.SyncStatus = 0;
                    orderObject.TableNo = "";
                    orderObject.TableName = "";

                    orderObject.TenantId = Global.Instance.Authc.TenantId;
                    orderObject.TradeNo = "4" + response.OrderId;
                    // DayOfWeek formatted with "d" gives 0 for Sunday through 6 for Saturday,
                    // which matches the array order. The weekday comes from the local clock at
                    // conversion, not from CTime, so an order converted after midnight gets the
                    // next day's name.
                    var weeks = new String[] { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
                    DateTime today = DateTime.Now;
                    var weekDate = weeks[Convert.ToInt32(today.DayOfWeek.ToString("d"))].ToString();
                    orderObject.Weather = string.Empty;
                    orderObject.Weeker = weekDate;
                    orderObject.WorkerName = Global.Instance.Worker.Name;
                    orderObject.WorkerNo = Global.Instance.Worker.No;
                    return orderObject;
                }
                else {

                    
                    // Plain conversion. The header, product lookup and set-meal expansion match
                    // the other branch, but there is no deduction split and no promotion list, and
                    // the payment equals OriginalPrice − ShippingFee.
                    OrderObject orderObject = new OrderObject();
                    orderObject.Id = IdWorkerUtils.Instance.NextId();
                    orderObject.AddPoint = 0.00m;
                    orderObject.Amount = response.OriginalPrice - response.ShippingFee;
                    orderObject.CardPayResult = null;
                    orderObject.ChangeAmount = 0.00m;
                    orderObject.CreateDate = response.CTime;
                    orderObject.CreateUser = "meituan";
                    orderObject.DeviceName = DeviceUtils.Instance.ComputerName;
                    orderObject.DiscountAmount = 0.00m;
                    orderObject.FinishDate = response.CTime;
                    orderObject.PaidAmount = response.OriginalPrice - response.ShippingFee;
                    orderObject.InvoicedAmount = 0.00m;
                    orderObject.IpAddress = DeviceUtils.Instance.IPAddress;

                    //美团的items
                    var orderItems = new List<OrderItem>();
                    orderObject.Items = orderItems;

                    // orderNo and size are counted as in the other branch. size is incremented,
                    // but nothing in this branch reads it.
                    int orderNo = 0;
                    var size = 0;

                    foreach (var detail in response.Detail)
                    {
                        orderNo += 1;
                        size += 1;
                        OrderItem orderItem = new OrderItem();
                        orderItem.Id = IdWorkerUtils.Instance.NextId();



                        ProductExt productExt = null;
                        // 默认菜品
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            // As in the other branch, a row with zero boxes gets a zero box price
                            // written into the caller's response.
                            if (detail.Box_num == 0)
                            {
                                detail.Box_price = 0.00m;
                            }
                            string strSql = "";
                            object[] sqlArgs = null;

                            // The same two lookup modes as above: id and spec id always, plus
                            // product name and spec name when mapping is on.
                            if (OtherMapping)
                            {
                                strSql = @"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],t.name as typeName,u.name as unitName,s.name as specName,s.id as specId ,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag ,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel, s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],d.[chuxian],d.[chuxianFlag],d.[chuxianTime],d.[chupin] as kdsChupin,d.[chupinFlag] as kdsChupinFlag,d.[chupinTime] as kdsChupinTime
                                 from pos_product p
                                left join pos_product_unit u on p.unitId = u.id
                                left join pos_product_type t on p.typeId = t.id
                                left join pos_kit_product k on p.id = k.productId
                                left join pos_kds_product d on p.id = d.productId
                                left join pos_product_spec s on s.productId = p.id where (p.id = @0 and  s.id = @1) or (p.name = @2 and s.name = @3);";
                                sqlArgs = new object[] { detail.App_food_code ?? "", detail.Sku_id ?? "", detail.Food_name ?? "", detail.Spec ?? "" };
                            }
                            else
                            {
                                strSql = @"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],t.name as typeName,u.name as unitName,s.name as specName,s.id as specId ,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag ,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel, s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],d.[chuxian],d.[chuxianFlag],d.[chuxianTime],d.[chupin] as kdsChupin,d.[chupinFlag] as kdsChupinFlag,d.[chupinTime] as kdsChupinTime
                                 from pos_product p
                                left join pos_product_unit u on p.unitId = u.id
                                left join pos_product_type t on p.typeId = t.id
                                left join pos_kit_product k on p.id = k.productId
                                left join pos_kds_product d on p.id = d.productId
                                left join pos_product_spec s on s.productId = p.id where p.id = @0 and  s.id = @1;";
                                // Null platform fields become empty strings, so the parameters are
                                // never null.
                                sqlArgs = new object[] { detail.App_food_code ?? "", detail.Sku_id ?? "" };


                            }


                            // Only the first returned row is used, and an empty result leads to
                            // the fallback block.
                            List<ProductExt> pe = db.Fetch<ProductExt>(strSql, sqlArgs);
                            if (pe != null && pe.Count > 0)
                            {
                                productExt = pe[0];
                            }



                            // The fallback is built from platform fields exactly as in the other
                            // branch, except that SuitFlag is set explicitly.
                            if (productExt == null)
                            {
                                productExt = new ProductExt();
                                productExt.Chuda = "";
                                productExt.ChudaFlag = "0";
                                productExt.Chupin = "";
                                productExt.ChupinFlag = "0";

                                productExt.ChuDaLabel = string.Empty;
                                productExt.ChuDaLabelFlag = "0";
                                productExt.KdsFlag =1;

                                // With OtherKDS on and at least one plan, the fallback points
                                // Chuxian to the first plan with time 5. Otherwise it leaves
                                // Chuxian empty with time 0.
                                if (OtherKDS && _kdsPlanList.Count > 0)
                                {
                                    var kds = _kdsPlanList[0];
                                    productExt.Chuxian = kds.Id;
                                    productExt.ChuxianFlag = "1";
                                    productExt.ChuxianTime = 5;
                                }
                                else
                                {
                                    productExt.Chuxian = "";
                                    productExt.ChuxianFlag = "0";
                                    productExt.ChuxianTime = 0;
                                }



                                // The KdsChupin fields follow the same rule, so both point to the
                                // same first plan or are both empty.
                                if (OtherKDS && _kdsPlanList.Count > 0)
                                {
                                    var kds = _kdsPlanList[0];
                                    productExt.KdsChupin = kds.Id;
                                    productExt.KdsChupinFlag = "1";
                                    productExt.KdsChupinTime = 5;
                                }
                                else
                                {
                                    productExt.KdsChupin = "";
                                    productExt.KdsChupinFlag = "0";
                                    productExt.KdsChupinTime = 0;
                                }


                                productExt.CurrentFlag = 0;
                                productExt.DiscountFlag = 0;
                                productExt.GiveFlag = 0;
                                productExt.LabelPrintFlag = 1;
                                productExt.MebDiscountFlag = 0;
                                productExt.MinPrice = 0.00M;
                                productExt.Name = detail.Food_name;
                                productExt.Id = string.Format("{0}" ,Math.Abs(detail.App_food_code.GetHashCode()));
                                productExt.No = string.Format("{0}" ,Math.Abs(detail.App_food_code.GetHashCode()));
                                productExt.UnitId = "0";
                                productExt.UnitName = detail.Unit;

                                productExt.PromotionFlag = 0;
                                productExt.ShortName = detail.Food_name;
                                // This fallback sets SuitFlag to 0, so an unmatched dish in this
                                // branch always becomes a 普通 row and never expands into set-meal
                                // children.
                                productExt.SuitFlag = 0;
                                // SpecId uses Sku_id when it is non-empty, and otherwise the
                                // App_food_code hash string that also forms the id.
                                if (detail.Sku_id == null || "".Equals(detail.Sku_id))
                                {
                                    productExt.SpecId = string.Format("{0}" ,Math.Abs(detail.App_food_code.GetHashCode()));
                                }
                                else {
                                    productExt.SpecId = detail.Sku_id;
                                }

                                productExt.SpecName = detail.Spec;
                                productExt.StockFlag = 0;
                                productExt.TapleFlag = 0;
                                productExt.TypeId = "4";
                                productExt.TypeName = "美团外卖菜品";
                                productExt.WeighFlag = 0;
                            }

                        }

                        // Amount is the goods value without boxes. In this branch no promotion
                        // reads it.
                        orderItem.Amount = detail.Price * StringUtils.GetDecimal(detail.Quantity);
                        orderItem.Chuda = productExt.Chuda;
                        orderItem.ChudaFlag = productExt.ChudaFlag;
                        orderItem.ChudaQty = 0.00M;
                        orderItem.Chupin = productExt.Chupin;
                        orderItem.ChupinFlag = productExt.ChupinFlag;
                        orderItem.ChupinQty = 0.00M;

                        orderItem.ChuDaLabel = productExt.ChuDaLabel;
                        orderItem.ChuDaLabelFlag = productExt.ChuDaLabelFlag;
                        orderItem.ChuDaLabelQty = 0.00M;



                        // The KDS defaulting is the same as in the other branch: the first plan is
                        // used whenever KdsFlag is 1, Chuxian is empty and a plan exists.
                        if (productExt.KdsFlag == 1)
                        {
                            if (productExt.Chuxian == null || "".Equals(productExt.Chuxian))
                            {
                                if (_kdsPlanList.Count > 0)
                                {
                                    var kds = _kdsPlanList[0];
                                    orderItem.Chuxian = kds.Id;
                                    orderItem.ChuxianFlag = "1";
                                    orderItem.ChuxianQty = 0.00M;
                                    orderItem.ChuxianTime = 5;
                                }
                                else
                                {
                                    orderItem.Chuxian = productExt.Chuxian;
                                    orderItem.ChuxianFlag = productExt.ChuxianFlag;
                                    orderItem.ChuxianQty = 0.00M;
                                    orderItem.ChuxianTime = productExt.ChuxianTime;
                                }
                            }
                            else
                            {
                                orderItem.Chuxian = productExt.Chuxian;
                                orderItem.ChuxianFlag = productExt.ChuxianFlag;
                                orderItem.ChuxianQty = 0.00M;
                                orderItem.ChuxianTime = productExt.ChuxianTime;
                            }
                        }
                        else
                        {
                            orderItem.Chuxian = productExt.Chuxian;
                            orderItem.ChuxianFlag = productExt.ChuxianFlag;
                            orderItem.ChuxianQty = 0.00M;
                            orderItem.ChuxianTime = productExt.ChuxianTime;
                        }


                        // The KdsChupin fields are again decided by Chuxian being empty, not by
                        // KdsChupin.
                        if (productExt.KdsFlag == 1)
                        {
                            if (productExt.Chuxian == null || "".Equals(productExt.Chuxian))
                            {
                                if (_kdsPlanList.Count > 0)
                                {
                                    var kds = _kdsPlanList[0];
                                    orderItem.KdsChupin = kds.Id;
                                    orderItem.KdsChupinFlag = "1";
                                    orderItem.KdsChupinQty = 0.00M;
                                    orderItem.KdsChupinTime = 5;
                                }
                                else
                                {
                                    orderItem.KdsChupin = productExt.KdsChupin;
                                    orderItem.KdsChupinFlag = productExt.KdsChupinFlag;
                                    orderItem.KdsChupinQty = 0.00M;
                                    orderItem.KdsChupinTime = productExt.KdsChupinTime;
                                }
                            }
                            else
                            {
                                orderItem.KdsChupin = productExt.KdsChupin;
                                orderItem.KdsChupinFlag = productExt.KdsChupinFlag;
                                orderItem.KdsChupinQty = 0.00M;
                                orderItem.KdsChupinTime = productExt.KdsChupinTime;
                            }
                        }
                        else
                        {
                            orderItem.KdsChupin = productExt.KdsChupin;
                            orderItem.KdsChupinFlag = productExt.KdsChupinFlag;
                            orderItem.KdsChupinQty = 0.00M;
                            orderItem.KdsChupinTime = productExt.KdsChupinTime;
                        }


                        orderItem.CreateDate = response.CTime;
                        orderItem.CreateUser = "meituan";
                        orderItem.CurrentFlag = productExt.CurrentFlag;
                        orderItem.Discount = 0.00m;
                        orderItem.DiscountFlag = productExt.DiscountFlag;

                        // DiscountPrice starts equal to the dish price and is later set to the
                        // same value as Price, so no discount is implied in this branch.
                        orderItem.DiscountPrice = detail.Price;
                        //	销售价格	DispatchPrice
                        orderItem.DispatchPrice = detail.Price;
                        orderItem.DisplayName = detail.Food_name;
                        orderItem.Flavor = 1;
                        // Zero times any box count is zero, so both flavor amounts stay 0. The box
                        // charge is carried in the item prices instead.
                        orderItem.FlavorAmount = 0.00m * detail.Box_num;
                        orderItem.FlavorCount = 1;
                        orderItem.FlavorDiscountAmount = 0.00m;
                        orderItem.FlavorReceivableAmount = 0.00m * detail.Box_num;
                        List<FlavorItem> flavorItems2 = new List<FlavorItem>();

                        FlavorItem flavorItem = new FlavorItem();
                        // The 餐盒费 row mirrors the other branch, with the box count in BaseQuantity
                        // and a zero price.
                        flavorItem.BaseQuantity = detail.Box_num;
                        flavorItem.isWaiMaiTicket = true;
                        flavorItem.Code = "";
                        flavorItem.Color = "";
                        flavorItem.CreateDate = response.CTime;
                        flavorItem.CreateUser = "meituan";
                        flavorItem.Description = "餐盒费";
                        flavorItem.DiscountAmount = 0.00m;
                        flavorItem.DiscountPrice = 0.00m;
                        flavorItem.Group = "";
                        flavorItem.Hand = 0;
                        flavorItem.IsRadio = 0;
                        flavorItem.Id = IdWorkerUtils.Instance.NextId();
                        flavorItem.ItemId = orderItem.Id;
                        flavorItem.MakeId = "";
                        //	小料	Remark
                        flavorItem.Name = "餐盒费";
                        flavorItem.OrderId = orderObject.Id;
                        flavorItem.OrderItemQuantity = StringUtils.GetDecimal(detail.Quantity);
                        //小料单价	Price
                        flavorItem.Price = 0.00m;
                        flavorItem.QtyFlag = 1;
                        flavorItem.RefundQuantity = 0.00m;
                        flavorItem.TenantId = Global.Instance.Authc.TenantId;
                        flavorItem.TradeNo = "4" + response.OrderId;
                        flavorItem.Type = 1;

                        flavorItems2.Add(flavorItem);

                        orderItem.Flavors = flavorItems2;

                        orderItem.GiveFlag = productExt.GiveFlag;
                        orderItem.Group = "";
                        orderItem.LabelPrintFlag = productExt.LabelPrintFlag;
                        orderItem.MebDiscountFlag = productExt.MebDiscountFlag;
                        // These bare-price assignments are overwritten further down with the
                        // per-unit box fee added.
                        orderItem.MemberPrice = detail.Price;
                        orderItem.MinPrice = productExt.MinPrice;
                        orderItem.Name = productExt.Name;
                        orderItem.OrderId = orderObject.Id;
                        orderItem.OrderNo = orderNo;
                        orderItem.OtherPrice = detail.Price;
                        orderItem.Price = detail.Price;
                        orderItem.ProductExt = productExt;
                        orderItem.ProductId = productExt.Id;
                        //菜品编码
                        orderItem.ProductNo = productExt.No;
                        orderItem.ProductUnitId = productExt.UnitId;
                        orderItem.ProductUnitName = productExt.UnitName;

                        orderItem.PromotionFlag = productExt.PromotionFlag;

                        //销售数量
                        orderItem.Quantity = StringUtils.GetDecimal(detail.Quantity);


                        orderItem.RefundQuantity = 0.00m;
                        orderItem.Remark = "美团外卖单品";
                        // Matched local products keep their own SuitFlag, so a non-zero value
                        // gives 套餐主, and a value of 1 also expands children below.
                        if (productExt.SuitFlag == 0)
                        {
                            orderItem.RowState = OrderRowState.普通;
                        }
                        else
                        {
                            orderItem.RowState = OrderRowState.套餐主;
                        }
                        orderItem.SaleDate = response.CTime;
                        orderItem.SalePrice = detail.Price;
                        orderItem.ShortName = productExt.ShortName;

                        orderItem.SpecId = productExt.SpecId;
                        orderItem.SpecName = productExt.SpecName;
                        orderItem.StockFlag = productExt.StockFlag;
                        orderItem.TapleFlag = productExt.TapleFlag;
                        orderItem.TenantId = Global.Instance.Authc.TenantId;
                        // TotalAmonut is the goods value plus the whole box fee. A 12 dish at
                        // quantity 3 with one box at 2 gives 38.
                        orderItem.TotalAmonut = detail.Price * StringUtils.GetDecimal(detail.Quantity) + detail.Box_price * detail.Box_num;
                        orderItem.TradeNo = "4" + response.OrderId;
                        orderItem.TypeId = productExt.TypeId;
                        orderItem.TypeName = productExt.TypeName;
                        orderItem.WeighFlag = productExt.WeighFlag;
                        // Food_property is shown in brackets for printing and also selects the
                        // set-meal components below.
                        orderItem.OtherWaimaiPrintMake = detail.Food_property == null ? "" : "[" + detail.Food_property + "]";
                        if (detail.Spec != null && !"".Equals(detail.Spec))
                        {
                            orderItem.OtherWaimaiPrintName = detail.Food_name + "[" + detail.Spec + "]";
                        }
                        else
                        {
                            orderItem.OtherWaimaiPrintName = detail.Food_name;
                        }
                        //销售价格	DispatchPrice
                        orderItem.DispatchPrice = detail.Price + DecimalUtils.ToRound(detail.Box_num * detail.Box_price / StringUtils.GetDecimal(detail.Quantity), 3);
                        //优惠价格	DiscountPrice
                        orderItem.DiscountPrice = detail.Price + DecimalUtils.ToRound(detail.Box_num * detail.Box_price / StringUtils.GetDecimal(detail.Quantity), 3);
                        //会员价格	MemberPrice
                        orderItem.MemberPrice = detail.Price + DecimalUtils.ToRound(detail.Box_num * detail.Box_price / StringUtils.GetDecimal(detail.Quantity), 3);
                        //其他价格	OtherPrice
                        orderItem.OtherPrice = detail.Price + DecimalUtils.ToRound(detail.Box_num * detail.Box_price / StringUtils.GetDecimal(detail.Quantity), 3);
                        //菜品价格	Price
                        orderItem.Price = detail.Price + DecimalUtils.ToRound(detail.Box_num * detail.Box_price / StringUtils.GetDecimal(detail.Quantity), 3);
                        //	SalePrice
                        orderItem.SalePrice = detail.Price + DecimalUtils.ToRound(detail.Box_num * detail.Box_price / StringUtils.GetDecimal(detail.Quantity), 3);



                        // In this branch the parent is added without promotions, and it still
                        // comes before its children in the list.
                        orderItems.Add(orderItem);

                        //如果 此菜品 为套餐 子菜品
                        if (productExt.SuitFlag == 1)
                        {

                            //菜品的所有子菜品
                            var list = new List<SuitExt>();
                            // The component list is read under the shared sync lock, as in the
                            // other branch.
                            lock (Global.Instance.SyncLock)
                            {

                                using (var db = Global.Instance.OpenDataBase)
                                {
                                    // Returns every suit-detail row whose suit belongs to this
                                    // product, ordered by the suit's no.
                                    list = db.Fetch<SuitExt>(@"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],pt.name as typeName,u.name as unitName,d.suitId,d.productId,d.suitProductId,d.specId,d.defaultFlag,d.quantity,d.addPrice,s.name as specName,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel,s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],kds.[chuxian],kds.[chuxianFlag],kds.[chuxianTime],kds.[chupin] as kdsChupin,kds.[chupinFlag] as kdsChupinFlag,kds.[chupinTime] as kdsChupinTime
                                    from pos_product_suitdetail d 
                                    left join pos_product p on d.productId = p.id
                                    left join pos_product_type pt on p.typeId = pt.id
                                    left join pos_product_unit u on p.unitId = u.id
                                    left join pos_product_spec s on d.specId = s.id
                                    left join pos_product_suit t on d.suitId = t.id
                                    left join pos_kit_product k on p.id = k.productId 
                                    left join pos_kds_product kds on p.id = kds.productId
                                    where t.productId = @0 order by t.no asc;", productExt.Id ?? "");


                                }
                            }
                            // Only default components become child rows, each one possibly
                            // replaced by a component named in Food_property.
                            List<SuitExt> defaultComponents = list.FindAll(x => x.DefaultFlag == 1).ToList<SuitExt>();

                            var expandedCount = 0;
                            foreach (var component in defaultComponents)
                            {
                                // A null Food_property on a set meal gives no parts, and the
                                // default component is kept.
                                string[] str = detail.Food_property == null ? new string[0] : detail.Food_property.Split(',');

                                List<SuitExt> listSuit = new List<SuitExt>();

                                // The first comma-separated part whose name match finds a product
                                // in the same suit wins. Parts are not trimmed, and an empty part
                                // matches any named product.
                                foreach (string ss in str)
                                {
                                    using (var db = Global.Instance.OpenDataBase)
                                    {
                                        listSuit = db.Fetch<SuitExt>(@"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],pt.name as typeName,u.name as unitName,d.suitId,d.productId,d.suitProductId,d.specId,d.defaultFlag,d.quantity,d.addPrice,s.name as specName,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel,s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],kds.[chuxian],kds.[chuxianFlag],kds.[chuxianTime],kds.[chupin] as kdsChupin,kds.[chupinFlag] as kdsChupinFlag,kds.[chupinTime] as kdsChupinTime
                                    from pos_product_suitdetail d 
                                    left join pos_product p on d.productId = p.id
                                    left join pos_product_type pt on p.typeId = pt.id
                                    left join pos_product_unit u on p.unitId = u.id
                                    left join pos_product_spec s on d.specId = s.id
                                    left join pos_product_suit t on d.suitId = t.id
                                    left join pos_kit_product k on p.id = k.productId 
                                    left join pos_kds_product kds on p.id = kds.productId
                                    where t.productId = @0 and d.suitId = @1 and p.name like '%' || @2 || '%'  order by t.no asc;", productExt.Id ?? "", component.SuitId ?? "", ss ?? "");
                                    }

                                    // Without a match, listSuit ends as the last empty result, so
                                    // the default component is used.
                                    if (listSuit != null && listSuit.Count > 0)
                                    {
                                        break;
                                    }
                                }




                                string strJSON = null;

                                // A match uses its first row, and otherwise the default component
                                // becomes the child.
                                if (listSuit != null && listSuit.Count > 0)
                                {

                                    strJSON = JsonUtils.Serialize(listSuit[0]);

                                }
                                else
                                {

                                    strJSON = JsonUtils.Serialize(component);

                                }

                                // The JSON round trip carries the SuitExt values into a ProductExt
                                // by their serialized property names.
                                ProductExt ProductExt = JsonUtils.Deserialize<ProductExt>(strJSON);
                                OrderItem childItem = BusinessUtils.Instance.NewOrderItem(orderObject, ProductExt);
                                childItem.RowState = OrderRowState.套餐明;
                                childItem.SuitId = component.SuitId;
                                // SuitId, SuitQuantity and SuitAddPrice always come from the
                                // default component, even when a replacement was chosen.
                                childItem.SuitQuantity = component.Quantity;
                                childItem.SuitAddPrice = component.AddPrice;
                                // SuitAmount is the parent quantity times the add price.
                                childItem.SuitAmount = orderItem.Quantity * component.AddPrice;
                                childItem.Discount = decimal.Zero;
                                // Only the last default component of this dish gets Underline 1.
                                childItem.Underline = (++expandedCount == defaultComponents.Count ? 1 : 0);
                                childItem.Flavor = 0;
                                childItem.ParentId = orderItem.Id;
                                childItem.Group = orderItem.Group;
                                childItem.Scheme = "";
                                // Child quantity is the parent quantity times the suit quantity.
                                childItem.Quantity = orderItem.Quantity * childItem.SuitQuantity;
                                childItem.TradeNo = "4" + response.OrderId;
                                // Children take the next numbers from the shared orderNo, which
                                // shifts later dishes' numbers.
                                orderNo = orderNo + 1;
                                childItem.OrderNo = orderNo;
                                orderItems.Add(childItem);
                            }
                            // Runs after each set-meal dish over every item added so far.
                            PromotionUtils.CalculateSuitShare(orderObject, orderItems);
                        }
                    }

                    orderObject.MacAddress = DeviceUtils.Instance.MacAddress;
                    orderObject.MalingAmount = 0.00m;

                    // Maps gets its own collection holding the items in list order.
                    var listItems2 = new ObservableCollection<OrderItem>();
                    foreach (var orderItem in orderItems)
                    {

                        listItems2.Add(orderItem);
                    }

                    orderObject.Maps = listItems2;
                    // OrderCount counts parent and child rows together.
                    orderObject.OrderCount = orderNo;
                    orderObject.ObjectId = orderObject.Id;

                    // The visible order number is the platform's DaySeq.
                    orderObject.OrderNo =string.Format("{0}",response.DaySeq) ;
                    orderObject.OrderStatus = OrderStatus.已完成;
                    orderObject.OrderType = OrderType.美团外卖;
                    orderObject.PaymentStatus = OrderPaymentStatus.已付款;
                    var pays = new List<PayItem>();
                    PayItem paperItem = new PayItem();
                    // The payment equals the goods value, so 58 original and 5 shipping give 53.
                    // This matches the order amount, and nothing is booked as a deduction.
                    paperItem.Amount = response.OriginalPrice - response.ShippingFee;
                    paperItem.ChangeAmount = 0.00m;
                    paperItem.CreateDate = response.CTime;
                    paperItem.CreateUser = "meituan";
                    paperItem.Memo = "美团外卖转换";
                    paperItem.Name = "美团外卖";
                    paperItem.No = "22";
                    paperItem.PointFlag = 0;
                    paperItem.Order = 1;
                    paperItem.OrderId = orderObject.Id;
                    paperItem.OutTradeNo = "";
                    paperItem.OverAmount = 0.00m;
                    paperItem.PaidAmount = response.OriginalPrice - response.ShippingFee;
                    paperItem.PayNo = "4" + response.OrderId;
                    paperItem.PayTime = response.CTime;
                    // The shift comes from the business plan log that is current at conversion
                    // time.
                    paperItem.ShiftName = Global.Instance.BusinessPlanLog.Name;
                    paperItem.ShiftNo = Global.Instance.BusinessPlanLog.No;
                    paperItem.Status = 1;
                    paperItem.StatusDesc = "已支付";
                    paperItem.TenantId = Global.Instance.Authc.TenantId;
                    paperItem.TradeNo = "4" + response.OrderId;
                    paperItem.TradeVoucherNo = "";
                    paperItem.Id = IdWorkerUtils.Instance.NextId();

                    pays.Add(paperItem);
                    orderObject.Pays = pays;
                    orderObject.People = 1;
                    orderObject.PosNo = Global.Instance.Authc.PosNo;
                    orderObject.PrintStatus = OrderPrintStatus.打印完成;
                    orderObject.PrintTimes = 1;
                    orderObject.SaleDate = response.CTime;
                    orderObject.SalesCode = Global.Instance.Worker.No;
                    orderObject.SalesName = Global.Instance.Worker.Name;
                    orderObject.ShiftName = Global.Instance.BusinessPlanLog.Name;
                    orderObject.ShiftNo = Global.Instance.BusinessPlanLog.No;

                    orderObject.StoreId = Global.Instance.Authc.StoreId;
                    orderObject.StoreName = Global.Instance.Worker.StoreInfo.Name;
                    orderObject.StoreNo = Global.Instance.Authc.StoreNo;
                    orderObject.SyncStatus = 0;
                    orderObject.TableNo = "";
                    orderObject.TableName = "";

                    orderObject.TenantId = Global.Instance.Authc.TenantId;
                    orderObject.TradeNo = "4" + response.OrderId;
                    // The weekday index comes from the local clock at conversion, with Sunday at
                    // 0, matching the array order.
                    var weeks = new String[] { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
                    DateTime today = DateTime.Now;
                    var weekDate = weeks[Convert.ToInt32(today.DayOfWeek.ToString("d"))].ToString();
                    orderObject.Weather = string.Empty;
                    orderObject.Weeker = weekDate;
                    orderObject.WorkerName = Global.Instance.Worker.Name;
                    orderObject.WorkerNo = Global.Instance.Worker.No;
                    return orderObject;

                }

            }
            catch (Exception e)
            {

                // Any failure ends here, such as a failed query, a null App_food_code in a
                // fallback, or a division by a zero quantity or a zero total_wait. The error is
                // logged and reported, and null is returned, so callers must check for null before
                // using the order.
                logger.Error("美团外卖转单异常========>" + e);

                Global.Instance.BugReport(e, "美团外卖转单异常");
                return null;
            }

        }

    }
}
