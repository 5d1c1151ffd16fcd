/*
 * Defines the promotion data carried through the shopping cart. PromotionEntity describes a
 * promotion that applies to an order or item: its discount, description, voucher flag and any
 * PromotionGiveProduct gift lines. PromotionItem records one applied promotion and maps to table
 * pos_order_item_promotion through NPoco and to JSON through Newtonsoft. PromotionOrder reuses
 * every PromotionItem field and mapping but is stored in pos_order_promotion. The JSON classes use
 * opt-in serialization, so only members marked JsonProperty reach JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using NPoco;
using POSV.Entity;

namespace POSV.ShoppingCart
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PromotionEntity
    {
        [JsonProperty(PropertyName = "type")]
        public PromotionType Type { get; set; }

        /// <summary>
        /// 促销方案编号
        /// </summary>
        [JsonProperty(PropertyName = "promotionId")]
        public string PromotionId { get; set; }

        /// <summary>
        /// 折扣金额
        /// </summary>
        [JsonProperty(PropertyName = "discountAmount")]
        public decimal DiscountAmount { get; set; }

        /// <summary>
        /// 是否订单促销
        /// </summary>
        [JsonProperty(PropertyName = "isOrder")]
        public bool IsOrder { get; set; }

        /// <summary>
        /// 促销描述，仅供客户端展示
        /// </summary>
        [JsonProperty(PropertyName = "promotionDesc")]
        public string PromotionDesc { get; set; }

        /// <summary>
        /// 赠送的产品
        /// </summary>
        [JsonProperty(PropertyName = "products")]
        public List<PromotionGiveProduct> Products { get; set; }

        /// <summary>
        /// 是否使用优惠券
        /// </summary>
        [JsonProperty(PropertyName = "voucherFlag")]
        public int VoucherFlag { get; set; }

        /// <summary>
        /// This has no JsonProperty, so opt-in serialization leaves it out of JSON, and Ignore
        /// keeps NPoco from mapping it, so it exists only in memory.
        /// </summary>
        [Ignore]
        public string CouponId { get; set; }
    }

    /// <summary>
    /// A single gift line in a promotion. Quantity is decimal, so fractional amounts are allowed.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PromotionGiveProduct
    {
        /// <summary>
        /// 产品编号
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        public string ProductId { get; set; }

        /// <summary>
        /// 规格编号
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        public string SpecId { get; set; }

        /// <summary>
        /// 赠送数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        public decimal Quantity { get; set; }
    }

    /// <summary>
    /// The key id is not auto-incremented, so Id must be set before insert. Implementing
    /// IEqualityComparer lets any instance serve as a comparer, for example with Distinct, that
    /// treats rows with the same Id as duplicates.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_order_item_promotion")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PromotionItem : BaseEntity, IEqualityComparer<PromotionItem>
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [NPoco.Column(Name = "tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 关系id
        /// </summary>
        [JsonProperty(PropertyName = "relationId")]
        [NPoco.Column(Name = "relationId")]
        public string RelationId { get; set; } = string.Empty;

        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty(PropertyName = "orderId")]
        [NPoco.Column(Name = "orderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// 金额流水号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        [NPoco.Column(Name = "tradeNo")]
        public string TradeNo { get; set; }

        /// <summary>
        /// 订单项id
        /// </summary>
        [JsonProperty(PropertyName = "itemId")]
        [NPoco.Column(Name = "itemId")]
        public string ItemId { get; set; }

        /// <summary>
        /// 完成时间
        /// </summary>
        [JsonProperty(PropertyName = "finishDate")]
        [NPoco.Column(Name = "finishDate")]
        public string FinishDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");


        /// <summary>
        /// 打折方案类型
        /// </summary>
        [JsonProperty(PropertyName = "promotionType")]
        [NPoco.Column(Name = "promotionType")]
        public PromotionType PromotionType { get; set; }

        /// <summary>
        /// 总折扣金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        [NPoco.Column(Name = "amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// 折扣金额
        /// </summary>
        [JsonProperty(PropertyName = "discountAmount")]
        [NPoco.Column(Name = "discountAmount")]
        public decimal DiscountAmount { get; set; }


        /// <summary>
        /// 实收金额
        /// </summary>
        [JsonProperty(PropertyName = "receivableAmount")]
        [NPoco.Column(Name = "receivableAmount")]
        public decimal ReceivableAmount { get; set; }

        /// <summary>
        /// 优惠折扣率
        /// </summary>
        [JsonProperty(PropertyName = "discountRate")]
        [NPoco.Column(Name = "discountRate")]
        public decimal DiscountRate { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty(PropertyName = "enabled")]
        [NPoco.Column(Name = "enabled")]
        public bool Enabled { get; set; }

        /// <summary>
        /// 促销编号
        /// </summary>
        [JsonProperty(PropertyName = "planNo")]
        [NPoco.Column(Name = "planNo")]
        public string PlanNo { get; set; }

        /// <summary>
        /// This has neither JsonProperty nor a column, so it is neither stored nor serialized.
        /// </summary>
        [Ignore]
        public decimal DiscountPrice { get; set; }

        /// <summary>
        /// This starts empty, so PlanName falls back to the promotion type until a name is
        /// assigned.
        /// </summary>
        private string _planName = string.Empty;
        [JsonProperty(PropertyName = "planName")]
        [Column(Name = "planName")]
        public string PlanName
        {
            // Because of this fallback, the planName column and the JSON never get an empty value.
            // They get the name of the PromotionType enum member instead.
            get
            {
                if (string.IsNullOrEmpty(_planName))
                {
                    return PromotionType.ToString();
                }
                return _planName;
            }
            set
            {
                // Assigning null or an empty string brings the fallback back rather than clearing
                // the name.
                _planName = value;
            }
        }

        /// <summary>
        /// 扩展字段
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column(Name = "ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// As with PromotionEntity.CouponId, this is only a runtime value that is neither persisted
        /// nor serialized.
        /// </summary>
        [Ignore]
        public string CouponId { get; set; }

        public override string ToString()
        {
            // This uses the type name, not PlanName. For example, a DiscountAmount of 5.50 gives
            // "<type>,优惠5.50元".
            return $"{PromotionType.ToString()},优惠{ DiscountAmount}元";
        }

        /// <summary>
        /// The instance itself plays no part. Only the two arguments' Ids are compared, and x and y
        /// must not be null because both are dereferenced.
        /// </summary>
        public bool Equals(PromotionItem x, PromotionItem y)
        {
            return x.Id.Equals(y.Id);
        }

        public int GetHashCode(PromotionItem obj)
        {
            // The hash must stay consistent with Equals, which compares only Id, so it is taken
            // from Id alone.
            if (obj == null)
            {
                // A null item and an item with a null Id both hash to 0, so they land in the same
                // bucket.
                return 0;
            }

            // Boxing Id into object lets one null check work whether Id is a reference type or a
            // value type.
            object id = obj.Id;
            return id == null ? 0 : id.GetHashCode();
        }

        /// <summary>
        /// This is another runtime-only value that is not persisted or serialized.
        /// </summary>
        [Ignore]
        public decimal MainProductRate { get; set; }
    }

    /// <summary>
    /// This holds order-level promotions. It inherits all columns, JSON names, the PlanName
    /// fallback and the Id-based comparer, and only the table differs.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_order_promotion")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PromotionOrder : PromotionItem
    {
    }
}
