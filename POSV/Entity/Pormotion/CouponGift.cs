/*
 * Plain JSON carrier for one coupon gift line: a quantity, identifying and display fields, and
 * worth and cost amounts. Under MemberSerialization.OptIn only members marked JsonProperty are
 * read or written, so a new property needs that attribute to travel.
 */
using System;
using Newtonsoft.Json;

namespace POSV.Entity.Pormotion
{
    /// <summary>
    /// 优惠券
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class CouponGift
    {
        /// <summary>
        /// Num is decimal, so fractional quantities are kept as sent.
        /// </summary>
        [JsonProperty(PropertyName = "num")]
        public decimal Num { get; set; }

        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "barcode")]
        public string Barcode { get; set; }

        [JsonProperty(PropertyName = "spec")]
        public string Spec { get; set; }

        [JsonProperty(PropertyName = "unit")]
        public string Unit { get; set; }

        [JsonProperty(PropertyName = "worth")]
        public decimal Worth { get; set; }

        [JsonProperty(PropertyName = "cost")]
        public decimal Cost { get; set; }

        [JsonProperty(PropertyName = "memo")]
        public string Memo { get; set; }
    }
}
