using System;
using Newtonsoft.Json;

namespace POSV.Card
{
/// <summary>
/// 修改盘点单状态 请求对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class StockCheckTicketStatusUpdateRequest
{
            /// <summary> 门店编码 </summary>
    [JsonProperty("storeId", PropertyName = "storeId")]
    public string StoreId {get;set;}

            /// <summary> 仓库编码 </summary>
    [JsonProperty("storageId", PropertyName = "storageId")]
    public string StorageId {get;set;}

            /// <summary> 状态0=录入中,1=已初盘,2=已复盘 </summary>
    [JsonProperty("status", PropertyName = "status")]
    public int Status {get;set;}

            /// <summary> 盘点人(账号) </summary>
    [JsonProperty("checkMan", PropertyName = "checkMan")]
    public string CheckMan {get;set;}

    }
}
