using System;
using Newtonsoft.Json;

namespace POSV.Card
{
/// <summary>
/// 查看盘点单详细 返回对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class StockUncheckTicketDetailResponse
{
            /// <summary> 详细编码 </summary>
    [JsonProperty("id", PropertyName = "id")]
    public string Id {get;set;}

            /// <summary> 盘点编码 </summary>
    [JsonProperty("ticketId", PropertyName = "ticketId")]
    public string TicketId {get;set;}
                    /// <summary> 盘点编号 </summary>
    [JsonProperty("ticketNo", PropertyName = "ticketNo")]
    public string TicketNo {get;set;}

            /// <summary> 仓库编码 </summary>
    [JsonProperty("storageId", PropertyName = "storageId")]
    public string StorageId {get;set;}

            /// <summary> 仓库名称 </summary>
    [JsonProperty("storageName", PropertyName = "storageName")]
    public string StorageName {get;set;}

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

            /// <summary> 系统现价 </summary>
    [JsonProperty("sysPrice", PropertyName = "sysPrice")]
    public decimal SysPrice {get;set;}

            /// <summary> 系统数量 </summary>
    [JsonProperty("sysAmount", PropertyName = "sysAmount")]
    public decimal SysAmount {get;set;}

            /// <summary> 实盘数量 </summary>
    [JsonProperty("checkAmount", PropertyName = "checkAmount")]
    public decimal CheckAmount {get;set;}

            /// <summary> 差异数量 </summary>
    [JsonProperty("differenceAmount", PropertyName = "differenceAmount")]
    public decimal DifferenceAmount {get;set;}

            /// <summary> 系统金额 </summary>
    [JsonProperty("sysMoney", PropertyName = "sysMoney")]
    public decimal SysMoney {get;set;}

            /// <summary> 实盘金额 </summary>
    [JsonProperty("checkMoney", PropertyName = "checkMoney")]
    public decimal CheckMoney {get;set;}

            /// <summary> 差异金额 </summary>
    [JsonProperty("differenceMoney", PropertyName = "differenceMoney")]
    public decimal DifferenceMoney {get;set;}

            /// <summary> 盘点单描述 </summary>
    [JsonProperty("description", PropertyName = "description")]
    public string Description {get;set;}

            /// <summary> 操作动作 </summary>
    public string Operation {get;set;}

    }
}
