using System;
using Newtonsoft.Json;

namespace POSV.Card
{
    /// <summary>
    /// 美团查询订单列表 返回实体类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MeiTuanOrderListResponse
    {
        /// <summary>
        /// 订单创建时间
        /// </summary>
        [JsonProperty(PropertyName = "cTime")]
        public string CTime { get; set; }
        /// <summary>
        /// 备注 
        /// </summary>
        [JsonProperty(PropertyName = "caution")]
        public string Caution { get; set; }
        /// <summary>
        /// 送货时间
        /// </summary>
        [JsonProperty(PropertyName = "deliveryTime")]
        public string DeliveryTime { get; set; }
        /// <summary>
        /// 用户收货城市ID
        /// </summary>
        [JsonProperty(PropertyName = "cityId")]
        public string CityId { get; set; }
        /// <summary>
        /// 商家自有门店ID
        /// </summary>
        [JsonProperty(PropertyName = "ePoiId")]
        public string EPoiId { get; set; }
        /// <summary>
        /// 订单是否开发票
        /// </summary>
        [JsonProperty(PropertyName = "hasInvoiced")]
        public int HasInvoiced { get; set; }
        /// <summary>
        /// 发票抬头
        /// </summary>
        [JsonProperty(PropertyName = "invoiceTitle")]
        public string InvoiceTitle { get; set; }
        /// <summary>
        /// 是否预订单，1是，0否
        /// </summary>
        [JsonProperty(PropertyName = "isPre")]
        public int IsPre { get; set; }
        /// <summary>
        /// 是否第三方配送
        /// </summary>
        [JsonProperty(PropertyName = "isThirdShipping")]
        public string IsThirdShipping { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        [JsonProperty(PropertyName = "latitude")]
        public decimal Latitude { get; set; }
        /// <summary>
        /// 经度
        /// </summary>
        [JsonProperty(PropertyName = "longitude")]
        public decimal Longitude { get; set; }
        /// <summary>
        /// 客户预计收货时间
        /// </summary>
        [JsonProperty(PropertyName = "poiReceiveDetail")]
        public string PoiReceiveDetail { get; set; }
        /// <summary>
        /// 物流编码
        /// </summary>
        [JsonProperty(PropertyName = "logisticsCode")]
        public string LogisticsCode { get; set; }
        /// <summary>
        /// 物流配送完成时间，用户签收时间
        /// </summary>
        [JsonProperty(PropertyName = "logisticsCompletedTime")]
        public string LogisticsCompletedTime { get; set; }
        /// <summary>
        /// 配送单确认时间，骑手点击确认时间
        /// </summary>
        [JsonProperty(PropertyName = "logisticsConfirmTime")]
        public string LogisticsConfirmTime { get; set; }
        /// <summary>
        /// 配送骑手电话
        /// </summary>
        [JsonProperty(PropertyName = "logisticsDispatcherMobile")]
        public string LogisticsDispatcherMobile { get; set; }
        /// <summary>
        /// 配送骑手名称
        /// </summary>
        [JsonProperty(PropertyName = "logisticsDispatcherName")]
        public string LogisticsDispatcherName { get; set; }
        /// <summary>
        /// 物流揽件时间，骑手取货时间
        /// </summary>
        [JsonProperty(PropertyName = "logisticsFetchTime")]
        public string LogisticsFetchTime { get; set; }
        /// <summary>
        /// 物流ID
        /// </summary>
        [JsonProperty(PropertyName = "logisticsId")]
        public string LogisticsId { get; set; }
        /// <summary>
        /// 配送服务商名称
        /// </summary>
        [JsonProperty(PropertyName = "logisticsName")]
        public string LogisticsName { get; set; }
        /// <summary>
        /// 订单配送通知时间，订单分配给配送员时间
        /// </summary>
        [JsonProperty(PropertyName = "logisticsSendTime")]
        public string LogisticsSendTime { get; set; }
        /// <summary>
        /// 配送单状态 ，订单配送中0，订单配送完成1，配送异常4
        /// </summary>
        [JsonProperty(PropertyName = "logisticsStatus")]
        public int LogisticsStatus { get; set; }
        /// <summary>
        /// 客户收货时间
        /// </summary>
        [JsonProperty(PropertyName = "orderCompletedTime")]
        public string OrderCompletedTime { get; set; }
        /// <summary>
        /// 商家接单时间
        /// </summary>
        [JsonProperty(PropertyName = "orderConfirmTime")]
        public string OrderConfirmTime { get; set; }
        /// <summary>
        /// 订单取消时间
        /// </summary>
        [JsonProperty(PropertyName = "orderCancelTime")]
        public string OrderCancelTime { get; set; }
        /// <summary>
        /// 订单标识ID
        /// </summary>
        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }
        /// <summary>
        /// 订单号 取这个
        /// </summary>
        [JsonProperty(PropertyName = "orderIdView")]
        public string OrderIdView { get; set; }
        /// <summary>
        /// 送货时间
        /// </summary>
        [JsonProperty(PropertyName = "orderSendTime")]
        public string OrderSendTime { get; set; }
        /// <summary>
        /// 打包费
        /// </summary>
        [JsonProperty(PropertyName = "originalPrice")]
        public decimal OriginalPrice { get; set; }
        /// <summary>
        /// 订单支付方式，2微信，8支付宝，1货到付款
        /// </summary>
        [JsonProperty(PropertyName = "payType")]
        public int PayType { get; set; }
        /// <summary>
        /// 商户地址
        /// </summary>
        [JsonProperty(PropertyName = "poiAddress")]
        public string PoiAddress { get; set; }
        /// <summary>
        /// 商户ID
        /// </summary>
        [JsonProperty(PropertyName = "poiId")]
        public string PoiId { get; set; }
        /// <summary>
        /// 商户名称
        /// </summary>
        [JsonProperty(PropertyName = "poiName")]
        public string PoiName { get; set; }
        /// <summary>
        /// 商户电话
        /// </summary>
        [JsonProperty(PropertyName = "poiPhone")]
        public string PoiPhone { get; set; }
        /// <summary>
        /// 客户地址
        /// </summary>
        [JsonProperty(PropertyName = "recipientAddress")]
        public string RecipientAddress { get; set; }
        /// <summary>
        /// 客户姓名
        /// </summary>
        [JsonProperty(PropertyName = "recipientName")]
        public string RecipientName { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        [JsonProperty(PropertyName = "recipientPhone")]
        public string RecipientPhone { get; set; }
        /// <summary>
        /// 骑手电话
        /// </summary>
        [JsonProperty(PropertyName = "shipperPhone")]
        public string ShipperPhone { get; set; }
        /// <summary>
        /// 订单配送费
        /// </summary>
        [JsonProperty(PropertyName = "shippingFee")]
        public string ShippingFee { get; set; }
        /// <summary>
        /// 订单状态，1未开发票，2开发票入账，3开发票红冲，4开发票换开，10退款完成
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }
        /// <summary>
        /// 订单总金额
        /// </summary>
        [JsonProperty(PropertyName = "total")]
        public decimal Total { get; set; }
        /// <summary>
        /// 订单最后修改时间
        /// </summary>
        [JsonProperty(PropertyName = "uTime")]
        public string UTime { get; set; }
        /// <summary>
        /// 订单当天截止到取餐时间的序号
        /// </summary>
        [JsonProperty(PropertyName = "daySeq")]
        public int DaySeq { get; set; }
        /// <summary>
        /// 取餐号
        /// </summary>
        [JsonProperty(PropertyName = "dinnersNumber")]
        public string DinnersNumber { get; set; }
        /// <summary>
        /// 订单内含菜品信息
        /// </summary>
        [JsonProperty(PropertyName = "detail")]
        public string Detail { get; set; }
        /// <summary>
        /// 订单所参加的活动信息，如满减活动等
        /// </summary>
        [JsonProperty(PropertyName = "extras")]
        public string Extras { get; set; }
        /// <summary>
        /// 取餐方式 1:<br/>
        /// 2: 到店自取-送餐员配送订单 0: 到店自取<br/>
        /// 3: 到店自取-睿服务众包配送
        /// </summary>
        [JsonProperty(PropertyName = "pickType")]
        public string PickType { get; set; }
        /// <summary>
        /// 取消、无效
        /// </summary>
        [JsonProperty(PropertyName = "cancelReason")]
        public string CancelReason { get; set; }
        /// <summary>
        /// 取消、无效
        /// </summary>
        [JsonProperty(PropertyName = "cancelReasonCode")]
        public string CancelReasonCode { get; set; }
        /// <summary>
        /// 退单原因
        /// </summary>
        [JsonProperty(PropertyName = "refundReason")]
        public string RefundReason { get; set; }
        /// <summary>
        /// 退单原因
        /// </summary>
        [JsonProperty(PropertyName = "refundReasonCode")]
        public string RefundReasonCode { get; set; }
    }
}
