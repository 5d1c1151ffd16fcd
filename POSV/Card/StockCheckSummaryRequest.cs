using System;
using Newtonsoft.Json;

namespace POSV.Card
{
/// <summary>
/// 查看盘点差异汇总 请求对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class StockCheckSummaryRequest
{
            /// <summary> 门店编码 </summary>
    [JsonProperty("storeId", PropertyName = "storeId")]
    public string StoreId {get;set;}

            /// <summary> 盘点单编号 </summary>
    [JsonProperty("no", PropertyName = "no")]
    public string No {get;set;}

            /// <summary> 盘点起始时间 </summary>
    [JsonProperty("startTime", PropertyName = "startTime")]
    public string StartTime {get;set;}

            /// <summary> 盘点截止时间 </summary>
    [JsonProperty("endTime", PropertyName = "endTime")]
    public string EndTime {get;set;}

            /// <summary> 按仓库筛选 </summary>
    [JsonProperty("storageId", PropertyName = "storageId")]
    public string StorageId {get;set;}

            /// <summary> 按盘点类型筛选 0=正常盘点，1=出库冲抵，2=入库冲抵，3=出入库冲抵 </summary>
    [JsonProperty("typeId", PropertyName = "typeId")]
    public string TypeId {get;set;}

            /// <summary> 盘点单模板编号(名称) </summary>
    [JsonProperty("keyword", PropertyName = "keyword")]
    public string Keyword {get;set;}

    }
}
