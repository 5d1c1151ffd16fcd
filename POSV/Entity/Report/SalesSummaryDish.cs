/*
 * One row of the sales-by-dish report, mapped by NPoco from the named query columns and sent as
 * JSON under the same names. Each numeric total has a string twin that shows the number's own text
 * until other code assigns a different string. The Scale properties are Ignore-marked, so NPoco
 * never fills them.
 */
using System;
using Newtonsoft.Json;
using NPoco;


namespace POSV.Entity.Report
{
    [Serializable]
    public class SalesSummaryDish
    {
        /// <summary>
        /// A sentinel: while a field still holds it, its string property falls back to the matching
        /// decimal's text.
        /// </summary>
        private string _sumCountStr = "未设置";
        private string _sumMoneyStr = "未设置";
        private string _sumRealMoneyStr = "未设置";
        /// <summary>
        /// 品类编码
        /// </summary>
        [JsonProperty(PropertyName = "typeId"), Column("typeId")]
        public string TypeId { get; set; }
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
        /// 单位
        /// </summary>
        [JsonProperty(PropertyName = "productUnitName"), Column("productUnitName")]
        public string ProductUnitName { get; set; }
        /// <summary>
        /// 份数
        /// </summary>
        [JsonProperty(PropertyName = "sumCount"), Column("sumCount")]
        public decimal SumCount { get; set; }
        public string SumCountStr
        {
            get
            {
                // The fallback also applies when a caller assigns the sentinel text itself, so
                // that value cannot be shown.
                if (_sumCountStr == "未设置")
                {
                    // Decimal text keeps trailing zeros, so a SumCount of 2.00 shows as "2.00",
                    // not "2".
                    return SumCount.ToString();
                }
                return _sumCountStr;
            }
            set
            {
                _sumCountStr = value;
            }
        }
        /// <summary>
        /// Not mapped by NPoco; null until assigned.
        /// </summary>
        [Ignore]
        public string CountScale { get; set; }
        /// <summary>
        /// 原价
        /// </summary>
        [JsonProperty(PropertyName = "sumMoney"), Column("sumMoney")]
        public decimal SumMoney { get; set; }
        public string SumMoneyStr
        {
            get
            {
                if (_sumMoneyStr == "未设置")
                {
                    // Falls back to the decimal's text, e.g. 18.50 gives "18.50".
                    return SumMoney.ToString();
                }
                return _sumMoneyStr;
            }
            set
            {
                _sumMoneyStr = value;
            }
        }
        [Ignore]
        public string MoneyScale { get; set; }
        /// <summary>
        /// 实收
        /// </summary>
        [JsonProperty(PropertyName = "sumRealMoney"), Column("sumRealMoney")]
        public decimal SumRealMoney { get; set; }
        public string SumRealMoneyStr
        {
            get
            {
                if (_sumRealMoneyStr == "未设置")
                {
                    // Same fallback rule for received money.
                    return SumRealMoney.ToString();
                }
                return _sumRealMoneyStr;
            }
            set
            {
                _sumRealMoneyStr = value;
            }
        }
        [Ignore]
        public string SumRealMoneyScale { get; set; }
    }
}
