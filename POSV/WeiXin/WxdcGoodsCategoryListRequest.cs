/*
 * Holds the store id for a goods category list request, serialized as storeId by Json.NET.
 */
using Newtonsoft.Json;
using System;

namespace POSV.WeiXin
{
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    public class WxdcGoodsCategoryListRequest
    {
        /// <summary>
        /// 门店id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public String StoreId { set; get; }
    }
}
