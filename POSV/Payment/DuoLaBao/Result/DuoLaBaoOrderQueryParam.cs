using Newtonsoft.Json;

namespace POSV.Payment.DuoLaBao.Result
{
    /// <summary>
    /// 订单查询
    /// </summary>
    public class DuoLaBaoOrderQueryParam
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
        /// 获取支付状态 返回参数
        /// </summary>
        [JsonProperty("isPaying")]
        public string IsPaying { get; set; }

        /// <summary>
        /// 是否包扣扫码  true包扣 false不包扣
        /// </summary>
        [JsonProperty("tradeFee")]
        public string TradeFee { get; set; }

        /// <summary>
        /// Result is a string, so compare it with "true" rather than reading a bool. Error is
        /// documented as filled when Result is "false".
        /// </summary>
        [JsonProperty("data")]
        public DuoLaBaoOrderQueryData Data { get; set; }
    }
}
