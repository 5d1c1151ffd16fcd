using System;
using Newtonsoft.Json;

namespace POSV.Entity.Pormotion
{
    /// <summary>
    /// 优惠券
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class CouponProductGift
    {
        /// <summary>
        /// 赠送数量
        /// </summary>
        [JsonProperty(PropertyName = "num")]
        public decimal Num { get; set; }

        /// <summary>
        /// 商品规格Id
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        public string SpecId { get; set; }

        /// <summary>
        /// 商品id
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        public string ProductId { get; set; }

        /// <summary>
        /// 商品编号
        /// </summary>
        [JsonProperty(PropertyName = "productNo")]
        public string ProductNo { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty(PropertyName = "productName")]
        public string ProductName { get; set; }

        /// <summary>
        /// 商品规格
        /// </summary>
        [JsonProperty(PropertyName = "specName")]
        public string SpecName { get; set; }

        /// <summary>
        /// 商品单位
        /// </summary>
        [JsonProperty(PropertyName = "unitName")]
        public string UnitName { get; set; }
    }
}
