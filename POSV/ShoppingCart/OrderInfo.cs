/*
 * Holds one promotion applied to an order item, stored in pos_order_item_promotion through NPoco
 * and exchanged as JSON through Newtonsoft. It links to its order and item by tenantId, orderId,
 * itemId and tradeNo. Every property uses the same name for its JSON field and its column. Amounts
 * are decimal; DiscountRate is numeric while DisplayRate is free text. The id key is not generated
 * by the database.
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
    /// [Entity] 交易商品优惠
    /// </summary>
    [Serializable]
    [NPoco.TableName("pos_order_item_promotion")]
    [JsonObject(MemberSerialization.OptIn)]
    [PrimaryKey("id", AutoIncrement = false)]
    public class OrderInfo : BaseEntity
    {
        /// <summary>
        /// Stamps the creation and modification audit fields once, so a new promotion row has them
        /// before it is first saved.
        /// </summary>
        public OrderInfo()
        {
            // Fixed-width, 24-hour local time kept as text rather than as a DateTime.
            this.CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.CreateUser = DEFAULT_SYNC_USER;
            // Copying the creation values keeps creation and modification stamps equal until
            // something changes them.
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
        /// 交易ID——SaaS
        /// </summary>
        [JsonProperty(PropertyName = "orderId")]
        [Column("orderId")]
        public string OrderId { get; set; }
        /// <summary>
        /// 商品ID ——SaaS
        /// </summary>
        [JsonProperty(PropertyName = "itemId")]
        [Column("itemId")]
        public string ItemId { get; set; }
        /// <summary>
        /// 交易号——SaaS
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        [Column("tradeNo")]
        public string TradeNo { get; set; }
        /// <summary>
        /// 优惠类型
        /// </summary>
        [JsonProperty(PropertyName = "promotionType")]
        [Column("promotionType")]
        public string PromotionType { get; set; }
        /// <summary>
        /// 对像ID
        /// </summary>
        [JsonProperty(PropertyName = "objectId")]
        [Column("objectId")]
        public string ObjectId { get; set; }
        /// <summary>
        /// 商品应付金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        [Column("amount")]
        public decimal Amount { get; set; }
        /// <summary>
        /// 优惠金额
        /// </summary>
        [JsonProperty(PropertyName = "discountAmount")]
        [Column("discountAmount")]
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// 原价
        /// </summary>
        [JsonProperty(PropertyName = "paidAmount")]
        [Column("paidAmount")]
        public decimal PaidAmount { get; set; }
        /// <summary>
        /// 展示折扣
        /// </summary>
        [JsonProperty(PropertyName = "displayRate")]
        [Column("displayRate")]
        public string DisplayRate { get; set; }
        /// <summary>
        /// 折扣比率(如10%；97%）
        /// </summary>
        [JsonProperty(PropertyName = "discountRate")]
        [Column("discountRate")]
        public decimal DiscountRate { get; set; }
    }
}
