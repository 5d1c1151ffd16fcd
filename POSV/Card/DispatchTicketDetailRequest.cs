using System;
using Newtonsoft.Json;

namespace POSV.Card
{
/// <summary>
/// 查看配货单详细 请求对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class DispatchTicketDetailRequest
{
            /// <summary> 门店编码 </summary>
    [JsonProperty("storeId", PropertyName = "storeId")]
    public string StoreId {get;set;}

            /// <summary> 配货单编码 </summary>
    [JsonProperty("ticketId", PropertyName = "ticketId")]
    public string TicketId {get;set;}

            /// <summary> 当前页数 </summary>
    [JsonProperty("pageNumber", PropertyName = "pageNumber")]
    public int PageNumber {get;set;}

            /// <summary> 每页大小 </summary>
    [JsonProperty("pageSize", PropertyName = "pageSize")]
    public int PageSize {get;set;}

    }
}
