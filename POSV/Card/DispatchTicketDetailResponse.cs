using System;
using Newtonsoft.Json;

namespace POSV.Card
{
/// <summary>
/// 查看配货单详细 返回对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class DispatchTicketDetailResponse
{
            /// <summary> 租户编码 </summary>
    [JsonProperty("tenantId", PropertyName = "tenantId")]
    public string TenantId {get;set;}

            /// <summary> 配货单详细编码 </summary>
    [JsonProperty("id", PropertyName = "id")]
    public string Id {get;set;}

            /// <summary> 配货单流水编码 </summary>
    [JsonProperty("ticketId", PropertyName = "ticketId")]
    public string TicketId {get;set;}

            /// <summary> 配货单编号 </summary>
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

            /// <summary> 备货数量 </summary>
    [JsonProperty("askgoodsAmount", PropertyName = "askgoodsAmount")]
    public string AskgoodsAmount {get;set;}

            /// <summary> 实备数量 </summary>
    [JsonProperty("dispatchAmount", PropertyName = "dispatchAmount")]
    public string DispatchAmount {get;set;}

            /// <summary> 实发单位编码 </summary>
    [JsonProperty("dispatchUnitId", PropertyName = "dispatchUnitId")]
    public string DispatchUnitId {get;set;}

            /// <summary> 实发单位名称 </summary>
    [JsonProperty("dispatchUnitName", PropertyName = "dispatchUnitName")]
    public string DispatchUnitName {get;set;}

            /// <summary> 单价 </summary>
    [JsonProperty("price", PropertyName = "price")]
    public string Price {get;set;}

            /// <summary> 成本价 </summary>
    [JsonProperty("money", PropertyName = "money")]
    public string Money {get;set;}

            /// <summary> 描述 </summary>
    [JsonProperty("description", PropertyName = "description")]
    public string Description {get;set;}

            /// <summary> 实收数量 </summary>
    [JsonProperty("ReceiveAmount", PropertyName = "ReceiveAmount")]
    public string ReceiveAmount {get;set;}
        /// <summary>
        /// SubtotalPrice has no JsonProperty attribute, and the class uses
        /// MemberSerialization.OptIn, so Json.NET never reads or writes it. After deserializing a
        /// service response it stays null unless code sets it. Any value set here is never sent
        /// back in JSON. Because the class is marked Serializable, binary serialization still keeps
        /// the value, since that path ignores the Json.NET attributes. All the amount and money
        /// fields in this class are strings, so any subtotal worked out from them needs explicit
        /// parsing first. For example, a price of "2.50" and a quantity of "4" give 10.00 only
        /// after both are converted to decimal. To exchange this value with the service, it needs a
        /// JsonProperty attribute whose name matches the service's field.
        /// </summary>
        public string SubtotalPrice { get;set;}

            /// <summary> 差异数量 </summary>
    [JsonProperty("differenceAmount" , PropertyName = "differenceAmount")]
    public string DifferenceAmount { get; set; }

            /// <summary> 差异金额 </summary>
    [JsonProperty("differenceMoney", PropertyName = "differenceMoney")]
    public string DifferenceMoney { get; set; }
    }
}
