/*
 * Holds the coupon code and the transaction serial number for coupon redemption.
 */
using Newtonsoft.Json;
using System;

namespace POSV.StoreBusiness
{
    /// <summary>
    /// StoreCouponCheck sends and signs both fields; StoreCouponCheckOut reads only CouponCode.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    public class StoreCouponCheckRequest
    {
        /// <summary>
        /// 优惠码
        /// </summary>
        [JsonProperty(PropertyName = "couponCode")]
        public String CouponCode { set; get; }


        /// <summary>
        /// 系统交易流水号
        /// </summary>
        [JsonProperty(PropertyName = "busNo")]
        public String BusNo { set; get; }

    }
}
