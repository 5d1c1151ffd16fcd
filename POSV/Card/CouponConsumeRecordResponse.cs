/*
 * One row of the coupon consumption record list, read from JSON using the keys declared on each
 * property. It pairs the coupon's identity (type code, display type, title and code) with its
 * terms, then adds the sale it was used on and the member, shop, till and worker involved. Money
 * fields are decimals, so amounts keep exact cents. ConsumeTime stays a string, so this type does
 * no time parsing or time zone handling.
 */
using System;

namespace POSV.Card
{
    /// <summary>
    /// With opt-in serialization, each listed property binds to its own JSON key. LeastCost,
    /// ReduceCost and Discount describe the coupon's terms, while ConsumeAmount and Worth record
    /// the sale amount and the amount deducted. Numeric keys missing from the JSON leave these
    /// decimals at 0, which cannot be told apart from a real zero. The worker is read from the key
    /// worker, not from workerNo as used in the request types.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	[Serializable]
	public class CouponConsumeRecordResponse
    {
		/// <summary>
		/// 租户ID
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }

		/// <summary>
		/// 流水号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }

		/// <summary>
		/// 优惠券类型编号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "couponType")]
        public string CouponType { get; set; }

		/// <summary>
		/// 优惠券类型
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "couponTypeCn")]
        public string CouponTypeCn { get; set; }

		/// <summary>
		/// 优惠券名称
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

		/// <summary>
		/// 编码（兑换码/优惠券码）
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "code")]
        public string Code { get; set; }

		/// <summary>
		/// 最低消费
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "leastCost")]
        public decimal LeastCost { get; set; }

		/// <summary>
		/// 面值
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "reduceCost")]
        public decimal ReduceCost { get; set; }

		/// <summary>
		/// 折扣
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "discount")]
        public decimal Discount { get; set; }

		/// <summary>
		/// 消费金额
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "consumeAmount")]
        public decimal ConsumeAmount { get; set; }

		/// <summary>
		/// 抵扣金额
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "worth")]
        public decimal Worth { get; set; }

		/// <summary>
		/// 会员编号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }

		/// <summary>
		/// 手机号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

		/// <summary>
		/// 会员名
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "memberName")]
        public string MemberName { get; set; }

        /// <summary>
        /// 消费时间
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "consumeTime")]
        public string ConsumeTime { get; set; }

        /// <summary>
        /// 门店号
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        /// <summary>
        /// 门店名
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "shopName")]
        public string ShopName { get; set; }

        /// <summary>
        /// POS机号
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

        /// <summary>
        /// 工号
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "worker")]
        public string Worker { get; set; }
    }
}
