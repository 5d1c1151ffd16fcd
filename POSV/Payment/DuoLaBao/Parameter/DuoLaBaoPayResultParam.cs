using System;

using Newtonsoft.Json;

namespace POSV.Payment.DuoLaBao.Parameter
{
    /// <summary>
    /// 判断订单是否支付成功，POS机扫客户的付款码，向客户收款使用，通过查询接口结果，看请款是否成功。
    /// 请求URL：https://openapi.duolabao.com/v1/agent/order/payresult/{代理商商号}/{客户号}/{门店编号}/{请款号}
    /// 交互方式：SERVER - SERVER 即 GET –> 获取JSON
    /// 请求方式：GET
    /// 请求内容：JSON
    /// </summary>
    public  class DuoLaBaoPayResultParam : DuoLaBaoJsonRequestParam
    {
        /// <summary>
        /// 代理商商号
        /// String(1-32)
        /// </summary>
        [JsonProperty("agentNum")]
        public string AgentNum { get; set; }

        /// <summary>
        /// 客户号
        /// String(1-32)
        /// </summary>
        [JsonProperty("customerNum")]
        public string CustomerNum { get; set; }

        /// <summary>
        /// 门店编号
        /// String(1-32)
        /// </summary>
        [JsonProperty("shopNum")]
        public string ShopNum { get; set; }

        /// <summary>
        /// 扫码流水单号 多啦宝侧流水单号
        /// </summary>
        [JsonProperty("orderNum")]
        public string OrderNum { get; set; }

        /// <summary>
        /// 客户请求流水单号 客户侧请求标识
        /// </summary>
        [JsonProperty("requestNum")]
        public string RequestNum { get; set; }

        /// <summary>
        /// 17238600 多啦宝系统流水号
        /// </summary>
        [JsonProperty("tradeNum")]
        public string TradeNum { get; set; }
    }
}
