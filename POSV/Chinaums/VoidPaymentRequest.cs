/*
 * Void request body that names the merchant, the terminal and the original order; it carries no
 * amount, only these identifiers.
 */
using POSV.Utils;
using System;
using Newtonsoft.Json;

namespace POSV.Chinaums
{
    /// <summary>
    /// 支付撤销请求
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Serializable]
    public class VoidPaymentRequest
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

        #region ToString
        /// <summary>
        /// Gives the text that PostVoidPayment both signs and sends.
        /// </summary>
        public override string ToString()
        {
            return JsonUtils.Serialize(this);
        }
        #endregion
    }
}
