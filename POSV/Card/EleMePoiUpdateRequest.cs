using System;
using Newtonsoft.Json;

namespace  POSV.Card
{
    /// <summary>
    /// 更新门店开关不需要传 健康证件信息、相关经营许可证信息
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class EleMePoiUpdateRequest
    {
        /// <summary>
        /// 门店ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 未入驻门店 false，入驻门店 true，不传则不处理
        /// </summary>
        [JsonProperty(PropertyName = "isOpen")]
        public int IsOpen { get; set; }
    }

    /// <summary>
    /// 更新门店开关返回数据实体类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class EleMePoiUpdateResponse
    {
    }
}
