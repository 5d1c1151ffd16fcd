using System;
using Newtonsoft.Json;

namespace POSV.Payment.Saobei.Parameter {
    /// <summary>
    /// Request body for an order query through service 9004. It names the order by Out_trade_no and
    /// can also carry the provider's own trace and completion time from the payment reply.
    /// Terminal_trace and Terminal_time describe this query request, not the original sale. The
    /// JSON names in PropertyName must match the provider's fields exactly.
    /// </summary>
    public class SaobeiQueryParam : SaobeiJsonRequestParam {
        #region request json param

        /// <summary>
        /// 版本号
        /// 推荐填"2.0"
        /// </summary>
        [JsonProperty( PropertyName = "pay_ver" )]
        public String Pay_ver { get; set; }

        /// <summary>
        /// 支付类型
        /// </summary>
        /// <value>The type of the pay.</value>
        [JsonProperty( PropertyName = "pay_type" )]
        public String Pay_type { get; set; }

        /// <summary>
        /// 接口编码
        /// 示例：9004
        /// </summary>
        [JsonProperty( PropertyName = "service_id" )]
        public String Service_id { get; set; }

        /// <summary>
        /// 商户编号
        /// 示例：200060369
        /// </summary>
        [JsonProperty( PropertyName = "merchant_no" )]
        public String Merchant_no { get; set; }

        /// <summary>
        /// 终端号
        /// 示例：00000001
        /// </summary>
        [JsonProperty( PropertyName = "terminal_id" )]
        public String Terminal_id { get; set; }

        /// <summary>
        /// 终端流水
        /// 终端 16 位 ID 加 8 位顺序流水
        /// 示例：9895023402064661
        /// </summary>
        [JsonProperty( PropertyName = "terminal_trace" )]
        public String Terminal_trace { get; set; }

        /// <summary>
        /// 终端时间
        /// yyyyMMddHHmmss（24 小时制）商户的系统
        /// 时间，用于交易流水定位，按天进行归档
        /// </summary>
        [JsonProperty( PropertyName = "terminal_time" )]
        public String Terminal_time { get; set; }

        /// <summary>
        /// 扫呗流水
        /// </summary>
        [JsonProperty( PropertyName = "pay_trace" )]
        public String Pay_trace { get; set; }

        /// <summary>
        /// 完成时间
        /// </summary>
        [JsonProperty( PropertyName = "pay_time" )]
        public String Pay_time { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        [JsonProperty( PropertyName = "out_trade_no" )]
        public String Out_trade_no { get; set; }
        #endregion
    }
}
