using Newtonsoft.Json;
using System;

namespace POSV.Payment.Saobei.Result {

    /// <summary>
    /// Response body of a refund request. As in the other results, return_code covers only the
    /// transport, and result_code gives the business outcome. Total_fee and Refund_fee are strings
    /// in fen and must be parsed before comparing them. For example, Refund_fee "500" against
    /// Total_fee "1000" refunds half of 10.00 yuan. Out_refund_no is the refund's own number and is
    /// separate from the Out_trade_no of the original sale.
    /// </summary>
    public class SaobeiRefundResult {

        /// <summary>
        /// 返回状态码:SUCCESS/FAIL此字段是通信标识，非交易标识，交易是否成功需要查看 result_code 来判断
        /// </summary>
        [JsonProperty( PropertyName = "return_code" )]
        public String Return_code { get; set; }

        /// <summary>
        /// 返回信息：如非空，为错误原因
        /// </summary>
        [JsonProperty( PropertyName = "return_msg" )]
        public String Return_msg { get; set; }

        /// <summary>
        /// 返回验签：接口返回验签串，验签算法与发起支付请求相同
        /// </summary>
        [JsonProperty( PropertyName = "key_sign" )]
        public String Key_sign { get; set; }

        /// <summary>
        /// 业务结果
        /// </summary>
        [JsonProperty( PropertyName = "result_code" )]
        public String Result_code { get; set; }

        /// <summary>
        /// 支付类型
        /// 微信WECAHT/支付宝ALIPAY/QQ钱包QQPAY
        /// </summary>
        [JsonProperty( PropertyName = "pay_type" )]
        public String Pay_type { get; set; }

        /// <summary>
        /// 商户名称
        /// </summary>
        [JsonProperty( PropertyName = "merchant_name" )]
        public String Merchant_name { get; set; }

        /// <summary>
        /// 商户编号
        /// 示例：200060369
        /// </summary>
        [JsonProperty( PropertyName = "merchant_no" )]
        public String Merchant_no { get; set; }

        /// <summary>
        /// 终端号
        /// </summary>
        [JsonProperty( PropertyName = "terminal_id" )]
        public String Terminal_id { get; set; }

        /// <summary>
        /// 终端流水
        /// </summary>
        [JsonProperty( PropertyName = "terminal_trace" )]
        public String Terminal_trace { get; set; }

        /// <summary>
        /// 终端时间
        /// </summary>
        [JsonProperty( PropertyName = "terminal_time" )]
        public String Terminal_time { get; set; }

        /// <summary>
        /// 总金额
        /// 订单总金额，单位为分
        /// </summary>
        [JsonProperty( PropertyName = "total_fee" )]
        public String Total_fee { get; set; }

        /// <summary>
        /// 退款金额
        /// 申请退款总金额，单位为分
        /// </summary>
        [JsonProperty( PropertyName = "refund_fee" )]
        public String Refund_fee { get; set; }

        /// <summary>
        /// 完成时间
        /// </summary>
        [JsonProperty( PropertyName = "end_time" )]
        public String End_time { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        [JsonProperty( PropertyName = "out_trade_no" )]
        public String Out_trade_no { get; set; }

        /// <summary>
        /// 商户退款单号
        /// </summary>
        [JsonProperty( PropertyName = "out_refund_no" )]
        public String Out_refund_no { get; set; }
    }
}
