/*
 * Deserialization target for the transaction query response. Every field is a string, amounts
 * included, so amounts arrive as the text the gateway sends and are not parsed here. Fields are
 * matched by the PropertyName strings exactly as spelled, such as origialRetrievalRefNum,
 * refundAmonunt and thirdPartyDiscountInstrution. Renaming a C# property does no harm, but editing
 * one of those strings stops that field from being filled. Under opt-in serialization, a property
 * without JsonProperty would be neither read nor written.
 */
using POSV.Utils;
using System;
using Newtonsoft.Json;

namespace POSV.Chinaums
{
    /// <summary>
    /// 查询响应
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Serializable]
    public class QueryResponse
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
        /// 原始交易时间
        /// </summary>
        [JsonProperty(PropertyName = "originalTransactionTime")]
        public string OriginalTransactionTime { get; set; }

        /// <summary>
        /// 查询结果码
        /// </summary>
        [JsonProperty(PropertyName = "queryResCode")]
        public string QueryResCode { get; set; }

        /// <summary>
        /// 查询结果描述
        /// </summary>
        [JsonProperty(PropertyName = "queryResDesc")]
        public string QueryResDesc { get; set; }

        /// <summary>
        /// 原支付订单号(原承兑平台订单号)
        /// </summary>
        [JsonProperty(PropertyName = "originalPayCode")]
        public string OriginalPayCode { get; set; }

        /// <summary>
        /// 原批次号
        /// </summary>
        [JsonProperty(PropertyName = "originalBatchNo")]
        public string OriginalBatchNo { get; set; }

        /// <summary>
        /// 原流水号
        /// </summary>
        [JsonProperty(PropertyName = "originalSystemTraceNum")]
        public string OriginalSystemTraceNum { get; set; }

        /// <summary>
        /// 原系统参考号
        /// </summary>
        [JsonProperty(PropertyName = "origialRetrievalRefNum")]
        public string OrigialRetrievalRefNum { get; set; }
        /// <summary>
        /// 原交易金额
        /// </summary>
        [JsonProperty(PropertyName = "originalTransactionAmount")]
        public string OriginalTransactionAmount { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// 累计退款金额
        /// </summary>
        [JsonProperty(PropertyName = "refundAmonunt")]
        public string RefundAmonunt { get; set; }

        /// <summary>
        /// 实际交易金额
        /// </summary>
        [JsonProperty(PropertyName = "actualTransactionAmount")]
        public string ActualTransactionAmount { get; set; }

        /// <summary>
        /// 营销立减优惠
        /// </summary>
        [JsonProperty(PropertyName = "marketingAllianceDiscountInstruction")]
        public string MarketingAllianceDiscountInstruction { get; set; }

        /// <summary>
        /// 系统优惠立减
        /// </summary>
        [JsonProperty(PropertyName = "thirdPartyDiscountInstrution")]
        public string ThirdPartyDiscountInstrution { get; set; }

        /// <summary>
        /// 交易行为第三方名称
        /// </summary>
        [JsonProperty(PropertyName = "thirdPartyName")]
        public string ThirdPartyName { get; set; }
        #region ToString
        /// <summary>
        /// Re-serializes through JsonUtils with the same opt-in names, so the text uses wire names
        /// such as errCode and queryResCode rather than the C# property names.
        /// </summary>
        public override string ToString()
        {
            return JsonUtils.Serialize(this);
        }
        #endregion
    }
}
