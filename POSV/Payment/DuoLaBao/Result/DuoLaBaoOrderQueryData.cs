using Newtonsoft.Json;

namespace POSV.Payment.DuoLaBao.Result
{
    /// <summary>
    /// This is the "data" part of an order query response. Every value is a string, so OrderAmount
    /// and TradeFee must be parsed by the caller. Status has three states: PENDING means the
    /// request is still in progress and is neither SUCCESS nor FAIL. BussinessType tells a payment
    /// (PASSIVE) apart from a refund (RETURN).
    /// </summary>
    public class DuoLaBaoOrderQueryData
    {
        /// <summary>
        /// 客户名  客户名
        /// </summary>
        [JsonProperty("customerName")]
        public string CustomerName { get; set; }

        /// <summary>
        /// 客户请求流水单号 客户侧请求标识
        /// </summary>
        [JsonProperty("requestNum")]
        public string RequestNum { get; set; }

        /// <summary>
        /// 请款单号 请款流水单号
        /// </summary>
        [JsonProperty("orderNum")]
        public string OrderNum { get; set; }

        /// <summary>
        /// 请款来源 W(微信支付)/AL(支付宝支付)
        /// </summary>
        [JsonProperty("source")]
        public string Source { get; set; }

        /// <summary>
        /// 请款类型  PASSIVE(被扫)/RETURN(退货)
        /// </summary>
        [JsonProperty("bussinessType")]
        public string BussinessType { get; set; }

        /// <summary>
        /// 请款状态 FAIL(失败)/SUCCESS(成功)/PENDING(请款中)
        /// </summary>
        [JsonProperty("status")]
        public string Status { get; set; }


        /// <summary>
        /// 支付方式 WX(微信)\AL(支付宝)  corp_wx
        /// </summary>
        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// 完成时间  请款流水单完成时间
        /// </summary>
        [JsonProperty("completeTime")]
        public string CompleteTime { get; set; }

        /// <summary>
        /// 请款金额  消费或退货的金额
        /// </summary>
        [JsonProperty("orderAmount")]
        public string OrderAmount { get; set; }

        /// <summary>
        /// 退货时间   请款退货时间
        /// </summary>
        [JsonProperty("refundTime")]
        public string RefundTime { get; set; }

        /// <summary>
        /// 买家openid  买家开放平台账号，目前保留
        /// </summary>
        [JsonProperty("openId")]
        public string OpenId { get; set; }

        /// <summary>
        /// 请款手续费  请款手续费
        /// </summary>
        [JsonProperty("tradeFee")]
        public string TradeFee { get; set; }
    }
}
