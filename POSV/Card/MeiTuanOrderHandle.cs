/*
 * Contracts for pulling Meituan orders to handle. The request names only the store, and each
 * response is one order with lists of line details and extras. Money is split between decimal and
 * string members, and flags use ints or strings, so callers must convert field by field. Extras
 * entries carry the split of charges and remarks.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using POSV.OtherWaiMai;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class MeiTuanOrderListExtras
    {
        /// <summary>
        /// Meituan-side and store-side charge amounts, read as decimals; absent keys leave 0.
        /// </summary>
        [JsonProperty(PropertyName = "mt_charge")]
        public decimal Mt_charge { get; set; }

        [JsonProperty(PropertyName = "poi_charge")]
        public decimal Poi_charge { get; set; }

        /// <summary>
        /// Kept as a string, unlike the two charge fields, so it must be parsed before any
        /// arithmetic.
        /// </summary>
        [JsonProperty(PropertyName = "reduce_fee")]
        public String Reduce_fee { get; set; }

        [JsonProperty(PropertyName = "remark")]
        public String Remark { get; set; }

        /// <summary>
        /// Integer extra type; this class maps it to no named values.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public int Type { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class MeiTuanOrderHandleRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; } //美团：门店 ID. 饿了么：商户 ID.
    }

    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class MeiTuanOrderHandleResponse
    {
        /// <summary>
        /// Every time member is a string holding whatever the reply sends; none is converted to
        /// DateTime.
        /// </summary>
        [JsonProperty(PropertyName = "cTime")]
        public String CTime { get; set; } //订单创建时间（当地时间）

        [JsonProperty(PropertyName = "caution")]
        public String Caution { get; set; } //备注

        [JsonProperty(PropertyName = "deliveryTime")]
        public String DeliveryTime { get; set; } //配送时间（当地时间）

        [JsonProperty(PropertyName = "cityId")]
        public String CityId { get; set; } //城市Id

        [JsonProperty(PropertyName = "ePoiId")]
        public String EPoiId { get; set; } //门店编码

        /// <summary>
        /// A 0/1 int, whereas isThirdShipping below is a string carrying the same kind of 0/1 flag,
        /// so that one must be compared as text.
        /// </summary>
        [JsonProperty(PropertyName = "hasInvoiced")]
        public int HasInvoiced { get; set; }//是否开发票 （0-不需要 1-需要）

        [JsonProperty(PropertyName = "invoiceTitle")]
        public String InvoiceTitle { get; set; } //发票抬头

        [JsonProperty(PropertyName = "isPre")]
        public int IsPre { get; set; } //是否预订单 1-预订单，0 非预订单

        [JsonProperty(PropertyName = "isThirdShipping")]
        public String IsThirdShipping { get; set; } //是否有第三方物流参与 （0-否 1-是）

        /// <summary>
        /// Coordinates are read as decimals, so absent values become 0, which is a valid point
        /// rather than a missing one.
        /// </summary>
        [JsonProperty(PropertyName = "latitude")]
        public decimal Latitude { get; set; } //纬度

        [JsonProperty(PropertyName = "longitude")]
        public decimal Longitude { get; set; } //经度

        [JsonProperty(PropertyName = "poiReceiveDetail")]
        public String PoiReceiveDetail { get; set; } //商户结算详情

        [JsonProperty(PropertyName = "logisticsCode")]
        public String LogisticsCode { get; set; } //物流配送状态

        [JsonProperty(PropertyName = "logisticsCompletedTime")]
        public String LogisticsCompletedTime { get; set; } //完成时间

        [JsonProperty(PropertyName = "logisticsConfirmTime")]
        public String LogisticsConfirmTime { get; set; } //物流接单时间

        [JsonProperty(PropertyName = "logisticsDispatcherMobile")]
        public String LogisticsDispatcherMobile { get; set; } //配送方联系电话

        [JsonProperty(PropertyName = "logisticsDispatcherName")]
        public String LogisticsDispatcherName { get; set; } //配送方名称（配送员/配送公司）

        [JsonProperty(PropertyName = "logisticsFetchTime")]
        public String LogisticsFetchTime { get; set; } //骑手取货时间

        [JsonProperty(PropertyName = "logisticsId")]
        public String LogisticsId { get; set; } //物流Id

        [JsonProperty(PropertyName = "logisticsName")]
        public String LogisticsName { get; set; } //物流方

        [JsonProperty(PropertyName = "logisticsSendTime")]
        public String LogisticsSendTime { get; set; } //物流配送时间

        /// <summary>
        /// Numeric logistics status, kept apart from the string logisticsCode above.
        /// </summary>
        [JsonProperty(PropertyName = "logisticsStatus")]
        public int LogisticsStatus { get; set; } //物流配送状态

        [JsonProperty(PropertyName = "orderCompletedTime")]
        public String OrderCompletedTime { get; set; } //订单完成时间

        [JsonProperty(PropertyName = "orderConfirmTime")]
        public String OrderConfirmTime { get; set; } //订单确认时间

        [JsonProperty(PropertyName = "orderCancelTime")]
        public String OrderCancelTime { get; set; } //订单取消时间，仅在取消状态下有效

        [JsonProperty(PropertyName = "orderId")]
        public String OrderId { get; set; } //订单 ID

        [JsonProperty(PropertyName = "orderIdView")]
        public String OrderIdView { get; set; } //订单合并 id

        [JsonProperty(PropertyName = "orderSendTime")]
        public String OrderSendTime { get; set; } //推送时间

        [JsonProperty(PropertyName = "originalPrice")]
        public decimal OriginalPrice { get; set; } //菜品原价总和

        /// <summary>
        /// An int code; nothing here enforces the listed meanings, so any other value deserializes
        /// unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "payType")]
        public int PayType { get; set; } //1-在线支付，2-货到付款

        [JsonProperty(PropertyName = "poiAddress")]
        public String PoiAddress { get; set; } //门店地址

        [JsonProperty(PropertyName = "poiId")]
        public String PoiId { get; set; } //门店 ID

        [JsonProperty(PropertyName = "poiName")]
        public String PoiName { get; set; } //门店名称

        [JsonProperty(PropertyName = "poiPhone")]
        public String PoiPhone { get; set; }

        [JsonProperty(PropertyName = "recipientAddress")]
        public String RecipientAddress { get; set; } //配送地址

        [JsonProperty(PropertyName = "recipientName")]
        public String RecipientName { get; set; } //配送地址名称

        [JsonProperty(PropertyName = "recipientPhone")]
        public String RecipientPhone { get; set; } //配送运送地址号码

        /// <summary>
        /// Json.NET maps recipientPhone and recipient_phone to separate members; if the reply sends
        /// only one key, the other member stays null.
        /// </summary>
        [JsonProperty(PropertyName = "recipient_phone")]
        public String Recipient_phone { get; set; } //同上

        [JsonProperty(PropertyName = "shipperPhone")]
        public String ShipperPhone { get; set; } //配送员电话

        /// <summary>
        /// A string while total and originalPrice are decimals, so this must be parsed before fees
        /// can be summed.
        /// </summary>
        [JsonProperty(PropertyName = "shippingFee")]
        public String ShippingFee { get; set; } //配送费

        /// <summary>
        /// An int here, while the Ele.me order types keep status as a string.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; } //订单状态

        [JsonProperty(PropertyName = "total")]
        public decimal Total { get; set; } //订单总价

        [JsonProperty(PropertyName = "uTime")]
        public String UTime { get; set; } //外卖订单更新时间

        /// <summary>
        /// Integer daily sequence number; an absent key leaves 0.
        /// </summary>
        [JsonProperty(PropertyName = "daySeq")]
        public int DaySeq { get; set; } //每日序列

        [JsonProperty(PropertyName = "dinnersNumber")]
        public String DinnersNumber { get; set; } //就餐人数

        /// <summary>
        /// Line items; null when detail is missing from the reply.
        /// </summary>
        [JsonProperty(PropertyName = "detail")]
        public List<MeiTuanOrderListDetail> Detail { get; set; }

        /// <summary>
        /// A list, so one order may carry several extras entries; null when absent.
        /// </summary>
        [JsonProperty(PropertyName = "extras")]
        public List<MeiTuanOrderListExtras> Extras { get; set; }

        [JsonProperty(PropertyName = "cancelReason")]
        public String CancelReason { get; set; } //订单取消原因

        /// <summary>
        /// A string code rather than an int, so compare it as text against "1", "2" or "3".
        /// </summary>
        [JsonProperty(PropertyName = "pickType")]
        public String PickType { get; set; } //就餐方式 1-堂食,2-打包,3-外卖

        /// <summary>
        /// Cancel and refund codes are strings, matching the string reasonCode in
        /// MeiTuanOrderCancelRequest.
        /// </summary>
        [JsonProperty(PropertyName = "cancelReasonCode")]
        public String CancelReasonCode { get; set; } //订单取消原因 code

        [JsonProperty(PropertyName = "refundReason")]
        public String RefundReason { get; set; } //退款原因

        [JsonProperty(PropertyName = "refundReasonCode")]
        public String RefundReasonCode { get; set; } //退款原因 code

    }
}
