using System;
using Newtonsoft.Json;

namespace POSV.Card
{
    /// <summary>
    /// 查询店铺信息 请求实体类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class EleMeShopInfoRequest
    {
        /// <summary>
        /// 门店ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }
    }
    /// <summary>
    /// 查询店铺信息 返回实体类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class EleMeShopInfoResponse
    {
        /// <summary>
        /// 商户ID
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        /// <summary>
        /// 星期几营业
        /// </summary>
        [JsonProperty(PropertyName = "openTimeBitmap")]
        public string OpenTimeBitmap { get; set; }
        /// <summary>
        /// 1开门  2关门
        /// </summary>
        [JsonProperty(PropertyName = "isOpen")]
        public int IsOpen { get; set; }
        /// <summary>
        /// 营业时间
        /// </summary>
        [JsonProperty(PropertyName = "servingTime")]
        public object ServingTime { get; set; }
    }
}
