using Newtonsoft.Json;

namespace POSV.Fubei.Models.Result
{
    /// <summary>
    /// 付呗应答：ResultCode 为 "200" 时成功，业务数据在 Data
    /// </summary>
    public class FubeiApiCommonResult<T>
    {
        /// <summary>
        /// This is a string, so success checks must compare against the text "200".
        /// </summary>
        [JsonProperty("result_code")]
        public string ResultCode { get; set; }

        [JsonProperty("result_message")]
        public string ResultMessage { get; set; }

        /// <summary>
        /// When the reply has no data field, Data is default(T), which is null for the result
        /// classes below.
        /// </summary>
        [JsonProperty("data")]
        public T Data { get; set; }
    }

    public class FubeiPaymentResult
    {
        [JsonProperty("merchant_order_sn")]
        public string Merchant_order_sn { get; set; }

        [JsonProperty("trade_no")]
        public string Trade_no { get; set; }
    }

    public class FubeiOrderQueryResult
    {
        [JsonProperty("merchant_order_sn")]
        public string Merchant_order_sn { get; set; }

        [JsonProperty("trade_no")]
        public string Trade_no { get; set; }

        /// <summary>
        /// SUCCESS、USERPAYING、REVOKED、REVOKED_ERROR 等
        /// </summary>
        [JsonProperty("trade_state")]
        public string Trade_state { get; set; }

        /// <summary>
        /// Deserialized as decimal, so amounts keep their decimal digits exactly.
        /// </summary>
        [JsonProperty("total_fee")]
        public decimal Total_fee { get; set; }
    }

    public class FubeiOrderRefundResult
    {
        [JsonProperty("merchant_refund_sn")]
        public string Merchant_refund_sn { get; set; }
    }

    public class FubeiOrderRefundQueryResult
    {
        [JsonProperty("merchant_refund_sn")]
        public string Merchant_refund_sn { get; set; }

        /// <summary>
        /// REFUND_SUCCESS 为退款成功
        /// </summary>
        [JsonProperty("refund_status")]
        public string Refund_status { get; set; }
    }
}
