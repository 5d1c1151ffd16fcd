using System;
using Newtonsoft.Json;

namespace POSV.Card
{
/// <summary>
/// 删除盘点单详细 请求对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class StockCheckTicketDetailDelRequest
{
            /// <summary> 门店编码 </summary>
    [JsonProperty("storeId", PropertyName = "storeId")]
    public string StoreId {get;set;}

            /// <summary> 盘点单详细编码集合 </summary>
    [JsonProperty("detailIds", PropertyName = "detailIds")]
    public string DetailIds {get;set;}

    }
}
