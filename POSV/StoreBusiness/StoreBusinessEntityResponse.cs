/*
 * Generic envelope for single-object replies: a status, a message, an error code and error text,
 * and a payload of type T read from data.
 */
using Newtonsoft.Json;
using System;

namespace POSV.StoreBusiness
{
    /// <summary>
    /// StoreBusinessUtils reports success when Status is 1 and failure for any other value, and it
    /// returns this envelope in both cases so callers can read ErrCode and ErrMessage.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    public class StoreBusinessEntityResponse<T>
    {
        /// <summary>
        /// 处理状态
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { set; get; }

        /// <summary>
        /// 返回提示信息
        /// </summary>
        [JsonProperty(PropertyName = "message")]
        public String Message { set; get; }

        /// <summary>
        /// errCode
        /// </summary>
        [JsonProperty(PropertyName = "errCode")]
        public String ErrCode { set; get; }

        /// <summary>
        /// errMessage
        /// </summary>
        [JsonProperty(PropertyName = "errMessage")]
        public String ErrMessage { set; get; }

        /// <summary>
        /// 响应数据
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public T Data { set; get; }
    }
}
