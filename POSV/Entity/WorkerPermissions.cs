/*
 * Grants a worker a module within a store: each pos_worker_permissions row pairs a worker id and a
 * store id with a module number, for NPoco storage and JSON transfer.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_worker_permissions")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class WorkerPermissions : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column(Name = "tenantId")]
        public string TenantId { get; set; }
        [JsonProperty(PropertyName = "workerId")]
        [Column(Name = "workerId")]
        public string WorkerId { get; set; }
        [JsonProperty(PropertyName = "storeId")]
        [Column(Name = "storeId")]
        public string StoreId { get; set; }
        /// <summary>
        /// ModuleNo is text compared as it stands, and this class does no lookup of modules.
        /// </summary>
        [JsonProperty(PropertyName = "moduleNo")]
        [Column(Name = "moduleNo")]
        public string ModuleNo { get; set; }
        [JsonProperty(PropertyName = "ext1")]
        [Column(Name = "ext1")]
        public string Ext1 { get; set; }
        [JsonProperty(PropertyName = "ext2")]
        [Column(Name = "ext2")]
        public string Ext2 { get; set; }
        /// <summary>
        /// Ext1 to Ext3 are spare text columns with no meaning set here.
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [Column(Name = "ext3")]
        public string Ext3 { get; set; }
    }
}
