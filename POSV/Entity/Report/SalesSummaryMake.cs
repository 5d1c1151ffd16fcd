/*
 * One row of the sales-by-cooking-method report: count, original total and received total. NPoco
 * maps them from the named columns, and Json.NET uses the same names.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity.Report
{
    /// <summary>
    /// The three Ignore-marked strings are never mapped by NPoco and stay null until assigned.
    /// </summary>
    [Serializable]
    public class SalesSummaryMake
    {
        /// <summary>
        /// 做法
        /// </summary>
        [JsonProperty(PropertyName = "makeName"), Column("makeName")]
        public string MakeName { get; set; }
        /// <summary>
        /// 份数
        /// </summary>
        [JsonProperty(PropertyName = "sumCount"), Column("sumCount")]
        public int SumCount { get; set; }
        /// <summary>
        /// Not mapped; null unless other code sets it.
        /// </summary>
        [Ignore]
        public string CountScale { get; set; }
        /// <summary>
        /// 原价
        /// </summary>
        [JsonProperty(PropertyName = "sumMoney"), Column("sumMoney")]
        public decimal SumMoney { get; set; }
        /// <summary>
        /// Not mapped.
        /// </summary>
        [Ignore]
        public string MoneyScale { get; set; }
        /// <summary>
        /// 实收
        /// </summary>
        [JsonProperty(PropertyName = "sumRealMoney"), Column("sumRealMoney")]
        public decimal SumRealMoney { get; set; }
        /// <summary>
        /// Not mapped.
        /// </summary>
        [Ignore]
        public string SumRealMoneyScale { get; set; }
    }
}
