/*
 * One row of a business summary report, filled by NPoco from the query columns named in Column and
 * sent as JSON under the JsonProperty names. The Ignore-marked properties are not mapped by NPoco;
 * they are computed on each read from the mapped amounts and counts, rounded by ToRound to two
 * places.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity.Report
{
    [Serializable]
    public class BusinessSummary
    {        
        /// <summary>
        /// These fields only cache the last computed value; each getter overwrites its field on
        /// every read, so a value passed to a setter is not what the next read returns.
        /// </summary>
        private decimal _ticketPrice = 0;
        private decimal _peoplePrice = 0;
        private decimal _otherAmount = 0;

        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name"), Column("name")]
        public string Name { get; set; }
        /// <summary>
        /// 人数
        /// </summary>
        [JsonProperty(PropertyName = "people"), Column("people")]
        public int People { get; set; }
        /// <summary>
        /// 单数
        /// </summary>
        [JsonProperty(PropertyName = "count"), Column("count")]
        public int Count { get; set; }
        /// <summary>
        /// 折扣前金额
        /// </summary>
        [JsonProperty(PropertyName = "amount"), Column("amount")]
        public decimal Amount { get; set; }
        /// <summary>
        /// 折扣后金额
        /// </summary>
        [JsonProperty(PropertyName = "discountAmount"), Column("discountAmount")]
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// 实收
        /// </summary>
        [JsonProperty(PropertyName = "receivableAmount"), Column("receivableAmount")]
        public decimal ReceivableAmount { get; set; }
        /// <summary>
        /// 折扣金额
        /// </summary>
        [JsonProperty(PropertyName = "zsAmount"), Column("zsAmount")]
        public decimal ZsAmount { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        [Ignore]
        public decimal TicketPrice
        {
            get
            {
                // A Count of 0 divides by 1, so zero orders yield ReceivableAmount itself.
                // Example: 100 over 3 orders is 33.333…, which ToRound turns into 33.33.
                _ticketPrice = ToRound((this.ReceivableAmount / (Count == 0 ? 1 : Count)), 2);
                return _ticketPrice;
            }
            set
            {
                _ticketPrice = value;
            }
        }
        /// <summary>
        /// 人均
        /// </summary>
        [Ignore]
        public decimal PeoplePrice
        {
            get
            {
                // Same rule by headcount: People 0 divides by 1. Example: 250 over 4 people is
                // 62.50.
                _peoplePrice = ToRound((this.ReceivableAmount / (People == 0 ? 1 : People)), 2);
                return _peoplePrice;
            }
            set
            {
                _peoplePrice = value;
            }
        }
        /// <summary>
        /// 其它
        /// </summary>
        [Ignore]
        public decimal OtherAmount
        {
            get
            {
                // The part of DiscountAmount not covered by ZsAmount; it is negative when ZsAmount
                // is larger.
                _otherAmount = ToRound((DiscountAmount - ZsAmount), 2);
                return _otherAmount;
            }
            set
            {
                _otherAmount = value;
            }
        }

        /// <summary>
        /// 保留小数方式四舍五入，指定小数位数.
        /// 先截取指定的位数再转成decimal类型.
        /// </summary>
        /// <param name="num">要取整的数.</param>
        /// <param name="scale">小数位数.</param>
        /// <returns></returns>
        public decimal ToRound(decimal num, int scale)
        {
            // Rounds half away from zero first, so 12.345 becomes 12.35 and -12.345 becomes
            // -12.35, then works on the text form.
            string numStr = Math.Round(num, scale, MidpointRounding.AwayFromZero).ToString();
            int index = numStr.IndexOf(".");
            // The rounded text has no point or fewer than scale decimals, e.g. 10 or 2.5 with
            // scale 2; the original number is then formatted with exactly scale decimals, giving
            // 10.00 or 2.50.
            if (index == -1 || numStr.Length < index + scale + 1)
            {
                numStr = string.Format("{0:F" + scale + "}", num);
            }
            else
            {
                // With scale 0 the cut is at the point, keeping the integer part only.
                int length = index;
                if (scale != 0)
                {
                    // Keeps the integer part, the point and scale digits: "12.35" with index 2 and
                    // scale 2 gives length 5.
                    length = index + scale + 1;
                }
                numStr = numStr.Substring(0, length);
            }
            decimal numDecimal = 0;
            // If parsing fails, the result stays 0 rather than throwing.
            decimal.TryParse(numStr, out numDecimal);

            return numDecimal;
        }
    }
}
