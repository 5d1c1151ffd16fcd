using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace POSV.HttpApi
{
    /// <summary>
    /// 统一返回错误信息序列化
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class Errors
    {
        /// <summary>
        /// 调用栈
        /// </summary>
        [JsonProperty(PropertyName = "errorToken")]
        public String ErrorToken { get; set; }

        /// <summary>
        /// 错误码
        /// </summary>
        [JsonProperty(PropertyName = "code")]
        public String Code { get; set; }

        /// <summary>
        /// 错误短讯
        /// </summary>
        [JsonProperty(PropertyName = "message")]
        public String Message { get; set; }

        /// <summary>
        /// 修正方案的说明 (optional)
        /// </summary>
        [JsonProperty(PropertyName = "solution")]
        public String Solution { get; set; }

        /// <summary>
        /// 子错误 列表 (optional)
        /// </summary>
        [JsonProperty(PropertyName = "subErrors")]
        public List<SubErrors> SubErrors { get; set; }
    }

    /// <summary>
    /// Each SubErrors item carries only a code and a message. Every other JSON field is ignored
    /// because of opt-in serialization.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class SubErrors
    {
        /// <summary>
        /// 错误码
        /// </summary>
        [JsonProperty(PropertyName = "code")]
        public String Code { get; set; }

        /// <summary>
        /// 错误短讯
        /// </summary>
        [JsonProperty(PropertyName = "message")]
        public String Message { get; set; }
    }
}
