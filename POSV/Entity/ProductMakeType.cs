/*
 * Represents one row of pos_product_maketype for NPoco and its JSON form for Json.NET. Opt-in
 * serialization limits JSON to the members marked JsonProperty, and here every JSON key equals its
 * column name. Type, IsRadio and SeqNo are plain ints, so their meaning rests on the numbers
 * stored. The id key is not auto-increment, so it must be set before an insert.
 */
using NPoco;
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 做法分类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_product_maketype")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class ProductMakeType : BaseEntity
    {
        /// <summary>
        /// No-argument constructor for NPoco and Json.NET; it leaves the strings null and Type,
        /// IsRadio and SeqNo at 0 until data is copied in.
        /// </summary>
        public ProductMakeType()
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
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 做法种类
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        [Column("type")]
        public int Type { get; set; }

        /// <summary>
        /// 做法是否单选
        /// </summary>
        [JsonProperty(PropertyName = "isRadio")]
        [Column("isRadio")]
        public int IsRadio { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        [JsonProperty(PropertyName = "seqNo")]
        [Column("seqNo")]
        public int SeqNo { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        [JsonProperty(PropertyName = "color")]
        [Column("color")]
        public string Color { get; set; }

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
