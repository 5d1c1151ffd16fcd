using System;
using Newtonsoft.Json;

namespace POSV.Card
{
    /// <summary>
    /// 订单列表 请求实体类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MeiTuanOrderListRequest
    {

        /// <summary>
        /// 门店ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }
        /// <summary>
        /// 页码，取值范围>=1，默认1
        /// </summary>
        [JsonProperty(PropertyName = "pageNumber")]
        public int PageNumber { get; set; }
        /// <summary>
        /// 页长，取值范围【1，20】，默认20
        /// </summary>
        [JsonProperty(PropertyName = "pageSize")]
        public int PageSize { get; set; }
        /// <summary>
        /// 订单创建日期， 格式为yyyyMMdd，如20161212<br />
        /// 如果参数为空，则默认为当天日期（以门店所在时区为准）。
        /// </summary>
        [JsonProperty(PropertyName = "orderDate")]
        public string OrderDate { get; set; }
        /// <summary>
        /// 查询类型，1：下单时间排序<br />
        /// 2：接单时间排序 3：配送时间排序
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public int Type { get; set; }

    }
}
