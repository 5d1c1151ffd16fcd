/*
 * Turns a delivery-platform order response into a finished, paid local OrderObject with dish rows,
 * box entries, promotion records and one payment, or returns null after logging if any step
 * throws. A config flag picks one of two parallel paths. One spreads the gap between original
 * price less delivery fee and the platform income over the dish rows as discount prices and
 * promotion records. The other keeps list prices and pays the full non-delivery total. Both paths
 * split the response groups into dishes and extra items, resolve each dish through the local
 * mapping and product tables (or build a product from the dish's own data), fold the package fee
 * into the last dish row, and expand suit products into child rows. Worker, store, auth and shift
 * fields are read from the shared Global instance.
 */
using NPoco;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;

using POSV.Card;
using POSV.Common;
using POSV.Entity;
using POSV.Printer;
using POSV.ShoppingCart;
using POSV.Utils;

namespace POSV.OtherWaiMai
{
    public partial class OtherWaiMaiApi
    {
        /// <summary>
        /// 饿了么转为本地订单
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        public static OrderObject getOrderLocalEleme(EleMeOrderResponse response)
        {
            // Everything below runs inside this try. A database error, a division by zero in the
            // price split, or a null field in the response is logged and reported by the catch,
            // and the method then returns null. Callers must check for null rather than catch an
            // exception.
            try
            {
                //配置 
                bool CashierOtherWaimai = Global.Instance.GlobalConfigBoolValue("CashierOtherWaimai", false); // 是否计算外卖优惠
                // When on, the product lookup also accepts a match on product name plus joined
                // spec text, not only on the ERP ids stored in the mapping row. It is read once
                // and applies to every dish of this order on both paths.
                bool CashierOtherWaimaiMapping = Global.Instance.GlobalConfigBoolValue("CashierOtherWaimaiMapping", false); // 是否开启菜品匹配配置
                // Defaults to true when unset. It only drives the KDS fields of products built
                // from dish data when no local product matches; matched products keep the KDS
                // values from their own query.
                bool CashierOtherWaimaiDefaultKDS = Global.Instance.GlobalConfigBoolValue("CashierOtherWaimaiDefaultKDS", true); // 是否开启默认档口
                // Only the first plan of this list is ever used below. When the list is empty, no
                // row gets a plan from it, whatever the default-KDS flag says.
                List<KdsPlan> kdsList = Global.KdsPlan._kdsPlanList;
                // True selects the discount-sharing path. False selects the list-price path after
                // the else, which builds the same order structure without promotion records and
                // pays the full non-delivery total.
                if (CashierOtherWaimai)
                {
                    // Amount and PaidAmount are both original price minus delivery fee, e.g. 60 -
                    // 5 = 55, whatever the platform pays out. The single pay record further down
                    // carries Income instead, e.g. 45.
                    OrderObject lastOrder = new OrderObject
                    {
                        Id = IdWorkerUtils.Instance.NextId(), //订单ID
                        AddPoint = 0.00m, //增加积分
                        Amount = response.OriginalPrice - response.DeliverFee,//订单金额: 订单原始价格-配送费
                        CardPayResult = null, //会员卡支付结果
                        ChangeAmount = 0.00m, //找零金额
                        CreateDate = response.CreatedAt, //创建日期
                        CreateUser = "eleme", //创建员
                        DeviceName = DeviceUtils.Instance.ComputerName, //本机名称
                        DiscountAmount = 0.00m, //折扣金额
                        FinishDate = response.CreatedAt, //完成日期
                        PaidAmount = response.OriginalPrice - response.DeliverFee, //实付金额: 订单原始价格-配送费
                        InvoicedAmount = 0.00m, //已开单金额
                        IpAddress = DeviceUtils.Instance.IPAddress, //本机IP
                    };
                    //实际收款
                    decimal income = response.Income;
                    //饿了么的商品优惠
                    decimal eleMeProductDiscount = response.OriginalPrice - response.DeliverFee - income;
                    //已匹配的优惠
                    decimal limitProductDiscount = 0.00m;
                    //饿了么商品
                    decimal eleMeProductPrice = 0.00m;
                    //包装费
                    decimal eleMePackPrice = 0.00m;
                    // The discount computed just above is everything between the non-delivery
                    // total and the platform income: with original 60, delivery 5 and income 45 it
                    // is 10. It is shared out over the dish rows below, and limitProductDiscount
                    // tracks how much has been handed out so the last row can take the rest.
                    List<EleMeDishItem> eleMeProductItems = new List<EleMeDishItem>();
                    List<EleMeDishItem> eleMePackageItems = new List<EleMeDishItem>();
                    // Counts dish rows, not units. The loop below compares its running index to
                    // this count to find the last dish row, which takes the remainder discount and
                    // the package fee.
                    int normalProductQuantity = 0;
                    // Only groups typed "normal" (dishes) and "extra" (box items) are read, by
                    // exact, case-sensitive comparison; any other group type is dropped. Calling
                    // Equals on the literal means a null Type is simply no match.
                    foreach (EleMeGroups group in response.Groups)
                    {
                        if ("normal".Equals(group.Type))
                        {
                            foreach (EleMeDishItem item in group.Items)
                            {
                                // The sum of dish totals is the denominator of the proportional
                                // discount split. If it is zero while there is more than one dish
                                // row, the split divides by zero and the whole conversion returns
                                // null.
                                eleMeProductPrice += item.Total;
                                eleMeProductItems.Add(item);
                                normalProductQuantity++;
                            }
                        }
                        if ("extra".Equals(group.Type))
                        {
                            foreach (EleMeDishItem item in group.Items)
                            {
                                eleMePackPrice += item.Total;
                                // Extra items never become order rows of their own; they become
                                // zero-priced flavor entries on the last dish row.
                                eleMePackageItems.Add(item);
                            }
                        }
                    }
                    //饿了么单品
                    List<OrderItem> mapOrderItems = new List<OrderItem>();
                    // Items gets this list instance before it is filled, so every row added later
                    // is visible through Items. Maps, set at the end, is a separate collection.
                    lastOrder.Items = mapOrderItems;
                    //总数量序号
                    int orderCount = 0;
                    //每个额度序号
                    int orderIndex = 0;
                    //处理菜品行
                    foreach (EleMeDishItem dish in eleMeProductItems)
                    {
                        //订单数量
                        orderCount = orderCount + 1; 
                        // orderIndex counts dish rows only and finds the last one. orderCount also
                        // advances for each suit child row, so OrderNo keeps rising across parents
                        // and children. For example, two suit children under dish 1 take numbers 2
                        // and 3, and dish 2 gets 4.
                        orderIndex = orderIndex + 1;
                        //订单行
                        OrderItem mapItem = new OrderItem();
                        // Each row gets its own generated id, which the box flavors, promotion
                        // record and suit children below point back to.
                        mapItem.Id = IdWorkerUtils.Instance.NextId(); //标识ID
                        ProductExt product = null;
                        //SQLite数据库
                        using (Database db = Global.Instance.OpenDataBase)
                        {
                            //EleMe饿了么菜品规格配置SQL
                            string sqlCode = "select * from pos_mapping_product_eleme where specId = @0 ";
                            // The mapping row is looked up by the dish Id as text, and only the
                            // first row is used. With no mapping row, no product query runs and
                            // the dish falls through to a product built from its own data.
                            List<MappingDishEleMe> codeList = db.Fetch<MappingDishEleMe>(sqlCode, string.Format("{0}", dish.Id));//EleMe饿了么菜品规格配置
                            MappingDishEleMe mappingCode = null;//找到菜品配置行
                            if (codeList != null && codeList.Count > 0)
                            {
                                mappingCode = codeList[0];
                            }
                            //未匹配
                            if (mappingCode is null)
                            {
                                product = null;
                            }
                            else
                            {
                                //根据获取到ERP商品信息进行匹配
                                string[] sx = dish.Name.Split('-');//按饿了么的规则Name为商品名称+规格
                                // sx[0], the dish name up to the first hyphen, and the joined spec
                                // text are used only by the name-based condition when the mapping
                                // flag is on. For example, spec values "Large" and "Hot" give
                                // "Large,Hot"; no specs leave the text empty.
                                string scname = "";//配置的规格名称
                                if (dish.NewSpecs != null && dish.NewSpecs.Count() > 0)
                                {
                                    //多个规格名称用,隔开
                                    foreach (EleMeDishItemSpec spec in dish.NewSpecs)
                                    {
                                        scname = scname + spec.Value + ",";
                                    }
                                }
                                // Drops the trailing comma left by the loop. An empty string has
                                // no comma and is left as it is.
                                if (!"".Equals(scname) && scname.Length > 0)
                                {
                                    //去掉结尾的,
                                    scname = scname.Substring(0, scname.Length - 1);
                                }
                                string sqlCode2 = "";
                                object[] sqlArgs = null;
                                //是否开启菜品匹配
                                if (CashierOtherWaimaiMapping)
                                {
                                    // With the mapping flag on, a product-spec row matches either
                                    // by the ERP product and spec ids from the mapping row or by
                                    // product name and spec name. There is no ORDER BY, so if the
                                    // two conditions hit different rows, which comes first depends
                                    // on the database.
                                    sqlCode2 = @"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],t.name as typeName,u.name as unitName,s.name as specName,s.id as specId ,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag ,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel, s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],d.[chuxian],d.[chuxianFlag],d.[chuxianTime],d.[chupin] as kdsChupin,d.[chupinFlag] as kdsChupinFlag,d.[chupinTime] as kdsChupinTime
                                 from pos_product p
                                left join pos_product_unit u on p.unitId = u.id
                                left join pos_product_type t on p.typeId = t.id
                                left join pos_kit_product k on p.id = k.productId
                                left join pos_kds_product d on p.id = d.productId
                                left join pos_product_spec s on s.productId = p.id where (p.id = @0 and  s.id = @1)  or (p.name = @2 and s.name = @3);";
                                    // The argument order must follow @0 to @3 in the query: ERP
                                    // product id, ERP spec id, dish name before the first hyphen,
                                    // joined spec text.
                                    sqlArgs = new object[] { mappingCode.ErpProductId, mappingCode.ErpSpecId, sx[0], scname };
                                }
                                else
                                {
                                    // Without the flag, only the exact ERP product and spec ids
                                    // from the mapping row can match.
                                    sqlCode2 = @"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],t.name as typeName,u.name as unitName,s.name as specName,s.id as specId ,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag ,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel, s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],d.[chuxian],d.[chuxianFlag],d.[chuxianTime],d.[chupin] as kdsChupin,d.[chupinFlag] as kdsChupinFlag,d.[chupinTime] as kdsChupinTime
                                 from pos_product p
                                left join pos_product_unit u on p.unitId = u.id
                                left join pos_product_type t on p.typeId = t.id
                                left join pos_kit_product k on p.id = k.productId
                                left join pos_kds_product d on p.id = d.productId
                                left join pos_product_spec s on s.productId = p.id where p.id = @0 and  s.id = @1;";
                                    sqlArgs = new object[] { mappingCode.ErpProductId, mappingCode.ErpSpecId };
                                }
                                // The first returned row is taken. No row leaves product null, and
                                // the product is then built from the dish below.
                                List<ProductExt> mappingList = db.Fetch<ProductExt>(sqlCode2, sqlArgs);
                                //匹配得到
                                if (mappingList.Count > 0)
                                {
                                    product = mappingList[0];
                                }
                            }
                            //未匹配
                            if (product == null)
                            {
                                // Built when there was no mapping row or no local product. Chuda,
                                // Chupin and label flags are "0", label printing is 1, KDS fields
                                // follow the default-KDS flag, and names, ids and spec text come
                                // from the dish. SuitFlag is 0, so a built product never expands
                                // into suit rows.
                                product = new ProductExt();
                                product.Chuda = "";
                                product.ChudaFlag = "0";
                                product.Chupin = "";
                                product.ChupinFlag = "0";
                                product.ChuDaLabel = string.Empty;
                                product.ChuDaLabelFlag = "0";
                                product.KdsFlag = 1;
                                //默认档口
                                if (CashierOtherWaimaiDefaultKDS && kdsList.Count > 0)
                                {
                                    KdsPlan kds = kdsList[0];
                                    product.Chuxian = kds.Id;
                                    product.ChuxianFlag = "1";
                                    product.ChuxianTime = 5;
                                }
                                else
                                {
                                    product.Chuxian = "";
                                    product.ChuxianFlag = "0";
                                    product.ChuxianTime = 0;
                                }
                                // The same test as above, repeated for the KdsChupin fields, so
                                // the two pairs always agree on a built product.
                                if (CashierOtherWaimaiDefaultKDS && kdsList.Count > 0)
                                {
                                    KdsPlan kds = kdsList[0];
                                    product.KdsChupin = kds.Id;
                                    product.KdsChupinFlag = "1";
                                    product.KdsChupinTime = 5;
                                }
                                else
                                {
                                    product.KdsChupin = "";
                                    product.KdsChupinFlag = "0";
                                    product.KdsChupinTime = 0;
                                }
                                product.CurrentFlag = 0;
                                product.DiscountFlag = 0;
                                product.GiveFlag = 0;
                                product.LabelPrintFlag = 1;
                                product.MebDiscountFlag = 0;
                                product.MinPrice = 0.00m;
                                // Split returns at least one element, so index 0 exists even when
                                // the name has no hyphen; "Rice-Large" gives "Rice".
                                string[] sx = dish.Name.Split('-');
                                product.Name = sx[0];
                                // Product Id and No come from the absolute value of the dish
                                // SkuId, while SpecId below comes from the dish Id. ShortName
                                // keeps the full dish name.
                                product.Id = string.Format("{0}", Math.Abs(dish.SkuId.GetInt()));
                                product.No = string.Format("{0}", Math.Abs(dish.SkuId.GetInt()));
                                product.UnitId = "0";
                                product.UnitName = "份";
                                product.PromotionFlag = 0;
                                product.ShortName = dish.Name;
                                product.SpecId = string.Format("{0}", Math.Abs(dish.Id.GetInt()));
                                product.SuitFlag = 0;
                                string scname = "";
                                if (dish.NewSpecs != null && dish.NewSpecs.Count() > 0)
                                {
                                    foreach (EleMeDishItemSpec spec in dish.NewSpecs)
                                    {
                                        scname = scname + spec.Value + ",";
                                    }
                                }
                                if (!"".Equals(scname) && scname.Length > 0)
                                {
                                    scname = scname.Substring(0, scname.Length - 1);
                                }
                                product.SpecName = scname;
                                product.StockFlag = 0;
                                product.TapleFlag = 0;
                                // Every built product shares this fixed type id and type name, so
                                // unmatched dishes group under one type.
                                product.TypeId = "5";
                                product.TypeName = "饿了么菜品";
                                product.WeighFlag = 0;
                            }
                        }
                        //最后一行菜品承担剩余优惠并计入餐盒费
                        if (normalProductQuantity == orderIndex)
                        {
                            // The last dish row takes whatever discount is left, spread per unit
                            // and rounded to 2 places, and its discount price also absorbs the
                            // package fee per unit. With discount 10, 4 already handed out, dish
                            // price 15, quantity 2 and package fee 5: (10 - 4) / 2 = 3.00, so
                            // DiscountPrice = 15 + 2.50 - 3.00 = 14.50. A zero quantity divides by
                            // zero, and the method returns null.
                            decimal price = DecimalUtils.ToRound((eleMeProductDiscount - limitProductDiscount) / dish.Quantity.GetDecimal(), 2);
                            mapItem.DiscountPrice = dish.Price + DecimalUtils.ToRound(response.PackageFee / dish.Quantity.GetDecimal(), 2) - price;
                        }
                        else
                        {
                            // Other rows get a share in proportion to their line value: price ×
                            // quantity / product total × discount, then divided by quantity to
                            // give a per-unit amount. With price 20, quantity 1, product total 50
                            // and discount 10: 20 × 1 / 50 × 10 = 4.00, so DiscountPrice = 16.00.
                            decimal price = DecimalUtils.ToRound((dish.Price*dish.Quantity.GetDecimal()/eleMeProductPrice*eleMeProductDiscount)/dish.Quantity.GetDecimal(), 2);
                            // Adds the rounded per-unit share times quantity, here 4.00. The
                            // remainder left for the last row is therefore based on what was
                            // actually handed out after rounding.
                            limitProductDiscount=limitProductDiscount + (price * dish.Quantity.GetDecimal());
                            mapItem.DiscountPrice = dish.Price - price;
                        }
                        // Amount and TotalAmonut keep the undiscounted dish total. The discount
                        // shows only in DiscountPrice and in the promotion record.
                        mapItem.Amount = dish.Total;
                        mapItem.Chuda = product.Chuda;
                        mapItem.ChudaFlag = product.ChudaFlag;
                        mapItem.ChudaQty = 0.00m;
                        mapItem.Chupin = product.Chupin;
                        mapItem.ChupinFlag = product.ChupinFlag;
                        mapItem.ChupinQty = 0.00m;
                        mapItem.ChuDaLabel = product.ChuDaLabel;
                        mapItem.ChuDaLabelFlag = product.ChuDaLabelFlag;
                        mapItem.ChuDaLabelQty = 0.00m;
                        // A row falls back to the first plan when its product has KdsFlag 1, no
                        // Chuxian value and the list is not empty. A product built with the
                        // default-KDS flag off has KdsFlag 1 and a blank Chuxian, so it still
                        // lands on the first plan here whenever the list has one.
                        if (product.KdsFlag == 1 && (product.Chuxian == null || "".Equals(product.Chuxian)) && kdsList.Count > 0)
                        {
                            KdsPlan kds = kdsList[0];
                            mapItem.Chuxian = kds.Id;
                            mapItem.ChuxianFlag = "1";
                            mapItem.ChuxianQty = 0.00m;
                            mapItem.ChuxianTime = 5;
                        }
                        else
                        {
                            mapItem.Chuxian = product.Chuxian;
                            mapItem.ChuxianFlag = product.ChuxianFlag;
                            mapItem.ChuxianQty = 0.00m;
                            mapItem.ChuxianTime = product.ChuxianTime;
                        }
                        // Uses the same Chuxian test rather than a KdsChupin test, so KdsChupin
                        // follows whatever was decided for Chuxian.
                        if (product.KdsFlag == 1 && (product.Chuxian == null || "".Equals(product.Chuxian)) && kdsList.Count > 0)
                        {
                            KdsPlan kds = kdsList[0];
                            mapItem.KdsChupin = kds.Id;
                            mapItem.KdsChupinFlag = "1";
                            mapItem.KdsChupinQty = 0.00m;
                            mapItem.KdsChupinTime = 5;
                        }
                        else
                        {
                            mapItem.KdsChupin = product.KdsChupin;
                            mapItem.KdsChupinFlag = product.KdsChupinFlag;
                            mapItem.KdsChupinQty = 0.00m;
                            mapItem.KdsChupinTime = product.KdsChupinTime;
                        }
                        mapItem.CreateDate = response.CreatedAt;
                        mapItem.CreateUser = "eleme";
                        mapItem.CurrentFlag = product.CurrentFlag;
                        mapItem.Discount = 0.00m;
                        mapItem.DiscountFlag = product.DiscountFlag;
                        // Dispatch, member, other, sale and list prices all start at the dish
                        // price. On the last row with box items, they are all raised by the
                        // package fee share further down.
                        mapItem.DispatchPrice = dish.Price;
                        mapItem.DisplayName = dish.Name;
                        mapItem.GiveFlag = product.GiveFlag;
                        mapItem.Group = "";
                        mapItem.LabelPrintFlag = product.LabelPrintFlag;
                        mapItem.MebDiscountFlag = product.MebDiscountFlag;
                        mapItem.MemberPrice = dish.Price;
                        mapItem.MinPrice = product.MinPrice;
                        mapItem.Name = product.Name;
                        // OrderId ties the row to the order built above. OrderNo is the running
                        // count shared with suit child rows.
                        mapItem.OrderId = lastOrder.Id;
                        mapItem.OrderNo = orderCount;
                        mapItem.OtherPrice = dish.Price;
                        mapItem.Price = dish.Price;
                        mapItem.ProductExt = product;
                        mapItem.ProductId = product.Id;
                        mapItem.ProductNo = product.No;
                        mapItem.ProductUnitId = product.UnitId;
                        mapItem.ProductUnitName = product.UnitName;
                        mapItem.PromotionFlag = product.PromotionFlag;
                        mapItem.Quantity = dish.Quantity;
                        mapItem.RefundQuantity = 0.00m;
                        mapItem.Remark = "饿了么单品";
                        // Only products with a SuitFlag other than 0 become suit mains. Built
                        // products have SuitFlag 0, so only matched local products can.
                        if (product.SuitFlag == 0)
                        {
                            mapItem.RowState = OrderRowState.普通;
                        }
                        else
                        {
                            mapItem.RowState = OrderRowState.套餐主;
                        }
                        mapItem.SaleDate = response.CreatedAt;
                        mapItem.SalePrice = dish.Price;
                        mapItem.ShortName = product.ShortName;
                        mapItem.SpecId = product.SpecId;
                        mapItem.SpecName = product.SpecName;
                        mapItem.StockFlag = product.StockFlag;
                        mapItem.TapleFlag = product.TapleFlag;
                        mapItem.TenantId = Global.Instance.Authc.TenantId;
                        mapItem.TotalAmonut = dish.Total;
                        // The order, rows, flavors, promotions and payment all use the same "5" +
                        // platform order id as TradeNo, which is what links them together.
                        mapItem.TradeNo = "5"+response.OrderId;
                        mapItem.TypeId = product.TypeId;
                        mapItem.TypeName = product.TypeName;
                        mapItem.WeighFlag = product.WeighFlag;
                        mapItem.OtherWaimaiPrintMake = "";
                        mapItem.OtherWaimaiPrintName = dish.Name;
                        //饿了么餐盒费
                        if (normalProductQuantity == orderIndex && eleMePackageItems.Count > 0)
                        {
                            //总价
                            decimal price = 0.00m;
                            //数量
                            int flavors_qty = 0;
                            // Only the last dish row gets box entries: one flavor per extra item,
                            // each tied to this row by ItemId and to the order by OrderId.
                            List<FlavorItem> list = new List<FlavorItem>();
                            foreach (EleMeDishItem packageItem in eleMePackageItems)
                            {
                                FlavorItem flavor = new FlavorItem();
                                flavor.BaseQuantity = packageItem.Quantity;
                                flavor.isWaiMaiTicket = true;
                                flavor.Code = "";
                                flavor.Color = "";
                                flavor.CreateDate = response.CreatedAt;
                                flavor.CreateUser = "eleme";
                                flavor.Description = "餐盒费";
                                flavor.DiscountAmount = 0.00m;
                                flavor.DiscountPrice = 0.00m;
                                flavor.Group = "";
                                flavor.Hand = 0;
                                flavor.IsRadio = 0;
                                flavor.Id = IdWorkerUtils.Instance.NextId();
                                flavor.ItemId = mapItem.Id;
                                flavor.MakeId = "";
                                flavor.Name = "餐盒费";
                                flavor.OrderId = lastOrder.Id;
                                flavor.OrderItemQuantity = dish.Quantity;
                                // The flavor price is zero because the package fee is charged
                                // through the row's own prices below; the flavors only record box
                                // quantities.
                                flavor.Price = 0.00m;
                                flavor.QtyFlag = 1;
                                flavor.RefundQuantity = 0.00m;
                                flavor.TenantId = Global.Instance.Authc.TenantId;
                                flavor.TradeNo ="5"+response.OrderId; 
                                flavor.Type = 1;
                                list.Add(flavor);
                                // Multiplying by 0.00 keeps this total at zero, matching the zero
                                // FlavorAmount set on the row.
                                price = price + (0.00m * packageItem.Quantity);
                                // FlavorCount is the sum of box quantities; two box items of
                                // quantity 1 and 2 give 3.
                                flavors_qty = flavors_qty + packageItem.Quantity;
                            }
                            mapItem.Flavor = 1;
                            mapItem.FlavorAmount = 0.00m;
                            mapItem.FlavorCount = flavors_qty;
                            mapItem.FlavorDiscountAmount = 0.00m;
                            mapItem.FlavorReceivableAmount = 0.00m;
                            mapItem.Flavors = list;
                            // Every price field of the last row gains the package fee per unit,
                            // rounded to 3 places: fee 5 over quantity 2 gives 15 + 2.500 =
                            // 17.500. DiscountPrice was set earlier with the same share rounded to
                            // 2 places, so for fee 1 over quantity 3 the list price gains 0.333
                            // while the discount price gains 0.33.
                            mapItem.DispatchPrice = dish.Price + DecimalUtils.ToRound(response.PackageFee / dish.Quantity.GetDecimal(),3);
                            mapItem.MemberPrice = dish.Price + DecimalUtils.ToRound(response.PackageFee / dish.Quantity.GetDecimal(), 3);
                            mapItem.OtherPrice = dish.Price + DecimalUtils.ToRound(response.PackageFee / dish.Quantity.GetDecimal(), 3);
                            mapItem.Price = dish.Price + DecimalUtils.ToRound(response.PackageFee / dish.Quantity.GetDecimal(), 3);
                            mapItem.SalePrice = dish.Price + DecimalUtils.ToRound(response.PackageFee / dish.Quantity.GetDecimal(), 3);
                        }
                        else
                        {
                            // Non-last rows, and the last row when there are no extra items, get
                            // an empty flavor list rather than null.
                            mapItem.Flavor = 0;
                            mapItem.FlavorAmount = 0.00m;
                            mapItem.FlavorCount = 0;
                            mapItem.FlavorDiscountAmount = 0.00m;
                            mapItem.FlavorReceivableAmount = 0.00m;
                            List<FlavorItem> list = new List<FlavorItem>();
                            mapItem.Flavors = list;
                        }
                        //订单优惠列表(饿了么折扣)
                        List<PromotionItem> promotionItems = new List<PromotionItem>();
                        // Each dish row gets exactly one promotion record of type 外卖扣费. Its Amount
                        // is the undiscounted row total.
                        PromotionItem promotionItem = new PromotionItem();
                        promotionItem.Amount = mapItem.Amount;
                        //最后一行承担剩余优惠，保证总价格正确
                        if (normalProductQuantity == orderIndex)
                        {
                            //金额不为0时计算折扣率
                            if(mapItem.Amount != 0)
                            {
                                // The last row's promotion takes the exact remaining discount, so
                                // the promotion amounts over all dish rows add up to the whole
                                // discount. Continuing the example: 10 - 4 = 6.00, and the rate is
                                // 6.00 / 30 = 0.20.
                                promotionItem.DiscountAmount = DecimalUtils.ToRound(eleMeProductDiscount - limitProductDiscount, 2);
                                promotionItem.DiscountRate = DecimalUtils.ToRound(promotionItem.DiscountAmount / promotionItem.Amount, 2);
                            }
                            else
                            {
                                promotionItem.DiscountAmount = 0.00m;
                                promotionItem.DiscountRate = 0.00m;
                            }
                        }
                        else
                        {
                            // The zero check keeps the rate from dividing by a zero row total;
                            // such a row records a zero amount and rate.
                            if (mapItem.Amount != 0)
                            {
                                // Price still equals the dish price on non-last rows, so this is
                                // the rounded share times quantity: (20 - 16) × 1 = 4.00, with
                                // rate 4.00 / 20 = 0.20.
                                promotionItem.DiscountAmount = DecimalUtils.ToRound((mapItem.Price - mapItem.DiscountPrice) * dish.Quantity.GetDecimal(), 2);
                                promotionItem.DiscountRate = DecimalUtils.ToRound(promotionItem.DiscountAmount / promotionItem.Amount, 2);
                            }
                            else
                            {
                                promotionItem.DiscountAmount = 0.00m;
                                promotionItem.DiscountRate = 0.00m;
                            }
                        }
                        promotionItem.Enabled = true;
                        promotionItem.FinishDate = response.CreatedAt;
                        promotionItem.Id = IdWorkerUtils.Instance.NextId();
                        promotionItem.ItemId = mapItem.Id;
                        promotionItem.OrderId = lastOrder.Id;
                        promotionItem.PlanName = "外卖扣费";
                        promotionItem.PromotionType = PromotionType.外卖扣费;
                        promotionItem.ReceivableAmount = mapItem.ReceivableAmount;
                        promotionItem.RelationId = "";
                        promotionItem.TenantId = Global.Instance.Authc.TenantId;
                        promotionItem.TradeNo = "5"+response.OrderId;
                        promotionItem.CreateDate = response.CreatedAt;
                        promotionItem.CreateUser = "eleme";
                        promotionItems.Add(promotionItem);
                        mapItem.Promotions = promotionItems;

                        // The parent row is added before its suit children, so children always
                        // follow their parent in the list and in OrderNo.
                        mapOrderItems.Add(mapItem);
                        //套餐
                        if (product.SuitFlag == 1)
                        {
                            List<SuitExt> suits = new List<SuitExt>();
                            object locker = Global.Instance.SyncLock;
                            // The suit detail query runs under the shared Global lock, on its own
                            // connection.
                            lock (locker)
                            {
                                using (Database db = Global.Instance.OpenDataBase)
                                {
                                    // Loads every detail of the suit owned by this product in suit
                                    // order, joined to product, spec, kitchen and KDS data.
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
                            // Only details flagged as defaults become child rows. Each one may be
                            // swapped for an attribute match below.
                            List<SuitExt> suitList = suits.FindAll(x => x.DefaultFlag == 1).ToList();
                            int underlineNo = 0;
                            foreach (SuitExt temp in suitList)
                            {
                                // For each default detail, the dish attributes are tried in order.
                                // The first attribute whose value appears in a product name within
                                // the same suit group supplies the child product. A null attribute
                                // list throws, and the method returns null.
                                List<EleMeDishItemAttribute> eleMeDishItemAttributeList = dish.Attributes;
                                List<SuitExt> suitExts = new List<SuitExt>();
                                foreach(EleMeDishItemAttribute eleMeDishItemAttribute in eleMeDishItemAttributeList)
                                {
                                    using (Database db = Global.Instance.OpenDataBase)
                                    {
                                        // Each attempt replaces the previous result. After the
                                        // loop, suitExts holds either the first hit or the result
                                        // of the last attempt; with no attributes, it stays the
                                        // empty list made above.
                                        suitExts = db.Fetch<SuitExt>(@"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],pt.name as typeName,u.name as unitName,d.suitId,d.productId,d.suitProductId,d.specId,d.defaultFlag,d.quantity,d.addPrice,s.name as specName,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel,s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],kds.[chuxian],kds.[chuxianFlag],kds.[chuxianTime],kds.[chupin] as kdsChupin,kds.[chupinFlag] as kdsChupinFlag,kds.[chupinTime] as kdsChupinTime
                                    from pos_product_suitdetail d 
                                    left join pos_product p on d.productId = p.id
                                    left join pos_product_type pt on p.typeId = pt.id
                                    left join pos_product_unit u on p.unitId = u.id
                                    left join pos_product_spec s on d.specId = s.id
                                    left join pos_product_suit t on d.suitId = t.id
                                    left join pos_kit_product k on p.id = k.productId 
                                    left join pos_kds_product kds on p.id = kds.productId
                                    where t.productId = @0 and d.suitId = @1 and p.name like @2  order by t.no asc;", product.Id, temp.SuitId, "%" + eleMeDishItemAttribute.Value + "%");

                                    }
                                    if(suitExts!=null && suitExts.Count > 0)
                                    {
                                        break;
                                    }
                                }
                                string temp_json = "";
                                // Falls back to the default detail itself when no attribute
                                // matched.
                                if (suitExts != null && suitExts.Count > 0)
                                {
                                    temp_json = JsonUtils.Serialize(suitExts[0]);
                                }
                                else
                                {
                                    temp_json = JsonUtils.Serialize(temp);
                                }
                                // Serializing and deserializing converts the chosen SuitExt into a
                                // ProductExt, which is what NewOrderItem takes.
                                ProductExt product_ext = JsonUtils.Deserialize<ProductExt>(temp_json);
                                OrderItem item = BusinessUtils.Instance.NewOrderItem(lastOrder, product_ext);
                                item.RowState = OrderRowState.套餐明;
                                item.SuitId = temp.SuitId;
                                item.SuitQuantity = temp.Quantity;
                                item.SuitAddPrice = temp.AddPrice;
                                // SuitAmount is the parent quantity times the detail's add price,
                                // e.g. 2 × 3.00 = 6.00.
                                item.SuitAmount = mapItem.Quantity * temp.AddPrice;
                                item.Discount = decimal.Zero;
                                // The pre-increment numbers the children from 1, so only the last
                                // default detail, e.g. the third of three, gets Underline 1.
                                item.Underline = ++underlineNo == suitList.Count ? 1 : 0;
                                item.Flavor = 0;
                                item.ParentId = mapItem.Id;
                                item.Group = mapItem.Group;
                                item.Scheme = "";
                                // Child quantity scales with the parent; parent quantity 2 and
                                // suit quantity 1 give 2.
                                item.Quantity = mapItem.Quantity * item.SuitQuantity;
                                item.TradeNo = "5" + response.OrderId;
                                // Children take the next OrderNo values after their parent,
                                // continuing the shared counter.
                                orderCount = orderCount + 1;
                                item.OrderNo = orderCount;
                                mapOrderItems.Add(item);
                            }
                            // Runs once per suit parent, over the whole row list built so far,
                            // after that parent's children are added.
                            PromotionUtils.CalculateSuitShare(lastOrder, mapOrderItems);
                        }
                    }
                    //计算订单剩余数据
                    lastOrder.MacAddress = DeviceUtils.Instance.MacAddress;//本机Mac
                    lastOrder.MalingAmount = 0.00m;//抹零金额
                    // Maps receives the final rows in list order, parents followed by their suit
                    // children.
                    ObservableCollection<OrderItem> items = new ObservableCollection<OrderItem>();
                    foreach (OrderItem item in mapOrderItems)
                    {
                        items.Add(item);
                    }
                    lastOrder.Maps = items;
                    // The count of all rows, dish rows plus suit children.
                    lastOrder.OrderCount = orderCount;//订单总数量
                    lastOrder.ObjectId = lastOrder.Id;//对象ID
                    // The order number is the platform's daily sequence number, not a local
                    // counter.
                    lastOrder.OrderNo = string.Format("{0}", response.DaySn);//订单单号
                    // The order is created already finished, paid and printed once, so it enters
                    // local records without going through checkout.
                    lastOrder.OrderStatus = OrderStatus.已完成; //订单状态
                    lastOrder.OrderType = OrderType.饿了么; //订单类型
                    lastOrder.PaymentStatus = OrderPaymentStatus.已付款; //付款状态
                    List<PayItem> pays = new List<PayItem>();
                    PayItem payItem = new PayItem();
                    // The payment carries the platform income, e.g. 45, while the order Amount and
                    // PaidAmount are the non-delivery total, e.g. 55. The gap equals the discount
                    // spread over the rows.
                    payItem.Amount = response.Income;//付款方式金额
                    payItem.ChangeAmount = 0.00m;//找零金额
                    payItem.CreateDate = response.CreatedAt;//收款日期
                    payItem.CreateUser = "eleme";//建单人
                    payItem.Memo = "饿了么外卖转换";//备注
                    payItem.Name = "饿了么";//付款方式名称
                    // A fixed payment method code and name, shared by both paths for these orders.
                    payItem.No = "23";//付款方式编号
                    payItem.PointFlag = 0;//积分可支付标识
                    payItem.Order = 1;//付款顺序
                    payItem.OrderId = lastOrder.Id;//订单ID
                    payItem.OutTradeNo = "";//第三方编号
                    payItem.OverAmount = 0.00m;//溢收金额
                    payItem.PaidAmount = response.Income;//实收金额
                    payItem.PayNo = "5"+response.OrderId;//支付方式编号
                    payItem.PayTime = response.CreatedAt;//收款时间
                    // Shift data comes from the current business plan log at conversion time, not
                    // from the order's creation time.
                    payItem.ShiftName = Global.Instance.BusinessPlanLog.Name;//换班名称
                    payItem.ShiftNo = Global.Instance.BusinessPlanLog.No;//换班编号
                    payItem.Status = 1;//状态
                    payItem.StatusDesc = "已支付";
                    payItem.TenantId = Global.Instance.Authc.TenantId;
                    payItem.TradeNo = "5"+response.OrderId;//交易编号
                    payItem.TradeVoucherNo = "";//交易凭证编号
                    payItem.Id = IdWorkerUtils.Instance.NextId();//凭证ID
                    pays.Add(payItem);
                    lastOrder.Pays = pays;
                    lastOrder.People = 1;//交易人数
                    lastOrder.PosNo = Global.Instance.Authc.PosNo;//收银机编号
                    lastOrder.PrintStatus = OrderPrintStatus.打印完成;
                    lastOrder.PrintTimes = 1;
                    lastOrder.SaleDate = response.CreatedAt;//收银日期
                    lastOrder.SalesCode = Global.Instance.Worker.No;//收银员编号
                    lastOrder.SalesName = Global.Instance.Worker.Name;//收银员名称
                    lastOrder.ShiftName = Global.Instance.BusinessPlanLog.Name;//换班名称
                    lastOrder.ShiftNo = Global.Instance.BusinessPlanLog.No;//换班编号
                    lastOrder.StoreId = Global.Instance.Authc.StoreId;//门店ID
                    lastOrder.StoreName = Global.Instance.Worker.StoreInfo.Name;//门店名称
                    lastOrder.StoreNo = Global.Instance.Authc.StoreNo;//门店编号
                    // Marks the order as not yet synchronised.
                    lastOrder.SyncStatus = 0; //是否同步（0：未同步，1：已同步）
                    lastOrder.TableNo = "";
                    lastOrder.TableName = "";//台号名称
                    lastOrder.TenantId = Global.Instance.Authc.TenantId;//租户ID
                    lastOrder.TradeNo = "5"+response.OrderId;//交易编号
                    //日期
                    string[] C_WEEKS = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
                    // The weekday comes from the local clock at conversion, not from the order's
                    // CreatedAt. DayOfWeek formatted with "d" gives its number, Sunday 0 to
                    // Saturday 6, which indexes the array.
                    DateTime date = DateTime.Now;
                    string weekof = C_WEEKS[Convert.ToInt32(date.DayOfWeek.ToString("d"))].ToString();
                    lastOrder.Weather = string.Empty;//天气
                    lastOrder.Weeker = weekof;//周几
                    lastOrder.WorkerName = Global.Instance.Worker.Name;//操作员名称
                    lastOrder.WorkerNo = Global.Instance.Worker.No;//操作员编号
                    // The order is only built and returned; this method writes nothing to the
                    // database.
                    return lastOrder;
                }
                else
                {
                    //不计算优惠，按原价转换
                    OrderObject order = new OrderObject
                    {
                        Id = IdWorkerUtils.Instance.NextId(), //订单ID
                        AddPoint = 0.00m, //增加积分
                        Amount = response.OriginalPrice - response.DeliverFee, //订单金额: 订单原始价格-配送费
                        CardPayResult = null, //会员卡支付结果
                        ChangeAmount = 0.00m, //找零金额
                        CreateDate = response.CreatedAt, //创建日期
                        CreateUser = "eleme", //创建员
                        DeviceName = DeviceUtils.Instance.ComputerName, //本机名称
                        DiscountAmount = 0.00m, //折扣金额
                        FinishDate = response.CreatedAt, //完成日期
                        PaidAmount = response.OriginalPrice - response.DeliverFee, //实付金额
                        InvoicedAmount = 0.00m, //已开单金额
                        IpAddress = DeviceUtils.Instance.IPAddress, //本机IP
                    };
                    //饿了么菜品及餐盒
                    List<EleMeDishItem> dishItems = new List<EleMeDishItem>();
                    // The same group split as the discount path, without the price sums that only
                    // the discount share needs.
                    List<EleMeDishItem> boxItems = new List<EleMeDishItem>();
                    // dishTotal counts dish rows, so the last one can be found to take the box
                    // items.
                    int dishTotal = 0;
                    foreach (EleMeGroups eleMeGroup in response.Groups)
                    {
                        if ("normal".Equals(eleMeGroup.Type))
                        {
                            foreach (EleMeDishItem normalItem in eleMeGroup.Items)
                            {
                                dishItems.Add(normalItem);
                                dishTotal++;
                            }
                        }
                        if ("extra".Equals(eleMeGroup.Type))
                        {
                            foreach (EleMeDishItem extraItem in eleMeGroup.Items)
                            {
                                boxItems.Add(extraItem);
                            }
                        }
                    }
                    List<OrderItem> orderItems = new List<OrderItem>();
                    order.Items = orderItems;
                    //行序号
                    int rowNo = 0;
                    //菜品序号
                    int dishNo = 0;
                    // rowNo counts every row, including suit children, for OrderNo; dishNo counts
                    // dish rows only and marks the last one.
                    foreach (EleMeDishItem eleDish in dishItems)
                    {
                        rowNo++;
                        dishNo++;
                        OrderItem row = new OrderItem();
                        row.Id = IdWorkerUtils.Instance.NextId();
                        ProductExt matched = null;
                        using (Database db = Global.Instance.OpenDataBase)
                        {
                            // The same mapping lookup as the discount path: dish Id as text, first
                            // row only, and no product query without a mapping row.
                            List<MappingDishEleMe> mappings = db.Fetch<MappingDishEleMe>("select * from pos_mapping_product_eleme where specId = @0 ", string.Format("{0}", eleDish.Id));
                            MappingDishEleMe mapping = null;
                            if (mappings != null && mappings.Count > 0)
                            {
                                mapping = mappings[0];
                            }
                            if (mapping is null)
                            {
                                matched = null;
                            }
                            else
                            {
                                // nameParts[0] and specNames feed only the name-based condition
                                // used when the mapping flag is on.
                                string[] nameParts = eleDish.Name.Split('-');
                                string specNames = "";
                                if (eleDish.NewSpecs != null && eleDish.NewSpecs.Count() > 0)
                                {
                                    foreach (EleMeDishItemSpec newSpec in eleDish.NewSpecs)
                                    {
                                        specNames = specNames + newSpec.Value + ",";
                                    }
                                }
                                if (!"".Equals(specNames) && specNames.Length > 0)
                                {
                                    specNames = specNames.Substring(0, specNames.Length - 1);
                                }
                                string productSql = "";
                                object[] productArgs = null;
                                // The same two product queries as the discount path, chosen by the
                                // mapping flag.
                                if (CashierOtherWaimaiMapping)
                                {
                                    productSql = @"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],t.name as typeName,u.name as unitName,s.name as specName,s.id as specId ,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag ,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel, s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],d.[chuxian],d.[chuxianFlag],d.[chuxianTime],d.[chupin] as kdsChupin,d.[chupinFlag] as kdsChupinFlag,d.[chupinTime] as kdsChupinTime
                                 from pos_product p
                                left join pos_product_unit u on p.unitId = u.id
                                left join pos_product_type t on p.typeId = t.id
                                left join pos_kit_product k on p.id = k.productId
                                left join pos_kds_product d on p.id = d.productId
                                left join pos_product_spec s on s.productId = p.id where (p.id = @0 and  s.id = @1)  or (p.name = @2 and s.name = @3);";
                                    productArgs = new object[] { mapping.ErpProductId, mapping.ErpSpecId, nameParts[0], specNames };
                                }
                                else
                                {
                                    productSql = @"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],t.name as typeName,u.name as unitName,s.name as specName,s.id as specId ,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag ,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel, s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],d.[chuxian],d.[chuxianFlag],d.[chuxianTime],d.[chupin] as kdsChupin,d.[chupinFlag] as kdsChupinFlag,d.[chupinTime] as kdsChupinTime
                                 from pos_product p
                                left join pos_product_unit u on p.unitId = u.id
                                left join pos_product_type t on p.typeId = t.id
                                left join pos_kit_product k on p.id = k.productId
                                left join pos_kds_product d on p.id = d.productId
                                left join pos_product_spec s on s.productId = p.id where p.id = @0 and  s.id = @1;";
                                    productArgs = new object[] { mapping.ErpProductId, mapping.ErpSpecId };
                                }
                                // The first returned row wins; none leaves matched null for the
                                // built product below.
                                List<ProductExt> products = db.Fetch<ProductExt>(productSql, productArgs);
                                if (products.Count > 0)
                                {
                                    matched = products[0];
                                }
                            }
                            //未匹配时生成临时商品
                            if (matched == null)
                            {
                                // Built like the product in the discount path, except that Id and
                                // No come from the dish Id and SpecId from the SkuId. The same
                                // unmatched dish therefore gets different product ids depending on
                                // the discount flag.
                                matched = new ProductExt();
                                matched.Chuda = "";
                                matched.ChudaFlag = "0";
                                matched.Chupin = "";
                                matched.ChupinFlag = "0";
                                matched.ChuDaLabel = string.Empty;
                                matched.ChuDaLabelFlag = "0";
                                matched.KdsFlag = 1;
                                // One test sets both the Chuxian and the KdsChupin pair, the same
                                // outcome as the two identical tests on the discount path.
                                bool useDefaultKds = CashierOtherWaimaiDefaultKDS && kdsList.Count > 0;
                                if (useDefaultKds)
                                {
                                    matched.Chuxian = kdsList[0].Id;
                                    matched.ChuxianFlag = "1";
                                    matched.ChuxianTime = 5;
                                    matched.KdsChupin = kdsList[0].Id;
                                    matched.KdsChupinFlag = "1";
                                    matched.KdsChupinTime = 5;
                                }
                                else
                                {
                                    matched.Chuxian = "";
                                    matched.ChuxianFlag = "0";
                                    matched.ChuxianTime = 0;
                                    matched.KdsChupin = "";
                                    matched.KdsChupinFlag = "0";
                                    matched.KdsChupinTime = 0;
                                }
                                matched.CurrentFlag = 0;
                                matched.DiscountFlag = 0;
                                matched.GiveFlag = 0;
                                matched.LabelPrintFlag = 1;
                                matched.MebDiscountFlag = 0;
                                matched.MinPrice = 0.00m;
                                matched.Name = eleDish.Name.Split('-')[0];
                                matched.Id = string.Format("{0}", Math.Abs(eleDish.Id.GetInt()));
                                matched.No = string.Format("{0}", Math.Abs(eleDish.Id.GetInt()));
                                matched.UnitId = "0";
                                matched.UnitName = "份";
                                matched.PromotionFlag = 0;
                                matched.ShortName = eleDish.Name;
                                matched.SuitFlag = 0;
                                matched.SpecId = string.Format("{0}", Math.Abs(eleDish.SkuId.GetInt()));
                                string joinedSpecs = "";
                                if (eleDish.NewSpecs != null && eleDish.NewSpecs.Count() > 0)
                                {
                                    foreach (EleMeDishItemSpec newSpec in eleDish.NewSpecs)
                                    {
                                        joinedSpecs = joinedSpecs + newSpec.Value + ",";
                                    }
                                }
                                if (!"".Equals(joinedSpecs) && joinedSpecs.Length > 0)
                                {
                                    joinedSpecs = joinedSpecs.Substring(0, joinedSpecs.Length - 1);
                                }
                                matched.SpecName = joinedSpecs;
                                matched.StockFlag = 0;
                                matched.TapleFlag = 0;
                                matched.TypeId = "5";
                                matched.TypeName = "饿了么菜品";
                                matched.WeighFlag = 0;
                            }
                        }
                        row.Amount = eleDish.Total;
                        row.Chuda = matched.Chuda;
                        row.ChudaFlag = matched.ChudaFlag;
                        row.ChudaQty = 0.00m;
                        row.Chupin = matched.Chupin;
                        row.ChupinFlag = matched.ChupinFlag;
                        row.ChupinQty = 0.00m;
                        row.ChuDaLabel = matched.ChuDaLabel;
                        row.ChuDaLabelFlag = matched.ChuDaLabelFlag;
                        row.ChuDaLabelQty = 0.00m;
                        //未设置出线档口时使用第一个档口
                        bool fallbackKds = matched.KdsFlag == 1 && (matched.Chuxian == null || "".Equals(matched.Chuxian)) && kdsList.Count > 0;
                        if (fallbackKds)
                        {
                            row.Chuxian = kdsList[0].Id;
                            row.ChuxianFlag = "1";
                            row.ChuxianQty = 0.00m;
                            row.ChuxianTime = 5;
                            row.KdsChupin = kdsList[0].Id;
                            row.KdsChupinFlag = "1";
                            row.KdsChupinQty = 0.00m;
                            row.KdsChupinTime = 5;
                        }
                        else
                        {
                            row.Chuxian = matched.Chuxian;
                            row.ChuxianFlag = matched.ChuxianFlag;
                            row.ChuxianQty = 0.00m;
                            row.ChuxianTime = matched.ChuxianTime;
                            row.KdsChupin = matched.KdsChupin;
                            row.KdsChupinFlag = matched.KdsChupinFlag;
                            row.KdsChupinQty = 0.00m;
                            row.KdsChupinTime = matched.KdsChupinTime;
                        }
                        row.CreateDate = response.CreatedAt;
                        row.CreateUser = "eleme";
                        row.CurrentFlag = matched.CurrentFlag;
                        row.Discount = 0.00m;
                        row.DiscountFlag = matched.DiscountFlag;
                        // DiscountPrice equals the dish price, so these rows carry no discount,
                        // and no promotion records are made on this path.
                        row.DiscountPrice = eleDish.Price;
                        row.DispatchPrice = eleDish.Price;
                        row.DisplayName = eleDish.Name;
                        row.GiveFlag = matched.GiveFlag;
                        row.Group = "";
                        row.LabelPrintFlag = matched.LabelPrintFlag;
                        row.MebDiscountFlag = matched.MebDiscountFlag;
                        row.MemberPrice = eleDish.Price;
                        row.MinPrice = matched.MinPrice;
                        row.Name = matched.Name;
                        row.OrderId = order.Id;
                        row.OrderNo = rowNo;
                        row.OtherPrice = eleDish.Price;
                        row.Price = eleDish.Price;
                        row.ProductExt = matched;
                        row.ProductId = matched.Id;
                        row.ProductNo = matched.No;
                        row.ProductUnitId = matched.UnitId;
                        row.ProductUnitName = matched.UnitName;
                        row.PromotionFlag = matched.PromotionFlag;
                        row.Quantity = eleDish.Quantity;
                        row.RefundQuantity = 0.00m;
                        row.Remark = "饿了么单品";
                        // Only matched local products can have a SuitFlag other than 0; built ones
                        // are always plain rows.
                        row.RowState = matched.SuitFlag == 0 ? OrderRowState.普通 : OrderRowState.套餐主;
                        row.SaleDate = response.CreatedAt;
                        row.SalePrice = eleDish.Price;
                        row.ShortName = matched.ShortName;
                        row.SpecId = matched.SpecId;
                        row.SpecName = matched.SpecName;
                        row.StockFlag = matched.StockFlag;
                        row.TapleFlag = matched.TapleFlag;
                        row.TenantId = Global.Instance.Authc.TenantId;
                        row.TotalAmonut = eleDish.Total;
                        row.TradeNo = "5" + response.OrderId;
                        row.TypeId = matched.TypeId;
                        row.TypeName = matched.TypeName;
                        row.WeighFlag = matched.WeighFlag;
                        row.OtherWaimaiPrintMake = "";
                        row.OtherWaimaiPrintName = eleDish.Name;
                        //餐盒费挂在最后一行菜品上
                        if (dishTotal == dishNo && boxItems.Count > 0)
                        {
                            // Box items go to the last dish row as zero-priced flavors, just as on
                            // the discount path.
                            decimal boxAmount = 0.00m;
                            int boxCount = 0;
                            List<FlavorItem> boxFlavors = new List<FlavorItem>();
                            foreach (EleMeDishItem box in boxItems)
                            {
                                FlavorItem boxFlavor = new FlavorItem();
                                boxFlavor.BaseQuantity = box.Quantity;
                                boxFlavor.isWaiMaiTicket = true;
                                boxFlavor.Code = "";
                                boxFlavor.Color = "";
                                boxFlavor.CreateDate = response.CreatedAt;
                                boxFlavor.CreateUser = "eleme";
                                boxFlavor.Description = "餐盒费";
                                boxFlavor.DiscountAmount = 0.00m;
                                boxFlavor.DiscountPrice = 0.00m;
                                boxFlavor.Group = "";
                                boxFlavor.Hand = 0;
                                boxFlavor.IsRadio = 0;
                                boxFlavor.Id = IdWorkerUtils.Instance.NextId();
                                boxFlavor.ItemId = row.Id;
                                boxFlavor.MakeId = "";
                                boxFlavor.Name = "餐盒费";
                                boxFlavor.OrderId = order.Id;
                                boxFlavor.OrderItemQuantity = eleDish.Quantity;
                                boxFlavor.Price = 0.00m;
                                boxFlavor.QtyFlag = 1;
                                boxFlavor.RefundQuantity = 0.00m;
                                boxFlavor.TenantId = Global.Instance.Authc.TenantId;
                                boxFlavor.TradeNo = "5" + response.OrderId;
                                boxFlavor.Type = 1;
                                boxFlavors.Add(boxFlavor);
                                // Multiplying by 0.00 keeps this total at zero, matching the zero
                                // FlavorAmount below.
                                boxAmount += 0.00m * box.Quantity;
                                boxCount += box.Quantity;
                            }
                            row.Flavor = 1;
                            row.FlavorAmount = 0.00m;
                            row.FlavorCount = boxCount;
                            row.FlavorDiscountAmount = 0.00m;
                            row.FlavorReceivableAmount = 0.00m;
                            row.Flavors = boxFlavors;
                            // All six price fields, including DiscountPrice, get the package share
                            // rounded to 3 places: 15 + 5 / 2 = 17.500. The last row therefore
                            // also shows no discount.
                            decimal priceWithBox = eleDish.Price + DecimalUtils.ToRound(response.PackageFee / eleDish.Quantity.GetDecimal(), 3);
                            row.DispatchPrice = priceWithBox;
                            row.DiscountPrice = priceWithBox;
                            row.MemberPrice = priceWithBox;
                            row.OtherPrice = priceWithBox;
                            row.Price = priceWithBox;
                            row.SalePrice = priceWithBox;
                        }
                        else
                        {
                            // Rows without box items get an empty flavor list rather than null.
                            row.Flavor = 0;
                            row.FlavorAmount = 0.00m;
                            row.FlavorCount = 0;
                            row.FlavorDiscountAmount = 0.00m;
                            row.FlavorReceivableAmount = 0.00m;
                            row.Flavors = new List<FlavorItem>();
                        }
                        // Added before its suit children, so children follow their parent.
                        orderItems.Add(row);
                        //套餐
                        if (matched.SuitFlag == 1)
                        {
                            List<SuitExt> suitDetails = new List<SuitExt>();
                            // The suit detail query runs under the shared Global lock, as on the
                            // discount path.
                            lock (Global.Instance.SyncLock)
                            {
                                using (Database db = Global.Instance.OpenDataBase)
                                {
                                    suitDetails = db.Fetch<SuitExt>(@"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],pt.name as typeName,u.name as unitName,d.suitId,d.productId,d.suitProductId,d.specId,d.defaultFlag,d.quantity,d.addPrice,s.name as specName,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel,s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],kds.[chuxian],kds.[chuxianFlag],kds.[chuxianTime],kds.[chupin] as kdsChupin,kds.[chupinFlag] as kdsChupinFlag,kds.[chupinTime] as kdsChupinTime
                                    from pos_product_suitdetail d 
                                    left join pos_product p on d.productId = p.id
                                    left join pos_product_type pt on p.typeId = pt.id
                                    left join pos_product_unit u on p.unitId = u.id
                                    left join pos_product_spec s on d.specId = s.id
                                    left join pos_product_suit t on d.suitId = t.id
                                    left join pos_kit_product k on p.id = k.productId 
                                    left join pos_kds_product kds on p.id = kds.productId
                                    where t.productId = @0 order by t.no asc;", matched.Id);
                                }
                            }
                            // Only default details become child rows.
                            List<SuitExt> defaultDetails = suitDetails.FindAll(x => x.DefaultFlag == 1).ToList();
                            int detailNo = 0;
                            foreach (SuitExt detail in defaultDetails)
                            {
                                List<SuitExt> byAttribute = new List<SuitExt>();
                                // Attributes are tried in order, and the first with a name hit in
                                // the same suit group wins. A null attribute list throws, and the
                                // method returns null.
                                foreach (EleMeDishItemAttribute attribute in eleDish.Attributes)
                                {
                                    using (Database db = Global.Instance.OpenDataBase)
                                    {
                                        byAttribute = db.Fetch<SuitExt>(@"select p.[id],p.[tenantId],p.[brandId],p.[typeId],p.[typePath],p.[no],p.[name],p.[shortName],p.[spell],p.[assistNo],p.[otherNo],p.[barCode],p.[english],p.[unitId],p.[memo],p.[commissionType],p.[commissionValue],p.[discountFlag],p.[suitFlag],p.[tapleFlag],p.[weighFlag],p.[currentFlag],p.[labelPrintFlag],p.[stopFlag],p.[groupName],p.[picture],p.[mebDiscountFlag],p.[giveFlag],p.[promotionFlag],p.[type],p.[stockFlag],p.[pointType],p.[pointValue],p.[purchaseTax],p.[saleTax],p.[lyRate],p.[specCount],p.[ext1],p.[ext3],p.[ext2],p.[createUser],p.[createDate],p.[modifyUser],p.[modifyDate],pt.name as typeName,u.name as unitName,d.suitId,d.productId,d.suitProductId,d.specId,d.defaultFlag,d.quantity,d.addPrice,s.name as specName,k.chuda,k.chudaFlag,k.chupin,k.chupinFlag,k.[labelFlag] as chuDaLabelFlag, k.[labelValue] as chuDaLabel,s.[price],s.[memberPrice],s.[otherPrice],s.[costPrice],s.[purchasePrice],s.[dispatchPrice],s.[minPrice],kds.[chuxian],kds.[chuxianFlag],kds.[chuxianTime],kds.[chupin] as kdsChupin,kds.[chupinFlag] as kdsChupinFlag,kds.[chupinTime] as kdsChupinTime
                                    from pos_product_suitdetail d 
                                    left join pos_product p on d.productId = p.id
                                    left join pos_product_type pt on p.typeId = pt.id
                                    left join pos_product_unit u on p.unitId = u.id
                                    left join pos_product_spec s on d.specId = s.id
                                    left join pos_product_suit t on d.suitId = t.id
                                    left join pos_kit_product k on p.id = k.productId 
                                    left join pos_kds_product kds on p.id = kds.productId
                                    where t.productId = @0 and d.suitId = @1 and p.name like @2  order by t.no asc;", matched.Id, detail.SuitId, "%" + attribute.Value + "%");
                                    }
                                    if (byAttribute != null && byAttribute.Count > 0)
                                    {
                                        break;
                                    }
                                }
                                // Uses the first attribute hit when there is one, otherwise the
                                // default detail itself, converted to a ProductExt through JSON.
                                string detailJson = (byAttribute != null && byAttribute.Count > 0)
                                    ? JsonUtils.Serialize(byAttribute[0])
                                    : JsonUtils.Serialize(detail);
                                ProductExt detailProduct = JsonUtils.Deserialize<ProductExt>(detailJson);
                                OrderItem suitRow = BusinessUtils.Instance.NewOrderItem(order, detailProduct);
                                suitRow.RowState = OrderRowState.套餐明;
                                suitRow.SuitId = detail.SuitId;
                                suitRow.SuitQuantity = detail.Quantity;
                                suitRow.SuitAddPrice = detail.AddPrice;
                                // Parent quantity times add price, e.g. 2 × 3.00 = 6.00.
                                suitRow.SuitAmount = row.Quantity * detail.AddPrice;
                                suitRow.Discount = decimal.Zero;
                                detailNo++;
                                // Only the last default child gets Underline 1.
                                suitRow.Underline = detailNo == defaultDetails.Count ? 1 : 0;
                                suitRow.Flavor = 0;
                                suitRow.ParentId = row.Id;
                                suitRow.Group = row.Group;
                                suitRow.Scheme = "";
                                // Child quantity is parent quantity times suit quantity, e.g. 2 ×
                                // 1 = 2.
                                suitRow.Quantity = row.Quantity * suitRow.SuitQuantity;
                                suitRow.TradeNo = "5" + response.OrderId;
                                // Children continue the shared row counter after their parent.
                                rowNo++;
                                suitRow.OrderNo = rowNo;
                                orderItems.Add(suitRow);
                            }
                            // Recomputed once per suit parent over all rows so far.
                            PromotionUtils.CalculateSuitShare(order, orderItems);
                        }
                    }
                    order.MacAddress = DeviceUtils.Instance.MacAddress;//本机Mac
                    order.MalingAmount = 0.00m;//抹零金额
                    // Maps is a new collection filled from the row list, while Items keeps the
                    // list itself.
                    order.Maps = new ObservableCollection<OrderItem>(orderItems);
                    // The count of all rows, including suit children.
                    order.OrderCount = rowNo;//订单总数量
                    order.ObjectId = order.Id;//对象ID
                    order.OrderNo = string.Format("{0}", response.DaySn);//订单单号
                    order.OrderStatus = OrderStatus.已完成;
                    order.OrderType = OrderType.饿了么;
                    order.PaymentStatus = OrderPaymentStatus.已付款;
                    //饿了么付款，按原价减配送费
                    decimal payAmount = response.OriginalPrice - response.DeliverFee;
                    PayItem pay = new PayItem();
                    pay.Amount = payAmount;
                    pay.ChangeAmount = 0.00m;
                    pay.CreateDate = response.CreatedAt;
                    pay.CreateUser = "eleme";
                    pay.Memo = "饿了么外卖转换";
                    pay.Name = "饿了么";
                    pay.No = "23";
                    pay.PointFlag = 0;
                    pay.Order = 1;
                    pay.OrderId = order.Id;
                    pay.OutTradeNo = "";
                    pay.OverAmount = 0.00m;
                    pay.PaidAmount = payAmount;
                    pay.PayNo = "5" + response.OrderId;
                    pay.PayTime = response.CreatedAt;
                    pay.ShiftName = Global.Instance.BusinessPlanLog.Name;
                    pay.ShiftNo = Global.Instance.BusinessPlanLog.No;
                    pay.Status = 1;
                    pay.StatusDesc = "已支付";
                    pay.TenantId = Global.Instance.Authc.TenantId;
                    pay.TradeNo = "5" + response.OrderId;
                    pay.TradeVoucherNo = "";
                    pay.Id = IdWorkerUtils.Instance.NextId();
                    order.Pays = new List<PayItem> { pay };
                    order.People = 1;
                    order.PosNo = Global.Instance.Authc.PosNo;
                    order.PrintStatus = OrderPrintStatus.打印完成;
                    order.PrintTimes = 1;
                    order.SaleDate = response.CreatedAt;
                    order.SalesCode = Global.Instance.Worker.No;
                    order.SalesName = Global.Instance.Worker.Name;
                    order.ShiftName = Global.Instance.BusinessPlanLog.Name;
                    order.ShiftNo = Global.Instance.BusinessPlanLog.No;
                    order.StoreId = Global.Instance.Authc.StoreId;
                    order.StoreName = Global.Instance.Worker.StoreInfo.Name;
                    order.StoreNo = Global.Instance.Authc.StoreNo;
                    order.SyncStatus = 0;
                    order.TableNo = "";
                    order.TableName = "";
                    order.TenantId = Global.Instance.Authc.TenantId;
                    order.TradeNo = "5" + response.OrderId;
                    string[] weekNames = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
                    DateTime now = DateTime.Now;
                    order.Weather = string.Empty;
                    // The weekday is taken from the local clock at conversion, with Sunday 0
                    // indexing the first name.
                    order.Weeker = weekNames[Convert.ToInt32(now.DayOfWeek.ToString("d"))].ToString();
                    order.WorkerName = Global.Instance.Worker.Name;
                    order.WorkerNo = Global.Instance.Worker.No;
                    // Returned unsaved, as on the discount path.
                    return order;
                }
            }
            catch(Exception ex)
            {
                // Logs the full exception text behind a fixed prefix.
                logger.Error("饿了么转单异常========>"+ex);
                // Also passes the exception to the application's bug report with the same label.
                Global.Instance.BugReport(ex, "饿了么转单异常");
            }
            // Reached only after an exception. Any partly built order is discarded, and callers
            // get null.
            return null;
        }
    }
}
