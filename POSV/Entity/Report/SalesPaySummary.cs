/*
 * One row of the sales-by-payment-method report, mapped by NPoco from the named query columns and
 * sent as JSON under the same names. It mixes decimals for Amount, OverAmount and the rate fields
 * with strings for PaidAmount and ChangeAmount. The Ignore-marked string properties are not read
 * from the database; they start null and only hold text that other code assigns.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity.Report
{
    /// <summary>
    /// Without OptIn, Json.NET also writes the Ignore-marked properties, under their C# names.
    /// </summary>
    [Serializable]
    public class SalesPaySummary
    {  
        /// <summary>
        /// 编码
        /// </summary>
        [JsonProperty(PropertyName = "payTypeNo"), Column("payTypeNo")]
        public string PayTypeNo { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "payTypeName"), Column("payTypeName")]
        public string PayTypeName { get; set; }
        /// <summary>
        /// 笔数
        /// </summary>
        [JsonProperty(PropertyName = "payCount"), Column("payCount")]
        public int PayCount { get; set; }
        /// <summary>
        /// Skipped by NPoco, so it stays null until assigned elsewhere.
        /// </summary>
        [Ignore]
        public string CountScale { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        [JsonProperty(PropertyName = "amount"), Column("amount")]
        public decimal Amount { get; set; }
        /// <summary>
        /// Same as CountScale: not mapped, null unless set by other code.
        /// </summary>
        [Ignore]
        public string SumRealMoneyScale { get; set; }
        /// <summary>
        /// 实收
        /// </summary>
        [JsonProperty(PropertyName = "paidAmount"), Column("paidAmount")]
        public string PaidAmount { get; set; }
        /// <summary>
        /// 找零
        /// </summary>
        [JsonProperty(PropertyName = "changeAmount"), Column("changeAmount")]
        public string ChangeAmount { get; set; }
        /// <summary>
        /// 超收
        /// </summary>
        [JsonProperty(PropertyName = "overAmount"), Column("overAmount")]
        public decimal OverAmount { get; set; }
        /// <summary>
        /// 收支
        /// </summary>
        [JsonProperty(PropertyName = "incomeFlag"), Column("incomeFlag")]
        public int IncomeFlag { get; set; }
        /// <summary>
        /// Not mapped; IncomeFlag is the stored value and this string is only whatever text other
        /// code puts here.
        /// </summary>
        [Ignore]
        public string Income { get; set; }
        /// <summary>
        /// 其它-应收比例
        /// </summary>
        [JsonProperty(PropertyName = "otherRateType"), Column("otherRateType")]
        public decimal OtherRateType { get; set; }
        /// <summary>
        /// 其它-应收比例-ltrim
        /// </summary>
        [Ignore]
        public string RateType { get; set; }
        /// <summary>
        /// 其它-实收比例
        /// </summary>
        [JsonProperty(PropertyName = "otherRateValue"), Column("otherRateValue")]
        public decimal OtherRateValue { get; set; }
    }
}
