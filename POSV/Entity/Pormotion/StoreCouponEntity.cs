/*
 * Same layout as FullCutEntity but holding StoreCouponItemEntity entries; Values stays null when
 * the JSON omits the values key.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Entity.Pormotion
{
    /// <summary>
    /// 店铺优惠策略
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class StoreCouponEntity
    {
        [JsonProperty(PropertyName = "type")]
        public int Type { get; set; }

        [JsonProperty(PropertyName = "values")]
        public List<StoreCouponItemEntity> Values { get; set; }

        [JsonProperty(PropertyName = "memo")]
        public string Memo { get; set; }
    }
}
