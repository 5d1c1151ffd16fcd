using Newtonsoft.Json;

namespace POSV.Payment.DuoLaBao.Result
{
    /// <summary>
    /// 订单退款
    /// </summary>
    public class DuoLaBaoOrderRefundResult
    {
        /// <summary>
        /// 错误
        /// </summary>
        [JsonProperty("error")]
        public DuoLaBaoError Error { get; set; }

        /// <summary>
        /// 是否成功  true 成功 false 失败
        /// </summary>
        [JsonProperty("result")]
        public string Result { get; set; }

        /// <summary>
        /// Result is a string flag. Check it, and Error, before trusting the refund data.
        /// </summary>
        [JsonProperty("data")]
        public DuoLaBaoOrderRefundData Data { get; set; }
    }
}
