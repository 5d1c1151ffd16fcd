using System;
using Newtonsoft.Json;

namespace POSV.Card
{
    /// <summary>
    /// 关门 请求实体类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MeiTuanPoiCloseRequest
    {
        /// <summary>
        /// 门店ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }
    }

    /// <summary>
    /// 关门 返回数据 实体类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MeiTuanPoiCloseResponse
    {
    }
}
