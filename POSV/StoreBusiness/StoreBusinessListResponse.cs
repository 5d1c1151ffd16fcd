/*
 * Generic envelope for list replies. It has the same status and error fields as the single-object
 * envelope but carries a List of T read from the list field.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace POSV.StoreBusiness
{
    /// <summary>
    /// If a reply has no list field, List stays null, so callers should check it before iterating,
    /// even when Status is 1.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptOut)]
    public class StoreBusinessListResponse<T>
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
        /// 响应报文列表
        /// </summary>
        [JsonProperty(PropertyName = "list")]
        public List<T> List { set; get; }
    }
}
