/*
 * Request body for the transaction query call; with opt-in serialization, only the four
 * JsonProperty members are written, under their camelCase names.
 */
using POSV.Utils;
using System;
using Newtonsoft.Json;

namespace POSV.Chinaums
{
    /// <summary>
    /// 查询请求
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Serializable]
    public class QueryRequest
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
        /// 商户订单号
        /// </summary>
        [JsonProperty(PropertyName = "merchantOrderId")]
        public string MerchantOrderId { get; set; }
        #region ToString
        /// <summary>
        /// ChinaUmsUtils both hashes this output into the signature and sends it as the body, so
        /// any change here changes both.
        /// </summary>
        public override string ToString()
        {
            return JsonUtils.Serialize(this);
        }
        #endregion
    }
}
