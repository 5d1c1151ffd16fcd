using Newtonsoft.Json;
using System;

namespace POSV.Lanrano.Stock
{
    /// <summary>
    /// 入库试算
    /// </summary>

    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class TrialOperationMoneyResponse
    {
        #region 属性

        /// <summary>
        /// 访问code
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        /// <summary>
        /// 返回消息
        /// </summary>
        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }

        /// <summary>
        /// 商品总价
        /// </summary>
        [JsonProperty(PropertyName = "sumMaterialMoney")]
        public decimal SumMaterialMoney { get; set; }

        /// <summary>
        /// 小店余额
        /// </summary>
        [JsonProperty(PropertyName = "storeBalance")]
        public decimal StoreBalance { get; set; }

        /// <summary>
        /// 小店返利金额
        /// </summary>
        [JsonProperty(PropertyName = "storeRebate")]
        public decimal StoreRebate { get; set; }

        /// <summary>
        /// 使用返利
        /// </summary>
        [JsonProperty(PropertyName = "useRebate")]
        public decimal UseRebate { get; set; }

        /// <summary>
        /// 常温运费
        /// </summary>
        [JsonProperty(PropertyName = "usualFreight")]
        public decimal UsualFreight { get; set; }

        /// <summary>
        /// 冷藏运费
        /// </summary>
        [JsonProperty(PropertyName = "coldFreight")]
        public decimal ColdFreight { get; set; }

        /// <summary>
        /// 需要支付总金额
        /// </summary>
        [JsonProperty(PropertyName = "askSumMoney")]
        public decimal AskSumMoney { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        #endregion

    }
}
