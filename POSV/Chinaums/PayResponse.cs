using POSV.Utils;
using System;
using Newtonsoft.Json;

namespace POSV.Chinaums
{
    /// <summary>
    /// 支付响应：ErrCode 为 "00" 时受理成功
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Serializable]
    public class PayResponse
    {
        /// <summary>
        /// Success is the text "00", so compare strings; "0" does not match.
        /// </summary>
        [JsonProperty(PropertyName = "errCode")]
        public string ErrCode { get; set; }

        [JsonProperty(PropertyName = "errInfo")]
        public string ErrInfo { get; set; }

        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// An integer, like TransactionAmount in the request.
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public int Amount { get; set; }

        public override string ToString()
        {
            return JsonUtils.Serialize(this);
        }
    }
}
