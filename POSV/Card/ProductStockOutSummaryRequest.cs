using System;
using Newtonsoft.Json;
namespace POSV.Card
{
    /// <summary>
    /// 商品出库统计请求对象
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class ProductStockOutSummaryRequest
    {
        /// <summary> 门店编码 </summary>
        [JsonProperty("storeId", PropertyName = "storeId")]
        public string StoreId { get; set; }

        /// <summary>0=服务类,1=销售类,2=附属类 </summary>
        [JsonProperty("goodsType", PropertyName = "goodsType")]
        public int GoodsType { get; set; }

        /// <summary> 商品编码or名称 </summary>
        [JsonProperty("keyword", PropertyName = "keyword")]
        public string Keyword { get; set; }

        /// <summary> 当前页数 </summary>
        [JsonProperty("pageNumber", PropertyName = "pageNumber")]
        public int PageNumber { get; set; }

        /// <summary> 每页大小 </summary>
        [JsonProperty("pageSize", PropertyName = "pageSize")]
        public int PageSize { get; set; }
        /// <summary> 起始时间 </summary>
        [JsonProperty("startTime", PropertyName = "startTime")]
        public string StartTime { get; set; }

        /// <summary> 截止时间 </summary>
        [JsonProperty("endTime", PropertyName = "endTime")]
        public string EndTime { get; set; }


    }


}
