/*
 * Maps a pos_resources row for both NPoco and JSON: a tenant's grouped, named entry with a key
 * code, key data, an enable flag and a permission code.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_resources")]
    [PrimaryKey("Id", AutoIncrement = false)]
    public class Resources : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column(Name = "tenantId")]
        public string TenantId { get; set; }
        [JsonProperty(PropertyName = "group")]
        [Column(Name = "group")]
        public string Group { get; set; }
        [JsonProperty(PropertyName = "name")]
        [Column(Name = "name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "keycode")]
        [Column(Name = "keycode")]
        public string KeyCode { get; set; }
        [JsonProperty(PropertyName = "keydata")]
        [Column(Name = "keydata")]
        public string KeyData { get; set; }
        /// <summary>
        /// Enable is an int rather than a bool, and this class does not fix which values count as
        /// enabled.
        /// </summary>
        [JsonProperty(PropertyName = "enable")]
        [Column(Name = "enable")]
        public int Enable { get; set; }
        /// <summary>
        /// The C# name PermissionCode differs from the column name and the JSON key, which both
        /// stay permission.
        /// </summary>
        [JsonProperty(PropertyName = "permission")]
        [Column(Name = "permission")]
        public string PermissionCode { get; set; }
    }
}
