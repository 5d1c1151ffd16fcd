/*
 * Stores a tenant's numbered and named entry in pos_product_unit and gives the same record its
 * JSON shape, in which only the opt-in JsonProperty members are serialized.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// With AutoIncrement false the caller must set the id before insert.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_product_unit")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class ProductUnit : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column(Name = "tenantId")]
        public string TenantId { get; set; }
        [JsonProperty(PropertyName = "no")]
        [Column(Name = "no")]
        public string No { get; set; }
        [JsonProperty(PropertyName = "name")]
        [Column(Name = "name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "ext1")]
        [Column(Name = "ext1")]
        public string Ext1 { get; set; }
        [JsonProperty(PropertyName = "ext2")]
        [Column(Name = "ext2")]
        public string Ext2 { get; set; }
        [JsonProperty(PropertyName = "ext3")]
        [Column(Name = "ext3")]
        public string Ext3 { get; set; }
    }
}
