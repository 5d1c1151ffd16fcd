using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace POSV.HttpResponse
{
    /// <summary>
    /// 实体类列表响应结果
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [JsonObject(MemberSerialization.OptIn), Serializable]
    public class ListResponse<T>
    {
        /// <summary>
        /// 响应结果状态，0：失败，1：成功
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }
        /// <summary>
        /// 响应消息
        /// </summary>
        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }
        /// <summary>
        /// 错误代码
        /// </summary>
        [JsonProperty(PropertyName = "errCode")]
        public string ErrCode { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        [JsonProperty(PropertyName = "errMessage")]
        public string ErrMessage { get; set; }
        /// <summary>
        /// 实体类列表
        /// </summary>
        [JsonProperty(PropertyName = "list")]
        public List<T> List { get; set; }
    }
}
