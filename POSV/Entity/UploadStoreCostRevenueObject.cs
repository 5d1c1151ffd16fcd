/*
 * Queues store cost and revenue data for upload. NPoco stores the whole StoreCostRevenue object
 * serialized into the json column of pos_upload_cost_revenue_json, together with a sync flag and
 * an upload error counter.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_upload_cost_revenue_json")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class UploadStoreCostRevenueObject : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column(Name = "tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// SerializedColumn makes NPoco write the object as text on save and rebuild it on read, so
        /// its inner fields cannot be queried as columns.
        /// </summary>
        [JsonProperty(PropertyName = "json")]
        [SerializedColumn(Name = "json")]
        public StoreCostRevenue StoreCostRevenue { get; set; }
        /// <summary>
        /// 0 未同步 1 已同步
        /// </summary>
        [JsonProperty(PropertyName = "syncStatus")]
        [Column(Name = "syncStatus")]
        public int SyncStatus { get; set; }
        /// <summary>
        /// UploadErrors is a plain int that starts at 0, and this class never changes it.
        /// </summary>
        [JsonProperty(PropertyName = "uploadErrors")]
        [Column(Name = "uploadErrors")]
        public int UploadErrors { get; set; }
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
