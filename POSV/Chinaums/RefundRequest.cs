/*
 * Refund request body, sent by the ChinaUmsUtils PostQuery overload that takes a RefundRequest.
 * TransactionAmount is an int, so it serializes as a JSON number, not a string like the amounts in
 * QueryResponse.
 */
using POSV.Utils;
using System;
using Newtonsoft.Json;

namespace POSV.Chinaums
{
    /// <summary>
    /// 退款请求
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Serializable]
    public class RefundRequest
    {
        /// <summary>
        /// 商户号
        /// </summary>
        [JsonProperty(PropertyName = "merchantCode")]
        public string MerchantCode { get; set; }

        /// <summary>
        /// 终端号
        /// </summary>
        [JsonProperty(PropertyName = "terminalCode")]
        public string TerminalCode { get; set; }

        /// <summary>
        /// 原始订单号
        /// </summary>
        [JsonProperty(PropertyName = "originalOrderId")]
        public string OriginalOrderId { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        [JsonProperty(PropertyName = "transactionAmount")]
        public int TransactionAmount { get; set; }

        /// <summary>
        /// 退款请求ID
        /// </summary>
        [JsonProperty(PropertyName = "refundRequestId")]
        public string RefundRequestId { get; set; }
        #region ToString
        /// <summary>
        /// Supplies the text that is both hashed for the signature and posted as the body, so the
        /// two always come from the same serialization.
        /// </summary>
        public override string ToString()
        {
            return JsonUtils.Serialize(this);
        }
        #endregion
    }
}
