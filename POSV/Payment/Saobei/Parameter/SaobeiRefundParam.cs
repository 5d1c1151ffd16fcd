using System;
using Newtonsoft.Json;

namespace POSV.Payment.Saobei.Parameter {
    /// <summary>
    /// Request body for a refund through service 510. Out_trade_no must name an order that was paid
    /// successfully earlier. Pay_type uses the refund names, such as WECHAT_REFUND, not the payment
    /// names. Refund_fee is a string in fen, so "888" refunds 8.88 yuan. Terminal_time must be
    /// formatted as yyyyMMddHHmmss, and the provider files records by day using this value.
    /// </summary>
    public class SaobeiRefundParam : SaobeiJsonRequestParam {
        #region request json param

        /// <summary>
        /// 版本号
        /// 推荐填"2.0"
        /// </summary>
        [JsonProperty(PropertyName="pay_ver")]
        public String Pay_ver {get; set;}

        /// <summary>
        /// 支付类型
        /// 微信退款WECHAT_REFUND/支付宝退款ALIPAY_REFUND/QQ钱包退款QQ_REFUND
        /// 示例：WECHAT_REFUND
        /// </summary>
        [JsonProperty(PropertyName="pay_type")]
        public String Pay_type {get; set;}

        /// <summary>
        /// 退款类型
        /// 申请退款填"510"
        /// </summary>
        [JsonProperty(PropertyName="service_id")]
        public String Service_id {get; set;}

        /// <summary>
        /// 商户编号
        /// 示例：200060369
        /// </summary>
        [JsonProperty(PropertyName="merchant_no")]
        public String Merchant_no {get; set;}

        /// <summary>
        /// 终端号
        /// 示例：00000001参见：终端机器号
        /// https://open.ultrapos.net/#/faq/terminalid 来源说明
        /// </summary>
        [JsonProperty(PropertyName="terminal_id")]
        public String Terminal_id {get; set;}

        /// <summary>
        /// 终端流水
        /// 终端为扫呗分配的16位终端流水号,
        /// 格式可为终端 16 位 ID 加 8 位顺序流水
        /// </summary>
        [JsonProperty(PropertyName="terminal_trace")]
        public String Terminal_trace {get; set;}

        /// <summary>
        /// 终端时间
        /// yyyyMMddHHmmss（24 小时制）商户的系统
        /// 时间，用于交易流水定位，按天进行归档
        /// 示例：20170311102200
        /// </summary>
        [JsonProperty(PropertyName="terminal_time")]
        public String Terminal_time {get; set;}

        /// <summary>
        /// 退款金额
        /// 单位为分
        /// 示例：888
        /// </summary>
        [JsonProperty(PropertyName="refund_fee")]
        public String Refund_fee {get; set;}

        /// <summary>
        /// 商户订单号
        /// 退款：填写之前交易成功的商户订单号
        /// 撤销：既可以填写最小金额撤销也可以填商户交易
        /// 成功后的订单号
        /// 示例 182216135200
        /// </summary>
        [JsonProperty(PropertyName="out_trade_no")]
        public String Out_trade_no {get; set;}

        #endregion
    }
}
