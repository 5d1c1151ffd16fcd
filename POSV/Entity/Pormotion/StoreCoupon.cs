/*
 * Maps a pos_store_coupon row for NPoco and camel-case JSON: a named store offer with a validity
 * window (dates, times, week days, months), a type code, free-form Rule text, a status and a
 * voucher flag. Type picks one of the codes listed on it, and Rule holds the offer's details as an
 * unparsed string.
 */
using System;
using NPoco;
using Newtonsoft.Json;

namespace POSV.Entity.Pormotion
{
    /// <summary>
    /// 店铺优惠策略
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_store_coupon")]
    [PrimaryKey("Id", AutoIncrement =false)]
    public class StoreCoupon : BaseEntity
    {
        public StoreCoupon()
        { }

        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "startDate")]
        [Column("startDate")]
        public string StartDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        [Column("endDate")]
        public string EndDate { get; set; }

        [JsonProperty(PropertyName = "startTime")]
        [Column("startTime")]
        public string StartTime { get; set; }

        [JsonProperty(PropertyName = "endTime")]
        [Column("endTime")]
        public string EndTime { get; set; }

        /// <summary>
        /// The key and column here are weekDays, while PromotionTask uses validWeek for its week
        /// field, so the two cannot be copied by matching names.
        /// </summary>
        [JsonProperty(PropertyName = "weekDays")]
        [Column("weekDays")]
        public string WeekDays { get; set; }

        [JsonProperty(PropertyName = "validMonth")]
        [Column("validMonth")]
        public string ValidMonth { get; set; }

        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }

        /// <summary>
        /// 0,整单折扣，1，整单优惠金额，2整单议价，3整单赠送，4，做法折扣
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        [Column("type")]
        public int Type { get; set; }

        [JsonProperty(PropertyName = "rule")]
        [Column("rule")]
        public string Rule { get; set; }

        [JsonProperty(PropertyName = "status")]
        [Column("status")]
        public int Status { get; set; }

        /// <summary>
        /// VoucherFlag is an int, not a bool, so nothing here limits it to 0 or 1.
        /// </summary>
        [JsonProperty(PropertyName = "voucherFlag")]
        [Column("voucherFlag")]
        public int VoucherFlag { get; set; }
    }
}
