/*
 * Represents one row of pos_product_makedetail for NPoco and its JSON form for Json.NET; with
 * opt-in serialization, only members marked JsonProperty are written or read. Memo is stored in
 * the memo column but uses the JSON key description, so code that reads the raw JSON must look for
 * that key. TypeId is a plain string, and this class does no lookup with it. The id key is not
 * auto-increment and has to be assigned before an insert.
 */
using NPoco;
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 做法明细
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_product_makedetail")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class ProductMakeDetail : BaseEntity
    {
        /// <summary>
        /// Constructor with no arguments through which NPoco and Json.NET create instances. Until
        /// data is copied in, strings stay null and AddPrice, QtyFlag, OrderNo and PrvFlag stay 0.
        /// For example, a detail read from JSON with no addPrice key holds AddPrice 0m.
        /// </summary>
        public ProductMakeDetail()
        {
        }

        /// <summary>
        /// 所属组织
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
        /// 拼音
        /// </summary>
        [JsonProperty(PropertyName = "spell")]
        [Column("spell")]
        public string Spell { get; set; }

        /// <summary>
        /// 做法分类ID
        /// </summary>
        [JsonProperty(PropertyName = "typeId")]
        [Column("typeId")]
        public string TypeId { get; set; }

        /// <summary>
        /// 加价
        /// </summary>
        [JsonProperty(PropertyName = "addPrice")]
        [Column("addPrice")]
        public decimal AddPrice { get; set; }

        /// <summary>
        /// 份量标志
        /// </summary>
        [JsonProperty(PropertyName = "qtyFlag")]
        [Column("qtyFlag")]
        public int QtyFlag { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column("memo")]
        public string Memo { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        [Column("orderNo")]
        public int OrderNo { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        [JsonProperty(PropertyName = "color")]
        [Column("color")]
        public string Color { get; set; }

        /// <summary>
        /// 私有做法
        /// </summary>
        [JsonProperty(PropertyName = "prvFlag")]
        [Column("prvFlag")]
        public int PrvFlag { get; set; }

        /// <summary>
        /// 扩展字段1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 扩展字段2
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }

        /// <summary>
        /// 扩展字段3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }
    }
}
