/*
 * Maps one pos_promotion_task row for NPoco and the same fields to camel-case JSON for Json.NET.
 * Each row ties a promotion (PromotionId, PromotionSn) under a schedule (ScheduleId, ScheduleSn)
 * and a time scheme to one target given by ValueType with ValueId, ValueNo and ValueName. Validity
 * is kept as separate date, time, week and month strings, and the discount as DiscountType with
 * DiscountValue plus free-form Rule text. Nothing here checks or parses these values; that is left
 * to the code that reads the rows.
 */
using System;
using NPoco;
using Newtonsoft.Json;

namespace POSV.Entity.Pormotion
{
    /// <summary>
    /// With AutoIncrement = false, NPoco inserts the Id as given, so it must be set before insert.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_promotion_task")]
    [PrimaryKey("Id", AutoIncrement = false)]
    public class PromotionTask : BaseEntity
    {

        /// <summary>
        /// Public parameterless constructor that NPoco and Json.NET use to build instances.
        /// </summary>
        public PromotionTask() { }

        #region 基本属性

        /// <summary>
        /// TenantId and StoreId scope the row; they are plain strings with no check here.
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// Sn is a separate string from the Id primary key, and nothing in this class makes it
        /// unique.
        /// </summary>
        [JsonProperty(PropertyName = "sn")]
        [Column("sn")]
        public string Sn { get; set; }

        /// <summary>
        /// 方案ID
        /// </summary>
        [JsonProperty(PropertyName = "scheduleId")]
        [Column("scheduleId")]
        public string ScheduleId { get; set; }

        /// <summary>
        /// 方案SN
        /// </summary>
        [JsonProperty(PropertyName = "scheduleSn")]
        [Column("scheduleSn")]
        public string ScheduleSn { get; set; }

        /// <summary>
        /// 来源Id
        /// </summary>
        [JsonProperty(PropertyName = "promotionId")]
        [Column("promotionId")]
        public string PromotionId { get; set; }

        /// <summary>
        /// 来源Sn
        /// </summary>
        [JsonProperty(PropertyName = "promotionSn")]
        [Column("promotionSn")]
        public string PromotionSn { get; set; }
        /// <summary>
        /// 优惠类别，如折扣，赠送，满减满送，菜品促销，积分换领，整单促销等
        /// </summary>
        [JsonProperty(PropertyName = "promotionType")]
        [Column("promotionType")]
        public string PromotionType { get; set; }
        /// <summary>
        /// 值类型：菜品、分类、品牌、供应商、指定币种、品牌品类、全部
        /// </summary>
        [JsonProperty(PropertyName = "valueType")]
        [Column("valueType")]
        public int ValueType { get; set; }

        [JsonProperty(PropertyName = "valueId")]
        [Column("valueId")]
        public string ValueId { get; set; }

        [JsonProperty(PropertyName = "valueNo")]
        [Column("valueNo")]
        public string ValueNo { get; set; }

        [JsonProperty(PropertyName = "valueName")]
        [Column("valueName")]
        public string ValueName { get; set; }

        /// <summary>
        /// 适用值类型为品牌品类时，该字段记录品牌ID
        /// </summary>
        [JsonProperty(PropertyName = "valueExt1")]
        [Column("valueExt1")]
        public string ValueExt1 { get; set; }
        /// <summary>
        /// 适用值类型为品牌品类时，该字段记录品类ID
        /// </summary>
        [JsonProperty(PropertyName = "valueExt2")]
        [Column("valueExt2")]
        public string ValueExt2 { get; set; }

        /// <summary>
        /// 来自于 时段销售策略总表SalesTimeSchemeEntity
        /// </summary>
        [JsonProperty(PropertyName = "schemeId")]
        [Column("schemeId")]
        public string SchemeId { get; set; }

        [JsonProperty(PropertyName = "schemeSn")]
        [Column("schemeSn")]
        public string SchemeSn { get; set; }

        /// <summary>
        /// StartDate and EndDate are strings, so ordering them as text is chronological only if
        /// every value uses the same zero-padded format.
        /// </summary>
        [JsonProperty(PropertyName = "startDate")]
        [Column("startDate")]
        public string StartDate { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        [Column("endDate")]
        public string EndDate { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        [JsonProperty(PropertyName = "startTime")]
        [Column("startTime")]
        public string StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        [JsonProperty(PropertyName = "endTime")]
        [Column("endTime")]
        public string EndTime { get; set; }

        /// <summary>
        /// ValidWeek and ValidMonth are free strings whose format is set by the data, not by this
        /// class.
        /// </summary>
        [JsonProperty(PropertyName = "validWeek")]
        [Column("validWeek")]
        public string ValidWeek { get; set; }

        [JsonProperty(PropertyName = "validMonth")]
        [Column("validMonth")]
        public string ValidMonth { get; set; }

        /// <summary>
        /// IsRepeatDiscount and IsAll are ints, not bools, so nothing here limits them to 0 and 1.
        /// </summary>
        [JsonProperty(PropertyName = "isRepeatDiscount")]
        [Column("isRepeatDiscount")]
        public int IsRepeatDiscount { get; set; }
       
        [JsonProperty(PropertyName = "isAll")]
        [Column("isAll")]
        public int IsAll { get; set; }
        /// <summary>
        /// 逗号隔开
        /// </summary>
        [JsonProperty(PropertyName = "goodsBlackList")]
        [Column("goodsBlackList")]
        public string GoodsBlackList { get; set; }

        /// <summary>
        /// DiscountType selects how DiscountValue is read; its codes are not listed in this class.
        /// </summary>
        [JsonProperty(PropertyName = "discountType")]
        [Column("discountType")]
        public int DiscountType { get; set; }
        /// <summary>
        /// 业务状态，是1：折扣额外参数值，如分摊金额(如策略不存在取商品促销设置表)
        /// 业务状态为2：折扣额外参数值，如对应实际值
        /// </summary>
        [JsonProperty(PropertyName = "discountValue")]
        [Column("discountValue")]
        public decimal DiscountValue { get; set; }

        /// <summary>
        /// Rule is kept as raw text in one column and is not parsed here.
        /// </summary>
        [JsonProperty(PropertyName = "rule")]
        [Column("rule")]
        public string Rule { get; set; }

        /// <summary>
        /// Status is a bare int with no enum in this class, so its codes come from the data.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        [Column("status")]
        public int Status { get; set; }
        /// <summary>
        /// 设置员
        /// </summary>
        [JsonProperty(PropertyName = "setMan")]
        [Column("setMan")]
        public string SetMan { get; set; }
        /// <summary>
        /// 设置时间
        /// </summary>
        [JsonProperty(PropertyName = "setTime")]
        [Column("setTime")]
        public string SetTime { get; set; }
        /// <summary>
        /// 是否仅会员可用：0，全部，1，普通会员，2其他
        /// </summary>
        [JsonProperty(PropertyName = "isOnlyMember")]
        [Column("isOnlyMember")]
        public int IsOnlyMember { get; set; }
        
	        #endregion
    }
}
