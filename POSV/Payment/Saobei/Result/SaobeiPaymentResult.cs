using Newtonsoft.Json;
using System;

namespace POSV.Payment.Saobei.Result {

    /// <summary>
    /// Response body of a charge on a scanned customer code. Every field is a string, amounts
    /// included, so parse before any arithmetic. Only the PropertyName strings bind to the wire
    /// names, so C# property names can change but those strings cannot. return_code only reports
    /// whether the call got through; the charge's own outcome is in result_code, so check both.
    /// Total_fee and Receipt_fee are in fen: "1000" is 10.00 yuan. Receipt_fee can differ from
    /// Total_fee when a voucher covers part of the amount.
    /// </summary>
    public class SaobeiPaymentResult {

        /// <summary>
        /// 返回状态码:SUCCESS/FAIL此字段是通信标识，非交易标识，交易是否成功需要查看 result_code 来判断
        /// </summary>
        [JsonProperty(PropertyName = "return_code")]
        public String Return_code {get; set;}

        /// <summary>
        /// 返回信息：如非空，为错误原因
        /// </summary>
        [JsonProperty(PropertyName = "return_msg")]
        public String Return_msg {get; set;}

        /// <summary>
        /// 返回验签：接口返回验签串，验签算法与发起支付请求相同
        /// </summary>
        [JsonProperty(PropertyName = "key_sign")]
        public String Key_sign { get; set; }

        /// <summary>
        /// 业务结果
        /// </summary>
        [JsonProperty(PropertyName = "result_code")]
        public String Result_code { get; set; }

        /// <summary>
        /// 支付类型
        /// 微信WECAHT/支付宝ALIPAY/QQ钱包QQPAY
        /// </summary>
        [JsonProperty(PropertyName = "pay_type")]
        public String Pay_type { get; set; }

        /// <summary>
        /// 商户名称
        /// </summary>
        [JsonProperty(PropertyName = "merchant_name")]
        public String Merchant_name { get; set; }

        /// <summary>
        /// 商户编号
        /// 示例：200060369
        /// </summary>
        [JsonProperty(PropertyName = "merchant_no")]
        public String Merchant_no { get; set; }

        /// <summary>
        /// 终端号
        /// 示例：00000001
        /// </summary>
        [JsonProperty(PropertyName = "terminal_id")]
        public String Terminal_id { get; set; }

        /// <summary>
        /// 终端流水
        /// </summary>
        [JsonProperty(PropertyName = "terminal_trace")]
        public String Terminal_trace { get; set; }

        /// <summary>
        /// 终端时间
        /// </summary>
        [JsonProperty(PropertyName = "terminal_time")]
        public String Terminal_time { get; set; }

        /// <summary>
        /// 总金额
        /// 订单总金额，单位为分
        /// </summary>
        [JsonProperty(PropertyName = "total_fee")]
        public String Total_fee { get; set; }

        /// <summary>
        /// 完成时间
        /// </summary>
        [JsonProperty(PropertyName = "end_time")]
        public String End_time { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        [JsonProperty(PropertyName = "out_trade_no")]
        public String Out_trade_no { get; set; }

        /// <summary>
        /// 渠道交易号
        /// 银联订单号
        /// </summary>
        [JsonProperty(PropertyName = "channel_trade_no")]
        public String Channel_trade_no { get; set; }

        /// <summary>
        /// 渠道订单号
        /// 微信、支付宝等渠道交易号
        /// </summary>
        [JsonProperty(PropertyName = "channel_order_no")]
        public String Channel_order_no { get; set; }

        /// <summary>
        /// 用户标识
        /// </summary>
        [JsonProperty(PropertyName = "user_id")]
        public String User_id { get; set; }

        /// <summary>
        /// 附加数据
        /// </summary>
        [JsonProperty(PropertyName = "attach")]
        public String Attach { get; set; }

        /// <summary>
        /// 实付金额
        /// 示例：微信劵抵扣等金额
        /// </summary>
        [JsonProperty(PropertyName = "receipt_fee")]
        public String Receipt_fee { get; set; }
    }
}
