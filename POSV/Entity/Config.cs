using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 参数配置
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_config")]
    [PrimaryKey(new[] { "group", "keys" }, AutoIncrement = false)]
    public class Config : BaseEntity
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 组
        /// </summary>
        [JsonProperty(PropertyName = "group")]
        [Column("group")]
        public string Group { get; set; }

        /// <summary>
        /// 关键字
        /// </summary>
        [JsonProperty(PropertyName = "keys")]
        [Column("keys")]
        public string Keys { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        [JsonProperty(PropertyName = "values")]
        [Column("values")]
        public string Values { get; set; }
    }
}
