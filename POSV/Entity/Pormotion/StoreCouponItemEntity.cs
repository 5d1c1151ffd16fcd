/*
 * One amount and discount pair inside StoreCouponEntity.Values; it has no type of its own, as the
 * type sits on the parent.
 */
using System;
using Newtonsoft.Json;

namespace POSV.Entity.Pormotion
{
    /// <summary>
    /// 店铺优惠策略
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class StoreCouponItemEntity
    {
        [JsonProperty(PropertyName = "amount")]
        public decimal Amount { get; set; }

        [JsonProperty(PropertyName = "discount")]
        public decimal Discount { get; set; }
    }
}
