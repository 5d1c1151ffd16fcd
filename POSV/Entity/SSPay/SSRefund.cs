/*
 * Shapes for reading a payment service's refund reply with Json.NET. Each property binds to the
 * upper-case key in its attribute, and keys not listed are ignored by default. The reply nests a
 * result code, a fund bill wrapper and a list of per-channel amounts.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Entity.SSPay
{
    /// <summary>
    /// The top-level reply object. A key missing from the reply leaves its property null, or 0 for
    /// Channel_type.
    /// </summary>
    public class SSRefundResponseObject
    {
        /// <summary>
        /// A nested object holding CODE and INFO.
        /// </summary>
        [JsonProperty(PropertyName = "RESULT")]
        public SSRefundInfo Result { get; set; }
        /// <summary>
        /// 商户的渠道号
        /// </summary>
        [JsonProperty(PropertyName = "CHANNEL_TYPE")]
        public int Channel_type { get; set; }
        /// <summary>
        /// 收钱吧服务器返回的返回码
        /// </summary>
        [JsonProperty(PropertyName = "CHARGE_CODE")]
        public string Charge_code { get; set; }
        /// <summary>
        /// 收钱吧向下级服务器返回的返回码
        /// </summary>
        [JsonProperty(PropertyName = "CHARGE_DOWN_CODE")]
        public string Charge_down_code { get; set; }
        /// <summary>
        /// A third return code, kept as raw text beside the other two.
        /// </summary>
        [JsonProperty(PropertyName = "CHARGE_THIRD_CODE")]
        public string Charge_third_code { get; set; }
        /// <summary>
        /// 资金流水
        /// 存在即为成功，可以读取实际三方支付渠道和实际支付金额
        /// </summary>
        [JsonProperty(PropertyName = "FUND_BILL_LIST")]
        public SSRefundBill Fund_bill_list { get; set; }
        /// <summary>
        /// Start time as raw text; nothing here parses it.
        /// </summary>
        [JsonProperty(PropertyName = "BEGIN_TIME")]
        public string Begin_time { get; set; }
        /// <summary>
        /// 金额,单位为分且对应币种所支持的最小精度
        /// </summary>
        [JsonProperty(PropertyName = "AMT")]
        public string Amt { get; set; }
    }

    /// <summary>
    /// The error pair; both stay null when the reply has no CODE or INFO.
    /// </summary>
    public class SSRefundInfo
    {
        /// <summary>
        /// 收钱吧返回失败,错误码
        /// </summary>
        [JsonProperty(PropertyName = "CODE")]
        public string Code { get; set; }
        /// <summary>
        /// 收钱吧返回失败,错误码描述
        /// </summary>
        [JsonProperty(PropertyName = "INFO")]
        public string Info { get; set; }
    }

    /// <summary>
    /// One level of wrapping, so the reply shape is FUND_BILL_LIST: { TRADEFUNDBILL: [ ... ] }.
    /// </summary>
    public class SSRefundBill
    {
        /// <summary>
        /// Null when TRADEFUNDBILL is absent, so callers must check before iterating.
        /// </summary>
        [JsonProperty(PropertyName = "TRADEFUNDBILL")]
        public List<RefundTradeFundBill> TradeFundBillList { get; set; }
    }

    /// <summary>
    /// One funding entry; a refund split over several channels has several entries.
    /// </summary>
    public class RefundTradeFundBill
    {
        /// <summary>
        /// Kept as a string, so amounts must be parsed before any total is taken.
        /// </summary>
        [JsonProperty(PropertyName = "AMOUNT")] // 金流的实际支付金额,以分为单位.
        public string Amount { get; set; }
        /// <summary>
        /// The channel value stays raw text, not an enum type.
        /// </summary>
        [JsonProperty(PropertyName = "FUND_CHANNEL")]// 三方渠道枚举值
        public string Fund_channel { get; set; }
    }



}
