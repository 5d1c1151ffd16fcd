/*
 * Records one line of an order, mapped to pos_order_item through NPoco and to JSON through opt-in
 * serialization. Besides name, quantity and unit, it keeps a price chain of original sale price,
 * selling price, discounted price and minimum price. It holds separate amounts for the product and
 * for its flavors, which are combined in TotalReceivableAmonut. It links to a parent row, a group
 * and an original dish for add, reduce and return actions, and it keeps kitchen-print and dispatch
 * state as strings. Many JSON keys differ from column names: "count" is quantity, "discount" holds
 * DiscountRate while "discountTotal" holds Discount, and "isSuit" holds RowState. The class only
 * stores these values and computes none of the totals.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.ShoppingCart
{
    /// <summary>
    /// 订单商品
    /// </summary>
    [Serializable]
    [TableName("pos_order_item")]
    [JsonObject(MemberSerialization.OptIn)]
    [PrimaryKey("id", AutoIncrement = false)]
    public class OrderProduct : POSV.Entity.BaseEntity
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 订单主键
        /// </summary>
        [JsonProperty(PropertyName = "orderId")]
        [Column("orderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// 交易流水号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        [Column("tradeNo")]
        public string TradeNo { get; set; }

        /// <summary>
        /// 订单商品顺序号
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        [Column("orderNo")]
        public int OrderNo { get; set; }


        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty(PropertyName = "productName")]
        [Column("productName")]
        public string Name { get; set; }


        /// <summary>
        /// 商品简称
        /// </summary>
        [JsonProperty(PropertyName = "shortName")]
        [Column("shortName")]
        public string ShortName { get; set; }

        /// <summary>
        /// 商品规格名称
        /// </summary>
        [JsonProperty(PropertyName = "specName")]
        [Column("specName")]
        public string SpecName { get; set; }

        /// <summary>
        /// 菜单显示名称优先级简称>规格名称>商品名称
        /// </summary>
        [JsonProperty(PropertyName = "displayName")]
        [Column("displayName")]
        public string DisplayName { get; set; }

        /// <summary>
        /// 商品销售数量
        /// </summary>
        [JsonProperty(PropertyName = "count")]
        [Column("quantity")]
        public decimal Quantity { get; set; }

        /// <summary>
        /// 已退菜数量
        /// </summary>
        [JsonProperty(PropertyName = "rcount")]
        [Column("rquantity")]
        public decimal RefundQuantity { get; set; }

        /// <summary>
        /// 商品单位
        /// </summary>  
        [JsonProperty(PropertyName = "productUnitName")]
        [Column("productUnitName")]
        public string UnitName { get; set; }


        /// <summary>
        /// 商品销售原价
        /// </summary>
        [JsonProperty(PropertyName = "priceOrg")]
        [Column("salePrice")]
        public decimal SalePrice { get; set; }


        /// <summary>
        /// 商品销售价
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        [Column("price")]
        public decimal Price { get; set; }


        /// <summary>
        /// 商品折后价格
        /// </summary>
        [JsonProperty(PropertyName = "discountPrice")]
        [Column("discountPrice")]
        public decimal DiscountPrice { get; set; }

        /// <summary>
        /// 商品最低销售价,不受会员折扣影响的价格
        /// </summary>
        [JsonProperty(PropertyName = "minPrice")]
        [Column("minPrice")]
        public decimal MinPrice { get; set; }

        /// <summary>
        /// 商品小计应收额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        [Column("amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// 商品折扣总额
        /// </summary>
        [JsonProperty(PropertyName = "discountTotal")]
        [Column("discount")]
        public decimal Discount { get; set; }

        /// <summary>
        /// 商品商品折扣比例 8折：8.0M ，-1代表无折扣
        /// </summary>
        [JsonProperty(PropertyName = "discount")]
        [Column("discountRate")]
        public decimal DiscountRate { get; set; }

        /// <summary>
        /// 下划线
        /// </summary>
        [JsonProperty(PropertyName = "underline")]
        [Column("underline")]
        public int Underline { get; set; }

        /// <summary>
        /// 口味数量
        /// </summary>
        [JsonProperty(PropertyName = "flavor")]
        [Column("flavor")]
        public int Flavor { get; set; }

        /// <summary>
        /// 关联菜品组
        /// </summary>
        [JsonProperty(PropertyName = "group")]
        [Column("group")]
        public string Group { get; set; }

        /// <summary>
        /// 父级记录Id
        /// </summary>
        [JsonProperty(PropertyName = "parentId")]
        [Column("parentId")]
        public string ParentId { get; set; }

        /// <summary>
        /// 特价方案
        /// </summary>
        [JsonProperty(PropertyName = "scheme")]
        [Column("scheme")]
        public string Scheme { get; set; }

        /// <summary>
        /// 加菜扣菜,退菜，恢复退菜，赠送运营、赠送推荐判断不同规则
        /// </summary>
        [JsonProperty(PropertyName = "isSuit")]
        [Column("isSuit")]
        public OrderProductRowState RowState { get; set; }

        /// <summary>
        /// 原菜Id
        /// </summary>
        [JsonProperty(PropertyName = "suitId")]
        [Column("suitId")]
        public string SuitId { get; set; }

        /// <summary>
        /// 加菜，扣菜，退菜的数量
        /// </summary>
        [JsonProperty(PropertyName = "suitQuantity")]
        [Column("suitQuantity")]
        public decimal SuitQuantity { get; set; }

        /// <summary>
        /// 加菜，扣菜，退菜的加价
        /// </summary>
        [JsonProperty(PropertyName = "suitAddPrice")]
        [Column("suitAddPrice")]
        public decimal SuitAddPrice { get; set; }

        /// <summary>
        /// 操作说明记录下单、加菜、扣菜、退菜、付款、结账、重打的操作
        /// </summary>
        [JsonProperty(PropertyName = "action")]
        [Column("action")]
        public string Action { get; set; }

        /// <summary>
        /// 菜品备注
        /// </summary>
        [JsonProperty(PropertyName = "remark")]
        [Column("remark")]
        public string Remark { get; set; }

        /// <summary>
        /// 口味加价
        /// </summary>
        [JsonProperty(PropertyName = "addPriceTotal")]
        [Column("flavorAmount")]
        public decimal FlavorAmount { get; set; }

        /// <summary>
        /// 口味减价
        /// </summary>
        [JsonProperty(PropertyName = "discountAddTotal")]
        [Column("flavorDiscountAmount")]
        public decimal FlavorDiscountAmount { get; set; }

        /// <summary>
        /// 口味应收额
        /// </summary>
        [JsonProperty(PropertyName = "amountAddTotal")]
        [Column("flavorReceivableAmount")]
        public decimal FlavorReceivableAmount { get; set; }

        /// <summary>
        /// 口味名称
        /// </summary>
        [JsonProperty(PropertyName = "flavorNames")]
        [Column("flavorNames")]
        public string FlavorNames { get; set; }

        /// <summary>
        /// 商品合计销售金额
        /// </summary>
        [JsonProperty(PropertyName = "amountTotal")]
        [Column("totalAmount")]
        public decimal TotalAmonut { get; set; }

        /// <summary>
        /// 商品合计方案折扣额
        /// </summary>
        [JsonProperty(PropertyName = "discountAmount")]
        [Column("discountAmount")]
        public decimal DiscountAmount { get; set; }

        /// <summary>
        /// 商品合计应收金额
        /// </summary>
        [JsonProperty(PropertyName = "receivable")]
        [Column("receivableAmount")]
        public decimal ReceivableAmount { get; set; }

        /// <summary>
        /// 商品特价、会员价、方案、会员积分抵现、会员余额抵现、会员储值折扣类型折扣
        /// </summary>
        [JsonProperty(PropertyName = "totalDiscountAmount")]
        [Column("totalDiscountAmount")]
        public decimal TotalDiscountAmount { get; set; }

        /// <summary>
        /// 消费日期
        /// </summary>
        [JsonProperty(PropertyName = "saleDate")]
        [Column("saleDate")]
        public DateTime SaleDate { get; set; }

        /// <summary>
        /// 口味应收 + 商品应收
        /// </summary>
        [JsonProperty(PropertyName = "receivableTotal")]
        [Column("totalReceivableAmount")]
        public decimal TotalReceivableAmonut { get; set; }

        /// <summary>
        /// 商品Id
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        [Column("productId")]
        public string ProductId { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        [JsonProperty(PropertyName = "productNo")]
        [Column("productNo")]
        public string ProductNo { get; set; }

        /// <summary>
        /// 商品售价单位Id
        /// </summary>
        [JsonProperty(PropertyName = "productUnitId")]
        [Column("productUnitId")]
        public string ProductUnitId { get; set; }

        /// <summary>
        /// 商品分类Id,退款的时候需要用到
        /// </summary>
        [JsonProperty(PropertyName = "typeId")]
        [Column("typeId")]
        public string TypeId { get; set; }

        /// <summary>
        /// 商品类型名称
        /// </summary>
        [JsonProperty(PropertyName = "typeName")]
        [Column("typeName")]
        public string TypeName { get; set; }

        /// <summary>
        /// 商品规格Id
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        [Column("specId")]
        public string SpecId { get; set; }

        /// <summary>
        /// 厨打 用于KSD打印
        /// </summary>
        [JsonProperty(PropertyName = "chuda")]
        [Column("chuda")]
        public string Chuda { get; set; }

        /// <summary>
        /// 厨打状态 0=未处理  1=已处理 用于KSD打印
        /// </summary>
        [JsonProperty(PropertyName = "chudaFlag")]
        [Column("chudaFlag")]
        public string ChudaFlag { get; set; }

        /// <summary>
        /// 厨打数量 用于KSD打印
        /// </summary>
        [JsonProperty(PropertyName = "chudaQty")]
        [Column("chudaQty")]
        public string ChudaQty { get; set; }

        /// <summary>
        /// 出品部门 用于KSD打印
        /// </summary>
        [JsonProperty(PropertyName = "chupin")]
        [Column("chupin")]
        public string Chupin { get; set; }

        /// <summary>
        /// 出品状态 0=待出品 1=已完成 用于KSD打印
        /// </summary>
        [JsonProperty(PropertyName = "chupinFlag")]
        [Column("chupinFlag")]
        public string ChupinFlag { get; set; }

        /// <summary>
        /// 出品数量 用于KSD打印
        /// </summary>
        [JsonProperty(PropertyName = "chupinQty")]
        [Column("chupinQty")]
        public string ChupinQty { get; set; }

        /// <summary>
        /// 出品时间 用于KSD打印
        /// </summary>
        [JsonProperty(PropertyName = "finishDate")]
        [Column("finishDate")]
        public string FinishDate { get; set; }

        /// <summary>
        /// 订单商品
        /// </summary>
        public OrderProduct()
        {
            // Sets the creation stamp from the local clock as fixed-width text: four-digit year,
            // then zero-padded month, day, 24-hour hour, minute and second, with no fraction or
            // time zone. Because the stamp is text, string comparison or sorting orders rows
            // correctly only while every row uses this same pattern. SaleDate, a DateTime, is not
            // set here and keeps its default value until something assigns it.
            this.CreateDate = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Attributes the new line to the DEFAULT_SYNC_USER constant reached through the base
            // type. The following two lines read CreateDate and CreateUser, so both must be
            // assigned first.
            this.CreateUser = DEFAULT_SYNC_USER;
            // Reuses the CreateDate string instead of reading the clock again, so a newly built
            // line has identical creation and modification stamps. A separate DateTime.Now call
            // could fall into the next second and make the two stamps differ.
            this.ModifyDate = CreateDate;
            // Copies the creating user, so until ModifyDate and ModifyUser are changed, the row
            // reports its creator and creation time as its last modification.
            this.ModifyUser = CreateUser;
        }
    }
}
