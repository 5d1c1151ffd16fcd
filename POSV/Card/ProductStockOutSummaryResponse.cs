using System;
using Newtonsoft.Json;

namespace POSV.Card
{
    /// <summary>
    /// 商品出库统计返回对象
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class ProductStockOutSummaryResponse
    {
        /// <summary> 商品编码 </summary>
        [JsonProperty("productId", PropertyName = "productId")]
        public string ProductId { get; set; }

        /// <summary> 商品编号 </summary>
        [JsonProperty("productNo", PropertyName = "productNo")]
        public string ProductNo { get; set; }

        /// <summary> 商品名称 </summary>
        [JsonProperty("productName", PropertyName = "productName")]
        public string ProductName { get; set; }

        /// <summary> 商品规格编码 </summary>
        [JsonProperty("specId", PropertyName = "specId")]
        public string SpecId { get; set; }

        /// <summary> 商品规格名称 </summary>
        [JsonProperty("specName", PropertyName = "specName")]
        public string SpecName { get; set; }

        /// <summary> 商品描述 </summary>
        [JsonProperty("productDescription", PropertyName = "productDescription")]
        public string ProductDescription { get; set; }

        /// <summary> 订货单位编码 </summary>
        [JsonProperty("packUnitId", PropertyName = "packUnitId")]
        public string PackUnitId { get; set; }

        /// <summary> 订货单位名称 </summary>
        [JsonProperty("packUnitName", PropertyName = "packUnitName")]
        public string PackUnitName { get; set; }

        /// <summary> 出库总数量 </summary>
        [JsonProperty("totalAmount", PropertyName = "totalAmount")]
        public decimal TotalAmount { get; set; }
    }


}
