using Newtonsoft.Json;

namespace POSV.Payment.DuoLaBao.Result
{
    /// <summary>
    /// 错误
    /// </summary>
    public class DuoLaBaoError
    {
        /// <summary>
        /// 错误码  当result为false时返回
        /// </summary>
        [JsonProperty("errorCode")]
        public string ErrorCode { get; set; }

        /// <summary>
        /// 描述  当result为false时返回
        /// </summary>
        [JsonProperty("errorMsg")]
        public string ErrorMsg { get; set; }
    }
}
