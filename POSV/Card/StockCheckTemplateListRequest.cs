using System;
using Newtonsoft.Json;

namespace POSV.Card
{
/// <summary>
/// 盘点模板列表 请求对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class StockCheckTemplateListRequest
{
            /// <summary> 门店编码 </summary>
    [JsonProperty("storeId", PropertyName = "storeId")]
    public string StoreId {get;set;}

            /// <summary> 当前页数 </summary>
    [JsonProperty("pageNumber", PropertyName = "pageNumber")]
    public int PageNumber {get;set;}

            /// <summary> 每页大小 </summary>
    [JsonProperty("pageSize", PropertyName = "pageSize")]
    public int PageSize {get;set;}

            /// <summary> 模板名称(编号) </summary>
    [JsonProperty("keyword", PropertyName = "keyword")]
    public string Keyword {get;set;}

    }
}
