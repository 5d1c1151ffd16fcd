/*
 * Holds a store id and the product ids for the sell-in request.
 */
using Newtonsoft.Json;
using System;

namespace POSV.WeiXin
{
    /// <summary>
    /// ProductIds is one comma-separated string; this type neither splits nor checks it.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    public class WxdcGoodsSellinRequest
    {
        /// <summary>
        /// 门店id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public String StoreId { set; get; }


        /// <summary>
        /// 产品Id，多个逗号分割
        /// </summary>
        [JsonProperty(PropertyName = "productIds")]
        public String ProductIds { set; get; }
    }
}
