using Newtonsoft.Json;

namespace POSV.Payment.DuoLaBao.Result
{
    /// <summary>
    /// 支付结果
    /// </summary>
    public class DuoLaBaoPaymentResult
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
    }
}
