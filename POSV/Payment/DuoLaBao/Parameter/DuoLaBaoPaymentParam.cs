using System;

using Newtonsoft.Json;

namespace POSV.Payment.DuoLaBao.Parameter
{
    /// <summary>
    /// 请款接口参数
    /// 支付请求供POS机使用：
    /// 扫客户的付款码，向客户收款使用。
    /// 请求URL：https://openapi.duolabao.com/v1/agent/passive/create
    /// 交互方式：SERVER - SERVER 即 POST JSON –> 获取JSON
    /// 请求方式：POST
    /// 请求内容：JSON
    /// </summary>
    public  class DuoLaBaoPaymentParam : DuoLaBaoJsonRequestParam
    {
        /// <summary>
        /// 代理商号(String(1-32))
        /// </summary>
        [JsonProperty("agentNum")]
        public string AgentNum { get; set; }

        /// <summary>
        /// 客户号  商户编号
        /// </summary>
        [JsonProperty("customerNum")]
        public string CustomerNum { get; set; }

        /// <summary>
        /// 授权码 微信、支付宝扫码获取的24位授权码 例如：134917111198502696
        /// </summary>
        [JsonProperty("authCode")]
        public string AuthCode { get; set; }

        /// <summary>
        /// 机器号(String(1-32))
        /// 由多啦宝提供，或者客户自己保证其唯一性与后台一致。
        /// </summary>
        [JsonProperty("machineNum")]
        public string MachineNum { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty("shopNum")]
        public string ShopNum { get; set; }

        /// <summary>
        /// 客户请求流水单号 全局唯一的请求码，20-32位字母数字组合
        /// </summary>
        [JsonProperty("requestNum")]
        public string RequestNum { get; set; }

        /// <summary>
        /// 请款金额(输入框:消费金额不小于 0.01元)，单位（分）
        /// 支持的最大消费 需要报备，最小消费 0.01
        /// String(1-10)
        /// </summary>
        [JsonProperty("amount")]
        public string Amount { get; set; }

        /// <summary>
        /// 请款来源 W 微信 AL 支付宝
        /// String(1-2)
        /// </summary>
        [JsonProperty("source")]
        public string Source { get; set; }

        /// <summary>
        /// 桌台号 请款桌台编号 可空
        /// String(1-256)
        /// </summary>
        [JsonProperty("tableNum")]
        public string TableNum { get; set; }
    }
}
