/*
 * Holds one card promotion rule as it travels in JSON: its tenant and shop, a date and time
 * window, a recurrence choice, the order type it applies to, a minimum amount and a discount. Each
 * property is a plain get/set pair over a private field with no checks, so values leave exactly as
 * they arrived. Under MemberSerialization.OptIn, Json.NET maps only members tagged with
 * JsonProperty, so the camelCase names in those attributes are the wire names. [Serializable] lets
 * runtime serialization copy the private fields instead.
 */
using Newtonsoft.Json;
using System;


namespace POSV.Entity.Pormotion
{
    /// <summary>
    /// 实体类CardProDay 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class CardProDay
    {
        #region Model
        /// <summary>
        /// These backing fields are what runtime serialization copies; their names differ from the
        /// JSON names, which come only from the property attributes.
        /// </summary>
        private string _id;
        private string _tenantId;
        private string _shopNo;
        private string _startDate;
        private string _endDate;
        /// <summary>
        /// Dates and times stay strings and are never parsed here, so their format is whatever the
        /// sender used; callers must parse them before comparing with a clock.
        /// </summary>
        private string _startTime;
        private string _endTime;
        /// <summary>
        /// An int defaults to 0, so a rule whose JSON omits timeType reads as 0, the every-day case
        /// in the property's documentation.
        /// </summary>
        private int _timetype;
        /// <summary>
        /// WeekDays and DayDate are free strings; nothing here splits them or checks them against
        /// TimeType.
        /// </summary>
        private string _weekdays;
        private string _daydate;
        /// <summary>
        /// Left at 0 when dayCount is absent, which is none of the documented values 1, 2 or 3.
        /// </summary>
        private int _daycount;
        private int _refertype;
        /// <summary>
        /// Amounts are decimal, so a value such as 50.10 keeps its exact digits through JSON.
        /// </summary>
        private decimal _minamount;
        private int _discounttype;
        /// <summary>
        /// DiscountValue only means something together with DiscountType: an amount with type 1, a
        /// discount with type 2; this class applies neither.
        /// </summary>
        private decimal _discountvalue;
        private string _description;
        /// <summary>
        /// ID,主键
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 租户
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId
        {
            set { _tenantId = value; }
            get { return _tenantId; }
        }
        /// <summary>
        /// 门店编码
        /// </summary>
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo
        {
            set { _shopNo = value; }
            get { return _shopNo; }
        }
        /// <summary>
        /// 日期开始
        /// </summary>
        [JsonProperty(PropertyName = "startDate")]
        public string StartDate
        {
            set { _startDate = value; }
            get { return _startDate; }
        }
        /// <summary>
        /// 日期结束
        /// </summary>
        [JsonProperty(PropertyName = "endDate")]
        public string EndDate
        {
            set { _endDate = value; }
            get { return _endDate; }
        }
        /// <summary>
        /// 时间开始
        /// </summary>
        [JsonProperty(PropertyName = "startTime")]
        public string StartTime
        {
            set { _startTime = value; }
            get { return _startTime; }
        }
        /// <summary>
        /// 时间结束
        /// </summary>
        [JsonProperty(PropertyName = "endTime")]
        public string EndTime
        {
            set { _endTime = value; }
            get { return _endTime; }
        }
        /// <summary>
        /// 时间类型（0：每天/1：周几/2：几号）
        /// </summary>
        [JsonProperty(PropertyName = "timeType")]
        public int TimeType
        {
            // Stored as given: a value outside 0 to 2 is accepted without complaint.
            set { _timetype = value; }
            get { return _timetype; }
        }
        /// <summary>
        /// 周几
        /// </summary>
        [JsonProperty(PropertyName = "weekDays")]
        public string WeekDays
        {
            set { _weekdays = value; }
            get { return _weekdays; }
        }
        /// <summary>
        /// 几号
        /// </summary>
        [JsonProperty(PropertyName = "dayDate")]
        public string DayDate
        {
            set { _daydate = value; }
            get { return _daydate; }
        }
        /// <summary>
        /// 早/中/晚转换的时间类型（1/2/3）
        /// </summary>
        [JsonProperty(PropertyName = "dayCount")]
        public int DayCount
        {
            set { _daycount = value; }
            get { return _daycount; }
        }
        /// <summary>
        /// 活动类型（1/2/3/4/5）订单/餐桌订单/预点单/预约单/外卖
        /// </summary>
        [JsonProperty(PropertyName = "referType")]
        public int ReferType
        {
            set { _refertype = value; }
            get { return _refertype; }
        }
        /// <summary>
        /// 满足金额
        /// </summary>
        [JsonProperty(PropertyName = "minAmount")]
        public decimal MinAmount
        {
            set { _minamount = value; }
            get { return _minamount; }
        }
        /// <summary>
        /// 优惠方式（1：金额/2：折扣）
        /// </summary>
        [JsonProperty(PropertyName = "discountType")]
        public int DiscountType
        {
            set { _discounttype = value; }
            get { return _discounttype; }
        }
        /// <summary>
        /// 金额/折扣值
        /// </summary>
        [JsonProperty(PropertyName = "discountValue")]
        public decimal DiscountValue
        {
            set { _discountvalue = value; }
            get { return _discountvalue; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description
        {
            set { _description = value; }
            get { return _description; }
        }
        #endregion Model

    }
}
