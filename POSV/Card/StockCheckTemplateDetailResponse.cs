using System;
using Newtonsoft.Json;

namespace POSV.Card
{
/// <summary>
/// 盘点模板详细 返回对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class StockCheckTemplateDetailResponse
{
            /// <summary> 盘点模板记录编码 </summary>
    [JsonProperty("id", PropertyName = "id")]
    public string Id {get;set;}

            /// <summary> 租户编码 </summary>
    [JsonProperty("tenantId", PropertyName = "tenantId")]
    public string TenantId {get;set;}

            /// <summary> 盘点模板编码 </summary>
    [JsonProperty("ticketId", PropertyName = "ticketId")]
    public string TicketId {get;set;}

            /// <summary> 商品编码 </summary>
    [JsonProperty("productId", PropertyName = "productId")]
    public string ProductId {get;set;}

            /// <summary> 商品编号 </summary>
    [JsonProperty("productNo", PropertyName = "productNo")]
    public string ProductNo {get;set;}

            /// <summary> 商品名称 </summary>
    [JsonProperty("productName", PropertyName = "productName")]
    public string ProductName {get;set;}

            /// <summary> 商品规格编码 </summary>
    [JsonProperty("specId", PropertyName = "specId")]
    public string SpecId {get;set;}

            /// <summary> 商品规格名称 </summary>
    [JsonProperty("specName", PropertyName = "specName")]
    public string SpecName {get;set;}

            /// <summary> 商品描述 </summary>
    [JsonProperty("productDescription", PropertyName = "productDescription")]
    public string ProductDescription {get;set;}

            /// <summary> 库存单位编码 </summary>
    [JsonProperty("stockUnitId", PropertyName = "stockUnitId")]
    public string StockUnitId {get;set;}

            /// <summary> 商品库存单位 </summary>
    [JsonProperty("stockUnitName", PropertyName = "stockUnitName")]
    public string StockUnitName {get;set;}

    }
}
