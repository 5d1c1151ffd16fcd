/*
 * One entry of a FullCutEntity list: an amount, a discount type code and a discount value that is
 * read according to that code.
 */
using System;
using Newtonsoft.Json;

namespace POSV.Entity.Pormotion
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class FullCutItemEntity
    {
        [JsonProperty(PropertyName = "amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// 1，优惠金额，2，折扣，3，优惠金额，5赠送商品，6赠送优惠券
        /// </summary>
        [JsonProperty(PropertyName = "discountType")]
        public int DiscountType { get; set; }

        /// <summary>
        /// How Discount is read depends on DiscountType.
        /// </summary>
        [JsonProperty(PropertyName = "discount")]
        public decimal Discount { get; set; }
    }
}
