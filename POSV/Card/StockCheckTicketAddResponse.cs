using System;
using Newtonsoft.Json;

namespace POSV.Card
{
/// <summary>
/// 生成盘点单 返回对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class StockCheckTicketAddResponse
{
            /// <summary> 盘点单编码 </summary>
    [JsonProperty("ticketId", PropertyName = "ticketId")]
    public string TicketId {get;set;}

    }
}
