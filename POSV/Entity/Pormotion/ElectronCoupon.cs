/*
 * Carries a member card coupon between JSON and code: its identity (tenant, coupon, card, member),
 * display text, validity window, amounts and use state. Json.NET fills it by the camel-case names.
 * Timestamps and times stay strings, so parsing and comparing them is left to the callers.
 * ErrorType and ErrorInfo exist only on the object in memory.
 */
using System;
using Newtonsoft.Json;

namespace POSV.Entity.Pormotion
{
    /// <summary>
    /// 会员卡优惠券消息
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ElectronCoupon
    {
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "couponId")]
        public string CouponId { get; set; }

        [JsonProperty(PropertyName = "cardId")]
        public string CardId { get; set; }
        
        /// <summary>
        /// Unless a StringEnumConverter is configured, Json.NET writes this enum as its number and
        /// reads either the number or the member name, so cardType 1 becomes CASH; a missing
        /// cardType leaves DISCOUNT, the zero value.
        /// </summary>
        [JsonProperty(PropertyName = "cardType")]
        public MemberCouponType CardType { get; set; }

        [JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        [JsonProperty(PropertyName = "subTitle")]
        public string SubTitle { get; set; }

        [JsonProperty(PropertyName = "code")]
        public string Code { get; set; }

        [JsonProperty(PropertyName = "beginTimestamp")]
        public string BeginTimestamp { get; set; }

        [JsonProperty(PropertyName = "endTimestamp")]
        public string EndTimestamp { get; set; }

        [JsonProperty(PropertyName = "limitType")]
        public int LimitType { get; set; }

        [JsonProperty(PropertyName = "timeLimit")]
        public string TimeLimit { get; set; }

        /// <summary>
        /// LeastCost and ReduceCost are int while Discount is decimal, so these two hold whole
        /// numbers only.
        /// </summary>
        [JsonProperty(PropertyName = "leastCost")]
        public int LeastCost { get; set; }

        [JsonProperty(PropertyName = "reduceCost")]
        public int ReduceCost { get; set; }

        [JsonProperty(PropertyName = "discount")]
        public decimal Discount { get; set; }

        [JsonProperty(PropertyName = "giftType")]
        public int GiftType { get; set; }

        [JsonProperty(PropertyName = "grantType")]
        public int GrantType { get; set; }

        [JsonProperty(PropertyName = "gift")]
        public string Gift { get; set; }

        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }

        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

        [JsonProperty(PropertyName = "receiveTime")]
        public string ReceiveTime { get; set; }

        [JsonProperty(PropertyName = "consumeTime")]
        public string ConsumeTime { get; set; }

        [JsonProperty(PropertyName = "useFlag")]
        public int UseFlag { get; set; }

        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        /// <summary>
        /// JsonIgnore keeps ErrorType and ErrorInfo out of JSON in both directions, so they are
        /// never filled from a received message.
        /// </summary>
        [JsonIgnore]
        public int ErrorType { get; set; }
        [JsonIgnore]
        public string ErrorInfo { get; set; }

        [JsonProperty(PropertyName = "realMoney")]
        public decimal RealMoney { get; set; }
    }
}
