/*
 * Deserialization target for the void call. ActualTransactionAmount is an int here, while
 * QueryResponse holds the same JSON name as a string. The value the gateway sends for it must
 * therefore convert to a whole number. The other fields are raw strings matched by their
 * JsonProperty names.
 */
using POSV.Utils;
using System;
using Newtonsoft.Json;

namespace POSV.Chinaums
{
    /// <summary>
    /// 支付撤销响应
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Serializable]
    public class VoidPaymentResponse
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
        /// 实际交易金额
        /// </summary>
        [JsonProperty(PropertyName = "actualTransactionAmount")]
        public int ActualTransactionAmount { get; set; }

        /// <summary>
        /// 交易行为第三方名称
        /// </summary>
        [JsonProperty(PropertyName = "thirdPartyName")]
        public string ThirdPartyName { get; set; }
        #region ToString
        /// <summary>
        /// Serializes back to JSON with the opt-in wire names; the amount is written as a number
        /// rather than a quoted string.
        /// </summary>
        public override string ToString()
        {
            return JsonUtils.Serialize(this);
        }
        #endregion
    }
}
