using System;
using Newtonsoft.Json;

namespace POSV.Card
{
/// <summary>
/// 查看盘点单详细 请求对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class StockUncheckTicketDetailRequest
{
            /// <summary> 门店编码 </summary>
    [JsonProperty("storeId", PropertyName = "storeId")]
    public string StoreId {get;set;}

            /// <summary> 仓库编码 </summary>
    [JsonProperty("storageId", PropertyName = "storageId")]
    public string StorageId {get;set;}

            /// <summary> 0=正常盘点，1=出库冲抵，2=入库冲抵，3=出入库冲抵 </summary>
    [JsonProperty("typeId", PropertyName = "typeId")]
    public string TypeId {get;set;}

            /// <summary> 商品名称(编号) </summary>
    [JsonProperty("keyword", PropertyName = "keyword")]
    public string Keyword {get;set;}

    }
}
