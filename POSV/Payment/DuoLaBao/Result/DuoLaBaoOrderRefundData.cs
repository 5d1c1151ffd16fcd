using Newtonsoft.Json;

namespace POSV.Payment.DuoLaBao.Result
{
    /// <summary>
    /// 订单退款
    /// </summary>
    public class DuoLaBaoOrderRefundData
    {
        /// <summary>
        /// 请款单号  退款流水单号
        /// </summary>
        [JsonProperty("orderNum")]
        public string OrderNum { get; set; }

        /// <summary>
        /// 退款金额  退款金额
        /// </summary>
        [JsonProperty("refundAmount")]
        public string RefundAmount { get; set; }
    }
}
