/*
 * Holds one line of a shopping-cart order, mapped to the pos_order_item table through NPoco and
 * exposed to Json.NET only for members marked JsonProperty, since the class opts in. Most money
 * fields are plain stored values, but Amount, DiscountAmount, ReceivableAmount, the flavor totals
 * and the estimated cost and profit figures are recomputed from Quantity, RefundQuantity, Price,
 * CostPrice, Promotions and Flavors on each read, and where a backing field exists the getter
 * overwrites it. Flavor sums come from the Flavors list except on set-main (套餐主) rows, which
 * return whatever was last assigned. DisplayName is rebuilt from global cashier settings and
 * promotion badges on every read, and setting Quantity pushes the new value into every attached
 * flavor.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using NPoco;
using POSV.Common;
using POSV.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace POSV.ShoppingCart
{

    /// <summary>
    /// 订单确认项目实体.
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn), TableName("pos_order_item"), PrimaryKey("id", AutoIncrement = false)]
    public class OrderItem : BaseEntity, IEqualityComparer<OrderItem>
    {
        /// <summary>
        /// 租户标识.
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 订单标识.
        /// </summary>
        [JsonProperty(PropertyName = "orderId"), Column("orderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// 单据号.
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo"), Column("tradeNo")]
        public string TradeNo { get; set; }

        /// <summary>
        /// 操作类型[1：退订/2：催菜/3：赠送/4：折扣/5：改价/6:加入套餐/7:等叫/8:套餐移除].
        /// </summary>
        [JsonProperty(PropertyName = "action"), Column("action")]
        public string Action { get; set; } = string.Empty;

        /// <summary>
        /// 备注.
        /// </summary>
        [JsonProperty(PropertyName = "remark"), Column("remark")]
        public string Remark { get; set; } = string.Empty;

        /// <summary>
        /// 点餐日期.
        /// </summary>
        [JsonProperty(PropertyName = "saleDate"), Column("saleDate")]
        public string SaleDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// 完成日期.
        /// </summary>
        [JsonProperty(PropertyName = "finishDate"), Column("finishDate")]
        public string FinishDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// 成本价额.
        /// </summary>
        [JsonProperty(PropertyName = "totalCost"), Column("totalCost")]
        public decimal TotalCost { get; set; } = new decimal(0, 0, 0, false, 2);

        /// <summary>
        /// 利润额.
        /// </summary>
        [JsonProperty(PropertyName = "profitAmount"), Column("profitAmount")]
        public decimal ProfitAmount { get; set; } = new decimal(0, 0, 0, false, 2);

        /// <summary>
        /// 利润率.
        /// </summary>
        [JsonProperty(PropertyName = "profitMargin"), Column("profitMargin")]
        public decimal ProfitMargin { get; set; } = new decimal(0, 0, 0, false, 2);

        /// <summary>
        /// 订单表格行.
        /// </summary>
        [NonSerialized]
        private DevComponents.DotNetBar.SuperGrid.GridRow _gridRow;

        /// <summary>
        /// 订单表格行.
        /// </summary>
        [JsonIgnore, Ignore]
        public DevComponents.DotNetBar.SuperGrid.GridRow GridRow
        {
            // Links the item to its on-screen grid row in memory only; the field is NonSerialized
            // and the property is ignored by both Json.NET and NPoco, so the link is lost whenever
            // the item is serialized, saved or reloaded.
            get { return _gridRow; }
            set { _gridRow = value; }
        }

        /// <summary>
        /// 订单列号.
        /// </summary>
        [JsonProperty(PropertyName = "orderNo"), Column("orderNo")]
        public int OrderNo { get; set; }
        
        /// <summary>
        /// 名称.
        /// </summary>
        [JsonProperty(PropertyName = "productName"), Column("productName")]
        public string Name { get; set; }

        /// <summary>
        /// 简称.
        /// </summary>
        [JsonProperty(PropertyName = "shortName"), Column("shortName")]
        public string ShortName { get; set; }
        /// <summary>
        /// 规格名.
        /// </summary>
        [JsonProperty(PropertyName = "specName"), Column("specName")]
        public string SpecName { get; set; }

        /// <summary>
        /// 展示名称.
        /// </summary>
        [JsonProperty(PropertyName = "displayName"), Column("displayName")]
        public string DisplayName
        {
            get
            {
                // Uses ShortName only when the CashierOrderShowShortName setting is on (it
                // defaults to off) and ShortName is non-empty; otherwise it falls back to Name,
                // which, if null, concatenates below as an empty string.
                string pName = Global.Instance.GlobalConfigBoolValue("CashierOrderShowShortName", false) && !string.IsNullOrEmpty(ShortName) ? ShortName : Name;

                string spec = string.Empty;
                // The specification suffix is shown unless the setting is turned off, since it
                // defaults to true; a non-empty SpecName is wrapped between Additional.Item1 and
                // Additional.Item2, and an empty one adds nothing.
                if (Global.Instance.GlobalConfigBoolValue("CashierOrderShowSpecName", true))
                {
                    spec = string.IsNullOrEmpty(SpecName) ? "" : Global.Instance.Additional.Item1 + SpecName + Global.Instance.Additional.Item2;
                }

                string pNamespec = pName + spec;

                // Promotion badges apply only to plain (普通) and set-main (套餐主) rows; set-detail
                // (套餐明) rows get the 套 badge further down instead, and any other row state gets no
                // badge at all.
                if (this.RowState == OrderRowState.普通 || this.RowState == OrderRowState.套餐主)
                {
                    // A null Promotions list skips every badge, including the 双 badge; an empty
                    // list reaches the checks but matches nothing, so the name is unchanged.
                    if (Promotions != null)
                    {
                        // The give, discount and bargain badges appear unless their "NotAllow"
                        // setting is turned on.
                        bool ex = Global.Instance.GlobalConfigBoolValue("CashierNotAllowShowGive", false);
                        if (!ex)
                        {
                            bool show = Promotions.Exists(x => x.PromotionType == PromotionType.赠送);
                            if (show)
                            {
                                // Each badge is prepended to the text built so far, so badges
                                // applied later end up further left. For item Tea with spec Large
                                // carrying one give and one discount promotion, the result is
                                // Item1 折 Item2, then Item1 赠 Item2, then Tea, then Large wrapped
                                // in Item1 and Item2.
                                pNamespec = Global.Instance.Additional.Item1 + "赠" + Global.Instance.Additional.Item2 + pNamespec;
                            }
                        }

                        ex = Global.Instance.GlobalConfigBoolValue("CashierNotAllowShowDiscount", false);
                        if (!ex)
                        {
                            // Both the line discount type and the whole-order discount type count
                            // here, so a line carrying a whole-order discount promotion shows the
                            // same 折 badge as one with a line discount.
                            bool show = Promotions.Exists(x => x.PromotionType == PromotionType.折扣 || x.PromotionType == PromotionType.整单折扣);
                            if (show)
                            {
                                pNamespec = Global.Instance.Additional.Item1 + "折" + Global.Instance.Additional.Item2 + pNamespec;
                            }
                        }

                        ex = Global.Instance.GlobalConfigBoolValue("CashierNotAllowShowBargain", false);
                        if (!ex)
                        {
                            // As with discounts, both the line bargain and the whole-order bargain
                            // types produce the 议 badge, which is hidden only when
                            // CashierNotAllowShowBargain is on.
                            bool show = Promotions.Exists(x => x.PromotionType == PromotionType.议价 || x.PromotionType == PromotionType.整单议价);
                            if (show)
                            {
                                pNamespec = Global.Instance.Additional.Item1 + "议" + Global.Instance.Additional.Item2 + pNamespec;
                            }
                        }

                        // The 双 badge has no setting to hide it; it is added whenever either of
                        // the two 双数特价 promotion types is present and, being prepended last, it
                        // appears leftmost of all badges.
                        bool exshuang = Promotions.Exists(x => x.PromotionType == PromotionType.双数特价优惠 || x.PromotionType == PromotionType.双数特价赠送);
                        if (exshuang)
                        {
                            pNamespec = Global.Instance.Additional.Item1 + "双" + Global.Instance.Additional.Item2 + pNamespec;
                        }
                    }
                }

                if (this.RowState == OrderRowState.套餐明)
                {
                    // Set-detail rows receive the 套 prefix regardless of their promotions or any
                    // display setting.
                    pNamespec = Global.Instance.Additional.Item1 + "套" + Global.Instance.Additional.Item2 + pNamespec;
                }

                // The built string is cached in the backing field, but because the getter rebuilds
                // it on every read, the cache is never returned without first being recomputed.
                _displayName = pNamespec;
                return _displayName;
            }
            set
            {
                // A value assigned here, for example one read back from JSON or the database, is
                // replaced the next time the getter runs, so it cannot change what is displayed.
                _displayName = value;
            }
        }

        /// <summary>
        /// 展示名称.
        /// </summary>
        private string _displayName = string.Empty;

        /// <summary>
        /// 数量.
        /// </summary>
        private decimal _quantity;

        /// <summary>
        /// 数量.
        /// </summary>
        [JsonProperty(PropertyName = "quantity"), Column("quantity")]
        public decimal Quantity
        {
            get { return _quantity; }
            set
            {
                // The value is stored first so that the loop below copies the new quantity, not
                // the old one, into each flavor's OrderItemQuantity.
                _quantity = value;

                //做法增减数量
                if (Flavors != null)
                {
                    // Flavors attached after this setter runs keep their own OrderItemQuantity
                    // until Quantity is assigned again, so assign Flavors before Quantity when
                    // building an item by hand.
                    Flavors.ForEach(x =>
                    {
                        x.OrderItemQuantity = _quantity;
                    });
                }
            }
        }

        /// <summary>
        /// 退货数量.
        /// </summary>
        private decimal _refundQuantity;

        /// <summary>
        /// 退货数量.
        /// </summary>
        [JsonProperty(PropertyName = "rquantity"), Column("rquantity")]
        public decimal RefundQuantity
        {
            // RefundQuantity is subtracted from Quantity in both Amount and EstimatedCost, so
            // raising it lowers the charged amount and the cost together.
            get { return _refundQuantity; }
            set { _refundQuantity = value; }
        }

        /// <summary>
        /// 销售价格.
        /// </summary>
        [JsonProperty(PropertyName = "salePrice"), Column("salePrice")]
        public decimal SalePrice { get; set; }

        /// <summary>
        /// 成本价格.
        /// </summary>
        [JsonProperty(PropertyName = "costPrice"), Column("costPrice")]
        public decimal CostPrice { get; set; }

        /// <summary>
        /// 价格.
        /// </summary>
        [JsonProperty(PropertyName = "price"), Column("price")]
        public decimal Price { get; set; }

        /// <summary>
        /// 优惠价格.
        /// </summary>
        [JsonProperty(PropertyName = "discountPrice"), Column("discountPrice")]
        public decimal DiscountPrice { get; set; }

        /// <summary>
        /// 最低价格.
        /// </summary>
        [JsonProperty(PropertyName = "minPrice"), Column("minPrice")]
        public decimal MinPrice { get; set; }

        /// <summary>
        /// 会员价格.
        /// </summary>
        [JsonProperty(PropertyName = "memberPrice"), Column("memberPrice")]
        public decimal MemberPrice { get; set; }

        /// <summary>
        /// 其他价格.
        /// </summary>
        [JsonProperty(PropertyName = "otherPrice"), Column("otherPrice")]
        public decimal OtherPrice { get; set; }

        /// <summary>
        /// 配送价格.
        /// </summary>
        [JsonProperty(PropertyName = "dispatchPrice"), Column("dispatchPrice")]
        public decimal DispatchPrice { get; set; }

        /// <summary>
        /// 金额.
        /// </summary>
        private decimal _amount;

        /// <summary>
        /// 金额.
        /// </summary>
        [JsonProperty(PropertyName = "amount"), Column("amount")]
        public decimal Amount
        {
            get
            {
                // Charged quantity times Price: with Quantity 3, RefundQuantity 1 and Price 12.50
                // this is 2 × 12.50 = 25.00 before OrderUtils.ToRound. Flavor money is not part of
                // it; TotalAmonut adds that separately.
                _amount = OrderUtils.ToRound((this.Quantity - this.RefundQuantity) * this.Price);
                return _amount;
            }
            // Whatever is assigned here is overwritten on the next read, so the stored value
            // cannot override the computed amount.
            set { _amount = value; }
        }

        /// <summary>
        /// 折扣比例.
        /// </summary>
        [JsonProperty(PropertyName = "discount"), Column("discount")]
        public decimal Discount { get; set; }

        /// <summary>
        /// 折扣率.
        /// </summary>
        [JsonProperty(PropertyName = "discountRate"), Column("discountRate")]
        public decimal DiscountRate
        {
            get
            {
                // Returns zero instead of dividing when nothing is charged, such as a fully
                // refunded line or one priced at zero.
                if (this.Amount == decimal.Zero)
                {
                    return decimal.Zero;
                }
                else
                {
                    // Ratio of line discount to line amount, e.g. DiscountAmount 5.00 over Amount
                    // 25.00 gives 0.2 before rounding. The property has no setter, so it is
                    // output-only, and flavor discounts are left out of it.
                    return OrderUtils.ToRound(DiscountAmount / this.Amount);
                }
            }
        }

        /// <summary>
        /// 下划线数量.
        /// </summary>
        [JsonProperty(PropertyName = "underline"), Column("underline")]
        public int Underline { get; set; }

        /// <summary>
        /// 明细功能[0：正常/1：主套/2：明细/3：加料做法].
        /// </summary>
        [JsonProperty(PropertyName = "flavor"), Column("flavor")]
        public int Flavor { get; set; }

        /// <summary>
        /// 分组.
        /// </summary>
        [JsonProperty(PropertyName = "group"), Column("group")]
        public string Group { get; set; }

        /// <summary>
        /// 父级商品ID.
        /// </summary>
        [JsonProperty(PropertyName = "parentId"), Column("parentId")]
        public string ParentId { get; set; }

        /// <summary>
        /// 方案.
        /// </summary>
        [JsonProperty(PropertyName = "scheme"), Column("scheme")]
        public string Scheme { get; set; }

        /// <summary>
        /// 商品行类型.
        /// </summary>
        [JsonProperty(PropertyName = "rowState"), Column("isSuit")]
        public OrderRowState RowState { get; set; }

        /// <summary>
        /// 套餐ID.
        /// </summary>
        [JsonProperty(PropertyName = "suitId"), Column("suitId")]
        public string SuitId { get; set; }

        /// <summary>
        /// 套餐数量(订单中有几个套餐).
        /// </summary>
        [JsonProperty(PropertyName = "suitQuantity"), Column("suitQuantity")]
        public decimal SuitQuantity { get; set; }

        /// <summary>
        /// 加价金额.
        /// </summary>
        [JsonProperty(PropertyName = "suitAddPrice"), Column("suitAddPrice")]
        public decimal SuitAddPrice { get; set; }

        /// <summary>
        /// 加价金额合计.
        /// </summary>
        [JsonProperty(PropertyName = "suitAmount"), Column("suitAmount")]
        public decimal SuitAmount { get; set; }
        
        /// <summary>
        /// 商品详情.
        /// </summary>
        [JsonProperty(PropertyName = "product"), Ignore]
        public ProductExt ProductExt { get; set; }

        /// <summary>
        /// 商品促销方案.
        /// </summary>
        [JsonProperty(PropertyName = "promotions"), Ignore]
        public List<PromotionItem> Promotions { get; set; }

        /// <summary>
        /// 做法列表.
        /// </summary>
        [JsonProperty(PropertyName = "flavors"), Ignore]
        public List<FlavorItem> Flavors { get; set; }

        /// <summary>
        /// 做法数量.
        /// </summary>
        private int _flavorCount;

        /// <summary>
        /// 做法数量.
        /// </summary>
        [JsonProperty(PropertyName = "flavorCount"), Column("flavorCount")]
        public int FlavorCount
        {
            get
            {
                // Set-main rows return the stored count, which has to be assigned from outside
                // because the getter never computes it for them; every other row sums its flavors'
                // quantities.
                if (this.RowState == OrderRowState.套餐主)
                {
                    return _flavorCount;
                }
                else
                {
                    // The decimal sum is cast to int, which drops any fraction: flavor quantities
                    // 1.5 and 1 sum to 2.5 and give a count of 2. A null list gives zero.
                    _flavorCount = (int)(Flavors == null ? decimal.Zero : Flavors.Sum(x => x.Quantity));
                    return _flavorCount;
                }
            }
            // Only set-main rows keep an assigned value; on any other row the next read replaces
            // it with the recomputed sum.
            set { _flavorCount = value; }
        }

        /// <summary>
        /// 做法金额
        /// </summary>
        private decimal _flavorAmount;

        /// <summary>
        /// 做法金额
        /// </summary>
        [JsonProperty(PropertyName = "flavorAmount"), Column("flavorAmount")]
        public decimal FlavorAmount
        {
            get
            {
                if (this.RowState == OrderRowState.套餐主)
                {
                    return _flavorAmount;
                }
                else
                {
                    // Sums each flavor's Amount; a null list gives zero and the result is stored
                    // so the field mirrors the last value read.
                    _flavorAmount = Flavors == null ? decimal.Zero : Flavors.Sum(x => x.Amount);
                    return _flavorAmount;
                }
            }
            set { _flavorAmount = value; }
        }

        /// <summary>
        /// 做法折扣金额.
        /// </summary>
        private decimal _flavorDiscountAmount;

        /// <summary>
        /// 做法折扣金额.
        /// </summary>
        [JsonProperty(PropertyName = "flavorDiscountAmount"), Column("flavorDiscountAmount")]
        public decimal FlavorDiscountAmount
        {
            get
            {
                if (this.RowState == OrderRowState.套餐主)
                {
                    return _flavorDiscountAmount;
                }
                else
                {
                    // Flavor discounts are taken from the flavors themselves; DiscountAmount
                    // excludes 做法折扣 promotions, and TotalDiscountAmount adds this sum to it to
                    // give the full discount.
                    _flavorDiscountAmount = Flavors == null ? decimal.Zero : Flavors.Sum(x => x.DiscountAmount);
                    return _flavorDiscountAmount;
                }
            }
            set { _flavorDiscountAmount = value; }
        }

        /// <summary>
        /// 做法应收金额.
        /// </summary>
        private decimal _flavorReceivableAmount;

        /// <summary>
        /// 做法应收金额.
        /// </summary>
        [JsonProperty(PropertyName = "flavorReceivableAmount"), Column("flavorReceivableAmount")]
        public decimal FlavorReceivableAmount
        {
            get
            {
                if (this.RowState == OrderRowState.套餐主)
                {
                    return _flavorReceivableAmount;
                }
                else
                {
                    // Sums each flavor's ReceivableAmount; TotalReceivableAmonut adds it to the
                    // line's own ReceivableAmount.
                    _flavorReceivableAmount = Flavors == null ? decimal.Zero : Flavors.Sum(x => x.ReceivableAmount);
                    return _flavorReceivableAmount;
                }
            }
            set { _flavorReceivableAmount = value; }
        }

        /// <summary>
        /// 做法名称.
        /// </summary>
        [JsonProperty(PropertyName = "flavorNames"), Column("flavorNames")]
        public string FlavorNames
        {
            get
            {
                // Null and empty flavor lists both yield an empty string rather than null, so
                // callers can print the value directly.
                if (Flavors == null || Flavors.Count == 0)
                {
                    return "";
                }
                else
                {
                    // Joins each flavor's ToString text with commas and no spaces, e.g. two
                    // flavors give a,b. With no setter this value is written out but never read
                    // back in.
                    return string.Join(",", Flavors.ConvertAll<string>(m => m.ToString()).ToArray());
                }
            }
        }

        /// <summary>
        /// 做法标签名称.
        /// </summary>
        [JsonIgnore, Ignore]
        public string LabelFlavorNames
        {
            get
            {
                if (Flavors == null || Flavors.Count == 0)
                {
                    return "";
                }
                else
                {
                    // Same joining as FlavorNames but with each flavor's ToLabelString text, and
                    // it is excluded from both JSON and the database.
                    return string.Join(",", Flavors.ConvertAll<string>(m => m.ToLabelString()).ToArray());
                }
            }
        }

        /// <summary>
        /// 合计金额.
        /// </summary>
        private decimal _totalAmount;

        /// <summary>
        /// 合计金额.
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount"), Column("totalAmount")]
        public decimal TotalAmonut
        {
            get
            {
                // Line amount plus flavor amount; on a set-main row the flavor part is the stored
                // FlavorAmount rather than a fresh sum, e.g. Amount 25.00 plus FlavorAmount 3.00
                // gives 28.00.
                _totalAmount = this.Amount + this.FlavorAmount;
                return _totalAmount;
            }
            // Assigned values are overwritten on the next read, just like Amount's.
            set { _totalAmount = value; }
        }

        /// <summary>
        /// 优惠金额.
        /// </summary>
        [JsonProperty(PropertyName = "discountAmount"), Column("discountAmount")]
        public decimal DiscountAmount
        {
            get
            {
                decimal discountAmount;
                discountAmount = 0;
                // A null or empty Promotions list leaves the discount at zero.
                if (Promotions != null && Promotions.Count > 0)
                {
                    // Sums the DiscountAmount of every promotion except 做法折扣 ones: a 3.00 give
                    // plus a 2.00 discount gives 5.00, before OrderUtils.ToRound is applied below.
                    discountAmount = Promotions.FindAll(x => x.PromotionType != PromotionType.做法折扣).Sum(m => m.DiscountAmount);
                }

                return OrderUtils.ToRound(discountAmount);
            }
        }

        /// <summary>
        /// 需付金额.
        /// </summary>
        [JsonProperty(PropertyName = "receivableAmount"), Column("receivableAmount")]
        public decimal ReceivableAmount
        {
            get
            {
                // Both operands have already passed through OrderUtils.ToRound and the difference
                // is taken as is, so with Amount 25.00 and DiscountAmount 5.00 this returns 20.00;
                // a discount larger than Amount gives a negative value.
                return this.Amount - DiscountAmount;
            }
        }

        /// <summary>
        /// 优惠金额.
        /// </summary>
        [JsonProperty(PropertyName = "totalDiscountAmount"), Column("totalDiscountAmount")]
        public decimal TotalDiscountAmount
        {
            get
            {
                // Line discount plus flavor discount; DiscountRate, by contrast, uses only the
                // line part.
                return DiscountAmount + FlavorDiscountAmount;
            }
        }

        /// <summary>
        /// 需付金额.
        /// </summary>
        [JsonProperty(PropertyName = "totalReceivableAmount"), Column("totalReceivableAmount")]
        public decimal TotalReceivableAmonut
        {
            get
            {
                // Line receivable plus flavor receivable, e.g. 20.00 plus 3.00 gives 23.00; on
                // set-main rows the flavor part is the stored value.
                return this.ReceivableAmount + this.FlavorReceivableAmount;
            }
        }

        /// <summary>
        /// 商品ID.
        /// </summary>
        [JsonProperty(PropertyName = "productId"), Column("productId")]
        public string ProductId { get; set; }

        /// <summary>
        /// 商品编号.
        /// </summary>
        [JsonProperty(PropertyName = "productNo"), Column("productNo")]
        public string ProductNo { get; set; }

        /// <summary>
        /// 商品单位.
        /// </summary>
        [JsonProperty(PropertyName = "productUnitId"), Column("productUnitId")]
        public string ProductUnitId { get; set; }

        /// <summary>
        /// 商品单位名称.
        /// </summary>
        [JsonProperty(PropertyName = "productUnitName"), Column("productUnitName")]
        public string ProductUnitName { get; set; }

        /// <summary>
        /// 分类ID.
        /// </summary>
        [JsonProperty(PropertyName = "typeId"), Column("typeId")]
        public string TypeId { get; set; }

        /// <summary>
        /// 类别名称.
        /// </summary>
        [JsonProperty(PropertyName = "typeName"), Column("typeName")]
        public string TypeName { get; set; }

        /// <summary>
        /// 规格ID.
        /// </summary>
        [JsonProperty(PropertyName = "specId"), Column("specId")]
        public string SpecId { get; set; }

        /// <summary>
        /// 厨打标签.
        /// </summary>
        [JsonProperty(PropertyName = "chuda"), Column("chuda")]
        public string Chuda { get; set; }

        /// <summary>
        /// 厨打打印标识.
        /// </summary>
        [JsonProperty(PropertyName = "chudaFlag"), Column("chudaFlag")]
        public string ChudaFlag { get; set; }

        /// <summary>
        /// 厨打打印份数.
        /// </summary>
        [JsonProperty(PropertyName = "chudaQty"), Column("chudaQty")]
        public decimal ChudaQty { get; set; }

        /// <summary>
        /// 出品标签.
        /// </summary>
        [JsonProperty(PropertyName = "chupin"), Column("chupin")]
        public string Chupin { get; set; }

        /// <summary>
        /// 出品打印标识.
        /// </summary>
        [JsonProperty(PropertyName = "chupinFlag"), Column("chupinFlag")]
        public string ChupinFlag { get; set; }

        /// <summary>
        /// 出品打印份数.
        /// </summary>
        [JsonProperty(PropertyName = "chupinQty"), Column("chupinQty")]
        public decimal ChupinQty { get; set; }

        /// <summary>
        /// 出品直打标签.
        /// </summary>
        [JsonProperty(PropertyName = "chuDaLabelFlag"), Column("chuDaLabelFlag")]
        public string ChuDaLabelFlag { get; set; }

        /// <summary>
        /// 出品直打标签标题.
        /// </summary>
        [JsonProperty(PropertyName = "chuDaLabel"), Column("chuDaLabel")]
        public string ChuDaLabel { get; set; }

        /// <summary>
        /// 直打标签份数.
        /// </summary>
        [JsonProperty(PropertyName = "chuDaLabelQty"), Column("chuDaLabelQty")]
        public decimal ChuDaLabelQty { get; set; }

        /// <summary>
        /// 厨显标签.
        /// </summary>
        [JsonProperty(PropertyName = "chuxian"), Column("chuxian")]
        public string Chuxian { get; set; }

        /// <summary>
        /// 厨显打印标识.
        /// </summary>
        [JsonProperty(PropertyName = "chuxianFlag"), Column("chuxianFlag")]
        public string ChuxianFlag { get; set; }

        /// <summary>
        /// 厨显打印份数.
        /// </summary>
        [JsonProperty(PropertyName = "chuxianQty"), Column("chuxianQty")]
        public decimal ChuxianQty { get; set; }

        /// <summary>
        /// 是否等叫.
        /// </summary>
        [JsonProperty(PropertyName = "chuxianTime"), Column("chuxianTime")]
        public int ChuxianTime { get; set; }

        /// <summary>
        /// KDS出品标签.
        /// </summary>
        [JsonProperty(PropertyName = "kdsChupin"), Column("kdsChupin")]
        public string KdsChupin { get; set; }

        /// <summary>
        /// KDS打印标识.
        /// </summary>
        [JsonProperty(PropertyName = "kdsChupinFlag"), Column("kdsChupinFlag")]
        public string KdsChupinFlag { get; set; }

        /// <summary>
        /// 打印份数.
        /// </summary>
        [JsonProperty(PropertyName = "kdsChupinQty"), Column("kdsChupinQty")]
        public decimal KdsChupinQty { get; set; }

        /// <summary>
        /// 厨打等叫.
        /// </summary>
        [JsonProperty(PropertyName = "kdsChupinTime"), Column("kdsChupinTime")]
        public int KdsChupinTime { get; set; }

        /// <summary>
        /// 折扣标识[0:允许折扣1:不允许折扣].
        /// </summary>
        [JsonProperty(PropertyName = "discountFlag"), Column("discountFlag")]
        public int DiscountFlag { get; set; }

        /// <summary>
        /// 餐桌价格设置[0：不同价格1:不区分价格].
        /// </summary>
        [JsonProperty(PropertyName = "tapleFlag"), Column("tapleFlag")]
        public int TapleFlag { get; set; }

        /// <summary>
        /// 重量标识[0：不按重量计价1:按重量计价].
        /// </summary>
        [JsonProperty(PropertyName = "weighFlag"), Column("weighFlag")]
        public int WeighFlag { get; set; }

        /// <summary>
        /// 时价标识[0:时价1:定价].
        /// </summary>
        [JsonProperty(PropertyName = "currentFlag"), Column("currentFlag")]
        public int CurrentFlag { get; set; }

        /// <summary>
        /// 会员打折[1：会员打折0:不参与会员打折].
        /// </summary>
        [JsonProperty(PropertyName = "mebDiscountFlag"), Column("mebDiscountFlag")]
        public int MebDiscountFlag { get; set; }

        /// <summary>
        /// 赠品标识[0:允许赠送1:不允许赠送].
        /// </summary>
        [JsonProperty(PropertyName = "giveFlag"), Column("giveFlag")]
        public int GiveFlag { get; set; }

        /// <summary>
        /// 是否打印标题[0,1].
        /// </summary>
        [JsonProperty(PropertyName = "labelPrintFlag"), Column("labelPrintFlag")]
        public int LabelPrintFlag { get; set; }

        /// <summary>
        /// 标题打印份数.
        /// </summary>
        [JsonProperty(PropertyName = "labelQty"), Column("labelQty")]
        public decimal LabelQty { get; set; }

        /// <summary>
        /// 促销标识[0,1].
        /// </summary>
        [JsonProperty(PropertyName = "promotionFlag"), Column("promotionFlag")]
        public int PromotionFlag { get; set; }

        /// <summary>
        /// 促销库存标识[0,1].
        /// </summary>
        [JsonProperty(PropertyName = "stockFlag"), Column("stockFlag")]
        public int StockFlag { get; set; }

        /// <summary>
        /// 成本金额.
        /// </summary>
        private decimal _estimatedCost;

        /// <summary>
        /// 成本金额.
        /// </summary>
        [JsonProperty(PropertyName = "estimatedCost"), Column("estimatedCost")]
        public decimal EstimatedCost
        {
            get
            {
                // Cost of the charged quantity only: CostPrice 4.00 with Quantity 3 and
                // RefundQuantity 1 gives 4.00 × 2 = 8.00 before rounding. Flavor costs are not
                // included.
                _estimatedCost = OrderUtils.ToRound(CostPrice * (Quantity - RefundQuantity));
                return _estimatedCost;
            }
            // Assigned values last only until the next read, which recomputes from CostPrice and
            // the quantities.
            set { _estimatedCost = value; }
        }

        /// <summary>
        /// 预估利润金额.
        /// </summary>
        private decimal _estimatedProfitAmount;

        /// <summary>
        /// 预估利润金额.
        /// </summary>
        [JsonProperty(PropertyName = "estimatedProfitAmount"), Column("estimatedProfitAmount")]
        public decimal EstimatedProfitAmount
        {
            get
            {
                // Profit is measured against the line's own ReceivableAmount without flavor money:
                // receivable 20.00 minus estimated cost 8.00 gives 12.00.
                _estimatedProfitAmount = ReceivableAmount - EstimatedCost;
                return _estimatedProfitAmount;
            }
            // As with the other computed totals, an assigned value is replaced on the next read.
            set { _estimatedProfitAmount = value; }
        }

        /// <summary>
        /// 预估利润率.
        /// </summary>
        private decimal _estimatedProfitMargin;

        /// <summary>
        /// 预估利润率.
        /// </summary>
        [JsonProperty(PropertyName = "estimatedProfitMargin"), Column("estimatedProfitMargin")]
        public decimal EstimatedProfitMargin
        {
            get
            {
                // A zero receivable, such as a line fully refunded or discounted down to exactly
                // its amount, returns zero instead of dividing.
                if (ReceivableAmount != decimal.Zero)
                {
                    // Not rounded here: 12.00 / 20.00 gives 0.6, while a ratio like 1 / 3 keeps
                    // full decimal precision.
                    _estimatedProfitMargin = EstimatedProfitAmount / ReceivableAmount;
                }
                else
                {
                    _estimatedProfitMargin = decimal.Zero;
                }

                return _estimatedProfitMargin;
            }
            // Assigned values are replaced on the next read, so the stored margin always follows
            // ReceivableAmount and EstimatedCost.
            set { _estimatedProfitMargin = value; }
        }

        #region 构造函数

        /// <summary>
        /// 构造函数.
        /// </summary>
        public OrderItem()
            : base()
        {

        }

        #endregion

        /// <summary>
        /// 判断是否一致
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public bool Equals(OrderItem x, OrderItem y)
        {
            // Two items count as equal when their Id values match, whatever their product,
            // quantity or price; both arguments are dereferenced, so neither may be null.
            return x.Id.Equals(y.Id);
        }

        /// <summary>
        /// 获取HashCode
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int GetHashCode(OrderItem obj)
        {
            return obj.GetHashCode();
        }
        #region 三方外卖类型

        /// <summary>
        /// Ignore keeps these print fields out of the database, and since they carry no
        /// JsonProperty, opt-in serialization also leaves them out of JSON.
        /// </summary>
        [Ignore]
        public string OtherWaimaiPrintName { get; set; }
        [Ignore]
        public string OtherWaimaiPrintMake { get; set; }

        #endregion


    }
}
