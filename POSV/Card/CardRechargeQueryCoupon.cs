/*
 * One coupon entry from a card recharge query, read from JSON. It carries the tenant and card, the
 * coupon kind as a string tag, its title, codes and description, and an integer count of coupons
 * that can be credited.
 */
using System;

namespace POSV.Card
{
    /// <summary>
    /// Only JsonProperty members travel under opt-in serialization. Codes is a single string under
    /// the plural key codes. CouponType is a free string rather than an enum, so unexpected kinds
    /// pass through unchanged.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [Serializable]
    public class CardRechargeQueryCoupon
    {

        /// <summary>
        /// 租户id
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// 卡券类型 coupon-代金券 discount-折扣券
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "couponType")]
        public string CouponType { get; set; }

        /// <summary>
        /// 卡券名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        /// <summary>
        /// 卡券编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "codes")]
        public string Codes { get; set; }

        /// <summary>
        /// 可入账张数
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "num")]
        public int Num { get; set; }

        /// <summary>
        /// 卡券描述
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "couponDesc")]
        public string CouponDesc { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "memo")]
        public string Memo { get; set; }

    }
}
