/*
 * Records one add-on attached to an order item, persisted in pos_order_item_make through NPoco and
 * serialized as JSON through Newtonsoft, with quantity, refund, price, discount and amount fields.
 * Several members are named differently on the two sides, such as ItemId as orderItemId but
 * itemId, Name as makeName but name, Quantity as count but quantity, and Amount as addTotal but
 * amount. The constructor stamps audit fields once. Two unstored, unserialized properties turn the
 * QtyFlag and Hand values into 是 or 否 labels.
 */
using System;
using System.Runtime.Serialization.Json;

using NPoco;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using POSV.Entity;

namespace POSV.ShoppingCart
{
    /// <summary>
    /// [Entity] 交易商品附加品
    /// </summary>
    [Serializable]
    [NPoco.TableName("pos_order_item_make")]
    [JsonObject(MemberSerialization.OptIn)]
    [PrimaryKey("id", AutoIncrement = false)]
    public class OrderMake : BaseEntity
    {
        /// <summary>
        /// Sets CreateDate to local-time text and CreateUser to the inherited default sync user,
        /// then copies both to the modify fields so all four stamps start consistent.
        /// </summary>
        public OrderMake()
        {
            this.CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.CreateUser = DEFAULT_SYNC_USER;
            // Reusing CreateDate avoids a second clock read that could land in the next second.
            this.ModifyDate = this.CreateDate;
            this.ModifyUser = this.CreateUser;
        }

        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 交易号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        [Column("tradeNo")]
        public string TradeNo { get; set; }
        /// <summary>
        /// 交易ID
        /// </summary>
        [JsonProperty(PropertyName = "orderId")]
        [Column("orderId")]
        public string OrderId { get; set; }
        /// <summary>
        /// 交易商品ID
        /// </summary>
        [JsonProperty(PropertyName = "orderItemId")]
        [Column("itemId")]
        public string ItemId { get; set; }
        /// <summary>
        /// 附加品ID
        /// </summary>
        [JsonProperty(PropertyName = "makeId")]
        [Column("makeId")]
        public string MakeId { get; set; }
        /// <summary>
        /// 附加品编号
        /// </summary>
        [JsonProperty(PropertyName = "code")]
        [Column("code")]
        public string Code { get; set; }
        /// <summary>
        /// 附加品名称
        /// </summary>
        [JsonProperty(PropertyName = "makeName")]
        [Column("name")]
        public string Name { get; set; }
        /// <summary>
        /// 是否是按数量算价格：0-否，1--是
        /// </summary>
        [JsonProperty(PropertyName = "qtyFlag")]
        [Column("qtyFlag")]
        public int QtyFlag { get; set; }

        /// <summary>
        /// Backing field for QtyFlagDesc, rewritten on every read, so it holds nothing QtyFlag does
        /// not already determine.
        /// </summary>
        private string qtyFlagDesc;
        /// <summary>
        /// [Ignore] keeps the label out of the table, and with no JsonProperty under opt-in
        /// serialization it stays out of JSON, so it is always computed and never loaded.
        /// </summary>
        [Ignore]
        public string QtyFlagDesc
        {
            get
            {
                // Only 1 maps to 是; 0 and any other value, such as 2 or -1, map to 否, so an
                // unexpected flag reads as no.
                switch (QtyFlag)
                {
                    case 0:
                        this.qtyFlagDesc = "否";
                        break;
                    case 1:
                        this.qtyFlagDesc = "是";
                        break;
                    default:
                        this.qtyFlagDesc = "否";
                        break;
                }

                return qtyFlagDesc;
            }
        }
        /// <summary>
        /// 附加品数量
        /// </summary>
        [JsonProperty(PropertyName = "count")]
        [Column("quantity")]
        public decimal Quantity { get; set; }
        /// <summary>
        /// 附加品退菜数量
        /// </summary>
        [JsonProperty(PropertyName = "rcount")]
        [Column("refund")]
        public decimal RefundQuantity { get; set; }
        /// <summary>
        /// 附加品金额
        /// </summary>
        [JsonProperty(PropertyName = "addPrice")]
        [Column("price")]
        public decimal Price { get; set; }
        /// <summary>
        /// 折扣价格
        /// </summary>
        [JsonProperty(PropertyName = "discountPrice")]
        [Column("discountPrice")]
        public decimal DiscountPrice { get; set; }
        /// <summary>
        /// 附加品种类：0-加价，1-去料
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        [Column("type")]
        public int Type { get; set; }
        /// <summary>
        /// 附加品模式：0--多选，1--单选
        /// </summary>
        [JsonProperty(PropertyName = "isRadio")]
        [Column("isRadio")]
        public int IsRadio { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        [JsonProperty(PropertyName = "addTotal")]
        [Column("amount")]
        public decimal Amount { get; set; }
        /// <summary>
        /// 折扣
        /// </summary>
        [JsonProperty(PropertyName = "discount")]
        [Column("discountRate")]
        public decimal DiscountRate { get; set; }
        /// <summary>
        /// 折扣金额
        /// </summary>
        [JsonProperty(PropertyName = "discountAddTotal")]
        [Column("discountAmount")]
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// 实付金额
        /// </summary>
        [JsonProperty(PropertyName = "receivableAmount")]
        [Column("receivableAmount")]
        public decimal ReceivableAmount { get; set; }
        /// <summary>
        /// 是否手动：0-否，1-是
        /// </summary>
        [JsonProperty(PropertyName = "hand")]
        [Column("hand")]
        public int Hand { get; set; }

        /// <summary>
        /// Backing field for HandDesc, rewritten on every read from Hand.
        /// </summary>
        private string handDesc;
        /// <summary>
        /// Like QtyFlagDesc, this label is neither a column nor a JSON field.
        /// </summary>
        [Ignore]
        public string HandDesc
        {
            get
            {
                // Follows the same rule as QtyFlagDesc: Hand = 1 gives 是, and every other value,
                // including 0 and out-of-range numbers, gives 否.
                switch (Hand)
                {
                    case 0:
                        this.handDesc = "否";
                        break;
                    case 1:
                        this.handDesc = "是";
                        break;
                    default:
                        this.handDesc = "否";
                        break;
                }

                // Returns the label just assigned by whichever branch ran.
                return handDesc;
            }
        }
    }
}
