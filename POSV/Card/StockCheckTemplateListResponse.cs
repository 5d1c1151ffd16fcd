using System;
using Newtonsoft.Json;

namespace POSV.Card
{
/// <summary>
/// 盘点模板 返回对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class StockCheckTemplateListResponse
{
            /// <summary> 租户编码 </summary>
    [JsonProperty("tenantId", PropertyName = "tenantId")]
    public string TenantId {get;set;}

            /// <summary> 模板编码 </summary>
    [JsonProperty("id", PropertyName = "id")]
    public string Id {get;set;}

            /// <summary> 盘点模板编号 </summary>
    [JsonProperty("no", PropertyName = "no")]
    public string No {get;set;}

            /// <summary> 模板名称 </summary>
    [JsonProperty("name", PropertyName = "name")]
    public string Name {get;set;}

            /// <summary> 描述 </summary>
    [JsonProperty("description", PropertyName = "description")]
    public string Description {get;set;}

    }
}
