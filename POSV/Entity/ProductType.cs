/*
 * Represents one row of pos_product_type for NPoco and its JSON form for Json.NET, with opt-in
 * serialization limiting JSON to members marked JsonProperty. Each of those JSON keys matches its
 * column name. ParentId and Path are plain strings, and this class does no parent lookup or path
 * parsing with them. Products is an int column stored with the row, not counted by this class. The
 * id key is not auto-increment.
 */
using NPoco;
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 商品分类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_product_type")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class ProductType : BaseEntity
    {
        /// <summary>
        /// Empty constructor for NPoco and Json.NET; a new ProductType holds null strings and
        /// Products 0 until it is filled.
        /// </summary>
        public ProductType()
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
        /// 父级分类
        /// </summary>
        [JsonProperty(PropertyName = "parentId")]
        [Column("parentId")]
        public string ParentId { get; set; }

        /// <summary>
        /// 层级
        /// </summary>
        [JsonProperty(PropertyName = "path")]
        [Column("path")]
        public string Path { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        [JsonProperty(PropertyName = "color")]
        [Column("color")]
        public string Color { get; set; }

        /// <summary>
        /// 产品个数
        /// </summary>
        [JsonProperty(PropertyName = "products")]
        [Column("products")]
        public int Products { get; set; }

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
