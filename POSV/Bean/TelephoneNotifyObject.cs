using Newtonsoft.Json;
using System;

namespace POSV.Bean
{
    /// <summary>
    /// 小票单通知对象
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class TelephoneNotifyObject
    {
        /// <summary>
        /// 电话号码
        /// </summary>
        [JsonProperty(PropertyName = "telephone")]
        public string Telephone { get; set; } = string.Empty;

        /// <summary>
        /// 消息Id
        /// </summary>
        [JsonProperty(PropertyName = "messageId")]
        public Int64 MessageId { get; set; } = -1;
    }
}
