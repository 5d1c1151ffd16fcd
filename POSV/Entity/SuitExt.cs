/*
 * Describes one product inside a combination (suit) product, extending ProductExt and carried only
 * as JSON. It has no NPoco table attributes. SuitId names the combination and SuitProductId names
 * the detail line within it. ProductId names the product that fills that line, with its Quantity
 * and an AddPrice surcharge. DefaultFlag 1 marks the entry to show, with no other effect.
 */
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class SuitExt:ProductExt
    {
        /// <summary>
        /// Parameterless so Json.NET can create instances when it reads JSON.
        /// </summary>
        public SuitExt() { }
        #region 数据模型
        /// <summary>
        /// 组合商品编号
        /// </summary>
        [JsonProperty(PropertyName = "suitId")]
        public string SuitId { get; set; }
        /// <summary>
        /// 组合商品明细编号
        /// </summary>
        [JsonProperty(PropertyName = "suitProductId")]
        public string SuitProductId { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        public string ProductId { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        public decimal Quantity { get; set; }
        /// <summary>
        /// 加价
        /// </summary>
        [JsonProperty(PropertyName = "addPrice")]
        public decimal AddPrice { get; set; }
        /// <summary>
        /// 默认商品标记，默认商品是匹配商品中为了显示值，功能上没有和其他商品不同
        /// 1-默认 0-不是默认
        /// </summary>
        [JsonProperty(PropertyName = "defaultflag")]
        public int DefaultFlag { get; set; }
        #endregion
    }

}
