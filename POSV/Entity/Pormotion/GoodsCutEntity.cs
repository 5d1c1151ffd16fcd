/*
 * JSON shape for a goods promotion setting: a discount type code with a discount, a sale price and
 * a special price, all held as decimal so money values avoid binary rounding.
 */
using System;
using Newtonsoft.Json;

namespace POSV.Entity.Pormotion
{
    /// <summary>
    /// 商品促销
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class GoodsCutEntity
    {
        [JsonProperty(PropertyName = "discountType")]
        public int DiscountType { get; set; }

        [JsonProperty(PropertyName = "discount")]
        public decimal Discount { get; set; }

        [JsonProperty(PropertyName = "salePrice")]
        public decimal SalePrice { get; set; }

        [JsonProperty(PropertyName = "specialPrice")]
        public decimal SpecialPrice { get; set; }
    }
}
