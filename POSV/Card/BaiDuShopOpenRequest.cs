using System;
using Newtonsoft.Json;

namespace POSV.Card
{
    /// <summary>
    /// 开启门店 请求实体类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class BaiDuShopOpenRequest
    {
        /// <summary>
        /// 门店ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

    }
    /// <summary>
    /// 开启门店 返回数据 实体类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class BaiDuShopOpenResponse
    {
    }
}
