using System;
using Newtonsoft.Json;

namespace POSV.Card
{
/// <summary>
/// 获取出库配货单 返回对象
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Serializable]
public class DispatchTicketResponse
{
            /// <summary> 租户编码 </summary>
    [JsonProperty("tenantId", PropertyName = "tenantId")]
    public string TenantId {get;set;}

            /// <summary> 配货单记录编码 </summary>
    [JsonProperty("id", PropertyName = "id")]
    public string Id {get;set;}

            /// <summary> 备货单编码 </summary>
    [JsonProperty("askGoodsId", PropertyName = "askGoodsId")]
    public string AskGoodsId {get;set;}

            /// <summary> 备货单编号 </summary>
    [JsonProperty("askGoodsNo", PropertyName = "askGoodsNo")]
    public string AskGoodsNo {get;set;}

            /// <summary> 门店编码 </summary>
    [JsonProperty("storeId", PropertyName = "storeId")]
    public string StoreId {get;set;}

            /// <summary> 配货单编号 </summary>
    [JsonProperty("no", PropertyName = "no")]
    public string No {get;set;}

            /// <summary> 状态 </summary>
    [JsonProperty("status", PropertyName = "status")]
    public int Status {get;set;}

            /// <summary> 使用状态 </summary>
    [JsonProperty("isUse", PropertyName = "isUse")]
    public int IsUse {get;set;}

            /// <summary> 描述 </summary>
    [JsonProperty("description", PropertyName = "description")]
    public string Description {get;set;}

            /// <summary> 状态名称 </summary>
    public string StatusName { get; set;  }
    
            /// <summary> 新增人(账号) </summary>
    [JsonProperty("setMan", PropertyName = "setMan")]
    public string SetMan {get;set;}
                    /// <summary> 新增时间 </summary>
    [JsonProperty("setDate", PropertyName = "setDate")]
    public string SetDate {get;set;}
        
                    /// <summary> 审核人(账号) </summary>
    [JsonProperty("checkMan", PropertyName = "checkMan")]
    public string CheckMan {get;set;}
                    /// <summary> 审核时间 </summary>
    [JsonProperty("checkDate", PropertyName = "checkDate")]
    public string CheckDate {get;set;}

            /// <summary> 预计到达时间 </summary>
    [JsonProperty("arrivalDate", PropertyName = "arrivalDate")]
    public string ArrivalDate {get;set;}

            /// <summary> 配货联系地址 </summary>
    [JsonProperty("address", PropertyName = "address")]
    public string Address {get;set;}

            /// <summary> 配货联系人 </summary>
    [JsonProperty("linkMan", PropertyName = "linkMan")]
    public string LinkMan {get;set;}

            /// <summary> 配货联系电话 </summary>
    [JsonProperty("linkTelephone", PropertyName = "linkTelephone")]
    public string LinkTelephone {get;set;}

            /// <summary> 物流编码 </summary>
    [JsonProperty("logisticsNo", PropertyName = "logisticsNo")]
    public string LogisticsNo {get;set;}

            /// <summary> 物流方式 </summary>
    [JsonProperty("logisticsName", PropertyName = "logisticsName")]
    public string LogisticsName {get;set;}

            /// <summary> 物流费用 </summary>
    [JsonProperty("logisticsFee", PropertyName = "logisticsFee")]
    public decimal LogisticsFee {get;set;}

            /// <summary> 订单金额 </summary>
    [JsonProperty("orderMoney", PropertyName = "orderMoney")]
    public decimal OrderMoney {get;set;}

            /// <summary> 对账金额 </summary>
    [JsonProperty("money", PropertyName = "money")]
    public decimal Money {get;set;}

    }
}
