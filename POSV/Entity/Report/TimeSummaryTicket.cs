/*
 * One row of the sales-by-hour report: an hour label with its count, original total and receivable
 * total, mapped by NPoco from the named columns and sent as JSON under the same names.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity.Report
{
    /// <summary>
    /// SumCount is decimal here, so fractional counts keep their digits.
    /// </summary>
    [Serializable]
    public class TimeSummaryTicket
    {
        /// <summary>
        /// 时段
        /// </summary>
        [JsonProperty(PropertyName = "dateHour"), Column("dateHour")]
        public string DateHour { get; set; }
        /// <summary>
        /// 份数
        /// </summary>
        [JsonProperty(PropertyName = "sumCount"), Column("sumCount")]
        public decimal SumCount { get; set; }        
        /// <summary>
        /// 原价
        /// </summary>
        [JsonProperty(PropertyName = "sumAmount"), Column("sumAmount")]
        public decimal SumAmount { get; set; }        
        /// <summary>
        /// 应收
        /// </summary>
        [JsonProperty(PropertyName = "sumReceivableAmount"), Column("sumReceivableAmount")]
        public decimal SumReceivableAmount { get; set; }        
    }
}
