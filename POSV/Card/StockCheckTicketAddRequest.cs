using System;
using Newtonsoft.Json;
using POSV.Stock;

namespace POSV.Card
{
/// <summary>
/// 生成盘点单 请求对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class StockCheckTicketAddRequest
{
            /// <summary> 门店编码 </summary>
    [JsonProperty("storeId", PropertyName = "storeId")]
    public string StoreId {get;set;}

            /// <summary> 生成盘点单数据对象 </summary>
    [JsonProperty("stockCheckTicketAdd", PropertyName = "stockCheckTicketAdd")]
    public StockCheckTicketAdd StockCheckTicketAdd {get;set;}

    }
}
