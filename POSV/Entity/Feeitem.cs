/*
 * Maps a member stored-value fee item to the pos_feeitem table through NPoco attributes and to
 * JSON through opt-in serialization. Each property uses the same key in both places. It carries
 * the tenant, name, charge type, an integer enabled flag and a sort order. The primary key column
 * "Id" is declared with AutoIncrement off, so its value must be set before an insert.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 会员储值费用项
    /// </summary>
    [Serializable]
    [TableName("pos_feeitem")]
    [JsonObject(MemberSerialization.OptIn)]
    [PrimaryKey("Id", AutoIncrement = false)]
    public class Feeitem:BaseEntity
    {
        public Feeitem()
        {
        }
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 费用项名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 收费类型
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        [Column("type")]
        public int Type { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        [JsonProperty(PropertyName = "enabled")]
        [Column("enabled")]
        public int Enabled { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        [Column("orderNo")]
        public int OrderNo { get; set; }
    }
}
