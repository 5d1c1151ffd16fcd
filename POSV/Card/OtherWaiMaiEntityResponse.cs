using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    /// <summary>
    /// 返回实体类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class OtherWaiMaiEntityResponse<T>
    {
        /// <summary>
        /// 状态码：1  正确<br />
        /// 其它: 异常
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }
        /// <summary>
        /// 响应消息<br />
        /// 状态码非1业务查询禁用；
        /// </summary>
        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }
        /// <summary>
        /// 错误码 1：失败<br />
        /// 非1：成功
        /// </summary>
        [JsonProperty(PropertyName = "errCode")]
        public string ErrCode { get; set; }
        /// <summary>
        /// 错误原因
        /// </summary>
        [JsonProperty(PropertyName = "errMessage")]
        public string ErrMessage { get; set; }
        /// <summary>
        /// 泛型数据
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public T Data { get; set; }
    }
    /// <summary>
    /// 返回实体类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class OtherWaiMaiListResponse<T>
    {
        /// <summary>
        /// 状态码：1  正确<br />
        /// 其它: 异常
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }
        /// <summary>
        /// 响应消息<br />
        /// 状态码非1业务查询禁用；
        /// </summary>
        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }
        /// <summary>
        /// 错误码 1：失败<br />
        /// 非1：成功
        /// </summary>
        [JsonProperty(PropertyName = "errCode")]
        public string ErrCode { get; set; }
        /// <summary>
        /// 错误原因
        /// </summary>
        [JsonProperty(PropertyName = "errMessage")]
        public string ErrMessage { get; set; }
        /// <summary>
        /// 泛型数据
        /// </summary>
        [JsonProperty(PropertyName = "list")]
        public List<T> List { get; set; }
    }
    /// <summary>
    /// 返回实体类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class OtherWaiMaiPagerResponse<T>
    {
        /// <summary>
        /// 状态码：1  正确<br />
        /// 其它: 异常
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }
        /// <summary>
        /// 响应消息<br />
        /// 状态码非1业务查询禁用；
        /// </summary>
        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }
        /// <summary>
        /// 错误码 1：失败<br />
        /// 非1：成功
        /// </summary>
        [JsonProperty(PropertyName = "errCode")]
        public string ErrCode { get; set; }
        /// <summary>
        /// 错误原因
        /// </summary>
        [JsonProperty(PropertyName = "errMessage")]
        public string ErrMessage { get; set; }
        /// <summary>
        /// 总记录数
        /// </summary>
        [JsonProperty(PropertyName = "totalCount")]
        public int TotalCount { get; set; }
        /// <summary>
        /// 总页数
        /// </summary>
        [JsonProperty(PropertyName = "pageCount")]
        public int PageCount { get; set; }
        /// <summary>
        /// 当前页面
        /// </summary>
        [JsonProperty(PropertyName = "pageNumber")]
        public int PageNumber { get; set; }
        /// <summary>
        /// 每页记录总数
        /// </summary>
        [JsonProperty(PropertyName = "pageSize")]
        public int PageSize { get; set; }
        /// <summary>
        /// 泛型数据
        /// </summary>
        [JsonProperty(PropertyName = "list")]
        public List<T> List { get; set; }
    }
}
