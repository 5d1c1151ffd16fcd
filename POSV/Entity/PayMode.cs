using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity
{
    /// <summary>
    /// Payment method. The primary key is the composite of id and no, so both must be set before
    /// insert, and a lookup or update needs both values.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_paymode")]
    [PrimaryKey(new string[] { "id", "no" }, AutoIncrement = false)]
    public class PayMode : BaseEntity
    {
        // Parameterless constructor required for NPoco and Json.NET materialisation.
        public PayMode() { }
        #region 数据模型
        /// <summary>
        /// 企业编号
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }
        /// <summary>
        /// 1-现金 2-银行 3-会员 4-支票 5-礼金券 6-储值卡 7-签单 8-话费充值 9-储物柜充值
        /// </summary>
        [JsonProperty(PropertyName = "typeId")]
        [Column("typeId")]
        public string TypeId { get; set; }
        /// <summary>
        /// 快捷键
        /// </summary>
        [JsonProperty(PropertyName = "shortcut")]
        [Column("shortcut")]
        public string Shortcut { get; set; }
        /// <summary>
        /// 计算积分 1 是
        /// </summary>
        [JsonProperty(PropertyName = "pointFlag")]
        [Column("pointFlag")]
        public int PointFlag { get; set; }
        /// <summary>
        /// 前台可使用 1 是
        /// </summary>
        [JsonProperty(PropertyName = "frontFlag")]
        [Column("frontFlag")]
        public int FrontFlag { get; set; }
        /// <summary>
        /// 是否是充值方式 1 是
        /// </summary>
        [JsonProperty(PropertyName = "rechargeFlag")]
        [Column("rechargeFlag")]
        public int RechargeFlag { get; set; }
        /// <summary>
        /// 折扣 0.95
        /// </summary>
        [JsonProperty(PropertyName = "discount")]
        [Column("discount")]
        public decimal Discount { get; set; }
        /// <summary>
        /// 固定金额
        /// </summary>
        [JsonProperty(PropertyName = "fixeAmount")]
        [Column("fixeAmount")]
        public decimal FixeAmount { get; set; }
        /// <summary>
        /// 实体值
        /// </summary>
        [JsonProperty(PropertyName = "pbody")]
        [SerializedColumn("pbody")]
        public Dictionary<string, object> Body { get; set; }
        /// <summary>
        /// 验证文本
        /// </summary>
        [JsonProperty(PropertyName = "certText")]
        [Column("certText")]
        public string CertText { get; set; }
        /// <summary>
        /// 扩展1 会员时类型
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }
        /// <summary>
        /// 扩展2  
        /// 实体卡时使用midware/定制化/充值接口
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }
        /// <summary>
        /// 扩展3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }
        /// <summary>
        /// 有否进账
        /// </summary>
        [JsonProperty(PropertyName = "incomeFlag")]
        [Column("incomeFlag")]
        public int IncomeFlag { get; set; }
        /// <summary>
        /// 类型
        /// 1-没有
        /// 2-赊销
        /// 3-赠送
        /// 4-让利
        /// 5-其他
        /// </summary>
        [JsonProperty(PropertyName = "otherRateType")]
        [Column("otherRateType")]
        public int OtherRateType { get; set; }
        /// <summary>
        /// 则执行值0为没有
        /// 1-赊销
        /// 2-赠送
        /// 3-让利
        /// 4-其他
        /// </summary>
        [JsonProperty(PropertyName = "otherRateValue")]
        [Column("otherRateValue")]
        public decimal OtherRateValue { get; set; }
        #endregion
    }
}
