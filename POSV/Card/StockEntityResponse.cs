using System;
using Newtonsoft.Json;

namespace POSV.Card
{
/// <summary>
/// POS接口请求的返回类
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class StockEntityResponse<T>
{
    /// <summary>
    /// 响应码
    /// </summary>
    ///<example>200</example>
    [JsonProperty("status", PropertyName = "status")]
    public int Status { get; set; }

    /// <summary>
    /// 响应信息
    /// </summary>
    ///<example>OK</example>
    [JsonProperty("message", PropertyName = "message")]
    public string Message { get; set; }
    /// <summary>
    /// 错误代码
    /// </summary>
    ///<example>ERR001</example>
    [JsonProperty("errCode", PropertyName = "errCode")]
    public string ErrCode { get; set; }
    /// <summary>
    /// 错误信息
    /// </summary>
    ///<example>OK</example>
    [JsonProperty("errMessage", PropertyName = "errMessage")]
    public string ErrMessage { get; set; }
    /// <summary>
    /// 响应数据
    /// </summary>
    [JsonProperty("data", PropertyName = "data")]
    public T Data { get; set; }

}
}
