using System;
using Newtonsoft.Json;

namespace POSV.Card
{
/// <summary>
/// 查看配货单列表 请求对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class DispatchTicketRequest
{
            /// <summary> 门店编码 </summary>
    [JsonProperty("storeId", PropertyName = "storeId")]
    public string StoreId {get;set;}

            /// <summary> 配货单编码 </summary>
    [JsonProperty("no", PropertyName = "no")]
    public string No {get;set;}

            /// <summary> 备货单状态 </summary>
    [JsonProperty("Status", PropertyName = "Status")]
    public int Status {get;set;}

            /// <summary> 当前页数 </summary>
    [JsonProperty("pageNumber", PropertyName = "pageNumber")]
    public int PageNumber {get;set;}

            /// <summary> 每页大小 </summary>
    [JsonProperty("pageSize", PropertyName = "pageSize")]
    public int PageSize {get;set;}

            /// <summary> 起始时间 </summary>
    [JsonProperty("startTime", PropertyName = "startTime")]
    public string StartTime {get;set;}

            /// <summary> 截止时间 </summary>
    [JsonProperty("endTime", PropertyName = "endTime")]
    public string EndTime {get;set;}

    }
}
