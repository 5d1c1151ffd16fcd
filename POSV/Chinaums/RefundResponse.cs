/*
 * Deserialization target for the refund call, filled from the response JSON by the PostQuery
 * overload that takes a RefundRequest. All seven fields are strings matched by their JsonProperty
 * names; the transaction, settlement and time values are kept as raw text and never parsed here.
 */
using POSV.Utils;
using System;
using Newtonsoft.Json;

namespace POSV.Chinaums
{
    /// <summary>
    /// 退款响应
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Serializable]
    public class RefundResponse
    {
        /// <summary>
        /// 错误码
        /// </summary>
        [JsonProperty(PropertyName = "errCode")]
        public string ErrCode { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [JsonProperty(PropertyName = "errInfo")]
        public string ErrInfo { get; set; }

        /// <summary>
        /// 交易时间
        /// </summary>
        [JsonProperty(PropertyName = "transactionTime")]
        public string TransactionTime { get; set; }

        /// <summary>
        /// 交易日期
        /// </summary>
        [JsonProperty(PropertyName = "transactionDate")]
        public string TransactionDate { get; set; }

        /// <summary>
        /// 结算日期
        /// </summary>
        [JsonProperty(PropertyName = "settlementDate")]
        public string SettlementDate { get; set; }

        /// <summary>
        /// 系统参考号
        /// </summary>
        [JsonProperty(PropertyName = "retrievalRefNum")]
        public string RetrievalRefNum { get; set; }

        /// <summary>
        /// 交易行为第三方名称
        /// </summary>
        [JsonProperty(PropertyName = "thirdPartyName")]
        public string ThirdPartyName { get; set; }
        #region ToString
        /// <summary>
        /// Serializes back to JSON using the same wire names, not the C# property names.
        /// </summary>
        public override string ToString()
        {
            return JsonUtils.Serialize(this);
        }
        #endregion
    }
}
