/*
 * Maps one brand record to the pos_brand table through NPoco and to JSON through Json.NET. The
 * primary key column "id" is declared with AutoIncrement off, so the database will not generate it
 * and a value must be set before an insert. The "id" column is not among the properties declared
 * here. JSON and column names match except Memo, which is "description" in JSON but "memo" in the
 * table.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity
{/// <summary>
    /// 品牌信息表
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_brand")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class Brand : BaseEntity
    {
        /// <summary>
        /// The parameterless constructor lets NPoco and Json.NET create instances when they read
        /// rows or JSON.
        /// </summary>
        public Brand()
        {
        }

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
        /// 品牌名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column("memo")]
        public string Memo { get; set; }
        /// <summary>
        /// 扩展1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }
        /// <summary>
        /// 扩展2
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
        #endregion
    }
}
