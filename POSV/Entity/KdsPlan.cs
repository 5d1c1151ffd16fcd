/*
 * Maps a KDS plan row in pos_kds_plan, with equality decided by Id alone and the plan name as its
 * text form.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// Uses opt-in JSON, and Memo is the one member whose names differ: it travels as description
    /// but is stored in the memo column.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_kds_plan")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class KdsPlan : BaseEntity, IEquatable<KdsPlan>
    {
        /// <summary>
        /// 租户标识
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 方案代码
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }
        /// <summary>
        /// 方案名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column("memo")]
        public string Memo { get; set; }
        /// <summary>
        /// KDS终端标识
        /// </summary>
        [JsonProperty(PropertyName = "keys")]
        [Column("keys")]
        public string Keys { get; set; }
        /// <summary>
        /// 预留空间1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }
        /// <summary>
        /// 预留空间2
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }
        /// <summary>
        /// 预留空间3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }
        /// <summary>
        /// 相同比较
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(KdsPlan other)
        {
            // A null argument is never equal; otherwise two plans are equal when their Id strings
            // match by value, which also makes two plans with null Id equal.
            if (other == null) return false;
            // Because the class implements IEquatable, EqualityComparer default uses this in List
            // Contains, IndexOf and Remove; GetHashCode is not overridden in this class.
            return this.Id == other.Id;
        }
        /// <summary>
        /// 返回对象
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Any display or string conversion that falls back on ToString shows Name, which may
            // be null.
            return this.Name;
        }
    }
}
