using Newtonsoft.Json;
using System;

namespace POSV.HttpResponse
{
    /// <summary>
    /// 响应结果
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Serializable]
    public class BaseResponse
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
    }

    /// <summary>
    /// 实体类响应结果
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [JsonObject(MemberSerialization.OptIn), Serializable]
    public class EntityResponse<T> : BaseResponse
    {
        /// <summary>
        /// 单个实体类对象
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public T Data { get; set; }
    }
}
