using POSV.Utils;
using System;
using Newtonsoft.Json;

namespace POSV.Chinaums
{
    /// <summary>
    /// 支付请求（扫码付款）
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Serializable]
    public class PayRequest
    {
        /// <summary>
        /// Each JSON key is fixed by PropertyName, so renaming the C# property leaves the wire
        /// format unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "merchantCode")]
        public string MerchantCode { get; set; }

        [JsonProperty(PropertyName = "terminalCode")]
        public string TerminalCode { get; set; }

        /// <summary>
        /// 交易金额（分）
        /// </summary>
        [JsonProperty(PropertyName = "transactionAmount")]
        public int TransactionAmount { get; set; }

        /// <summary>
        /// A string code, kept apart from TransactionAmount, which is an integer count of 分.
        /// </summary>
        [JsonProperty(PropertyName = "transactionCurrencyCode")]
        public string TransactionCurrencyCode { get; set; }

        [JsonProperty(PropertyName = "merchantOrderId")]
        public string MerchantOrderId { get; set; }

        [JsonProperty(PropertyName = "merchantRemark")]
        public string MerchantRemark { get; set; }

        /// <summary>
        /// 支付方式 CODE_SCAN
        /// </summary>
        [JsonProperty(PropertyName = "payMode")]
        public string PayMode { get; set; }

        /// <summary>
        /// 付款码
        /// </summary>
        [JsonProperty(PropertyName = "payCode")]
        public string PayCode { get; set; }

        /// <summary>
        /// Logging or string concatenation shows the JSON form instead of the type name.
        /// </summary>
        public override string ToString()
        {
            return JsonUtils.Serialize(this);
        }
    }
}
