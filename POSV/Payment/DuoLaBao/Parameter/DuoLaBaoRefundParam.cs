using Newtonsoft.Json;

namespace POSV.Payment.DuoLaBao.Parameter
{
    /// <summary>
    /// 此接口仅限真实环境使用，退款对10元以下的交易没有限制，
    /// 退款对10元以上的交易，需要在60-90天内，超时会有部分银行拒绝退款，
    /// 此接口应急使用，商户应在多啦宝系统内操作退款，特殊情况请联系多啦宝处理人员进行退款。
    /// 请求URL：https://openapi.duolabao.com/v1/agent/order/refund
    /// 交互方式：SERVER - SERVER 即 POST JSON –> 获取JSON
    /// 请求方式：POST
    /// 请求内容：JSON
    /// </summary>
    public class DuoLaBaoRefundParam : DuoLaBaoJsonRequestParam
    {
        /// <summary>
        /// 代理商商号
        /// </summary>
        [JsonProperty("agentNum")]
        public string AgentNum { get; set; }

        /// <summary>
        /// 客户号
        /// </summary>
        [JsonProperty("customerNum")]
        public string CustomerNum { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty("shopNum")]
        public string ShopNum { get; set; }

        /// <summary>
        /// 客户请求流水单号
        /// </summary>
        [JsonProperty("requestNum")]
        public string RequestNum { get; set; }
    }
}
