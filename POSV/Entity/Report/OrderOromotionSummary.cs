/*
 * One line of the order promotion report: the trade, when it finished, the worker, the promotion
 * type, and the item's category, name, code, spec, price, count and amounts. NPoco fills each
 * property from the query column named in Column, and Json.NET writes it under the same name in
 * JsonProperty. Count, the price and all amounts are strings, so they keep whatever text the query
 * produced and must be parsed before any sum or comparison.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity.Report
{
    /// <summary>
    /// Without JsonObject OptIn, Json.NET serializes every public property here. PromotionType is
    /// the enum PromotionTypeE, which NPoco fills from the column value and Json.NET writes as its
    /// number by default.
    /// </summary>
    [Serializable]
    public class OrderOromotionSummary
    {
        /// <summary>
        /// 交易号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo"), Column("tradeNo")]
        public string TradeNo { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        [JsonProperty(PropertyName = "finishDate"), Column("finishDate")]
        public string FinishDate { get; set; }
        /// <summary>
        /// 营业员编码
        /// </summary>
        [JsonProperty(PropertyName = "workerNo"), Column("workerNo")]
        public string WorkerNo { get; set; }
        /// <summary>
        /// 营业员
        /// </summary>
        [JsonProperty(PropertyName = "workerName"), Column("workerName")]
        public string WorkerName { get; set; }
        /// <summary>
        /// 所在活动
        /// </summary>
        [JsonProperty(PropertyName = "promotionType"), Column("promotionType")]
        public PromotionTypeE PromotionType { get; set; }
        /// <summary>
        /// 份数
        /// </summary>
        [JsonProperty(PropertyName = "count"), Column("count")]
        public string Count { get; set; }
        /// <summary>
        /// 品类
        /// </summary>
        [JsonProperty(PropertyName = "typeName"), Column("typeName")]
        public string TypeName { get; set; }
        /// <summary>
        /// 品项
        /// </summary>
        [JsonProperty(PropertyName = "productName"), Column("productName")]
        public string ProductName { get; set; }
        /// <summary>
        /// 品项编码
        /// </summary>
        [JsonProperty(PropertyName = "productNo"), Column("productNo")]
        public string ProductNo { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        [JsonProperty(PropertyName = "specName"), Column("specName")]
        public string SpecName { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        [JsonProperty(PropertyName = "salePrice"), Column("salePrice")]
        public string SalePrice { get; set; }
        /// <summary>
        /// 实付数量
        /// </summary>
        [JsonProperty(PropertyName = "amount"), Column("amount")]
        public string Amount { get; set; }
        /// <summary>
        /// 口味
        /// </summary>
        [JsonProperty(PropertyName = "flavorAmount"), Column("flavorAmount")]
        public string FlavorAmount { get; set; }
        /// <summary>
        /// 总计
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount"), Column("totalAmount")]
        public string TotalAmount { get; set; }
        /// <summary>
        /// 优惠金额
        /// </summary>
        [JsonProperty(PropertyName = "discountAmount"), Column("discountAmount")]
        public string DiscountAmount { get; set; }
    }
}
