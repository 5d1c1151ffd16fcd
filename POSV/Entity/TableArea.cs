/*
 * Represents one row of pos_tablearea for NPoco and its JSON form for Json.NET. Every property is
 * a string whose JSON key and column name are the same. The id key is not auto-increment, so it
 * must be set before an insert.
 */
using NPoco;
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 桌台区域
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_tablearea")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class TableArea : BaseEntity
    {
        /// <summary>
        /// No-argument constructor that NPoco and Json.NET use to create instances; every property
        /// starts as null.
        /// </summary>
        public TableArea()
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
