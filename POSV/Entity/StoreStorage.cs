/*
 * Maps one row of pos_store_storage, which holds a tenant id, a number and a name. The key "id" is
 * not generated by the database, so callers must assign it before inserting.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_store_storage")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class StoreStorage : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }
    }
}
