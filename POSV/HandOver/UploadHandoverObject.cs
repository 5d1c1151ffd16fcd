/*
 * Maps one handover record to the pos_upload_handover_json table through NPoco and to JSON through
 * Newtonsoft. It carries tenantId, tradeNo, sync and upload-error counters, print state and three
 * extra text fields. The whole HandOverTicket is stored serialized in the single json column
 * rather than spread over columns. The id key is not generated by the database.
 */
using System;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

using NPoco;
using POSV.Entity;

namespace POSV.HandOver
{
    /// <summary>
    /// [Entity] 交接单数据
    /// </summary>
    [Serializable]
    [NPoco.TableName("pos_upload_handover_json")]
    [JsonObject(MemberSerialization.OptIn)]
    [PrimaryKey("id", AutoIncrement = false)]
    public class UploadHandoverObject : BaseEntity
    {
        /// <summary>
        /// Assigns nothing, so the inherited create and modify fields are not stamped here.
        /// </summary>
        public UploadHandoverObject()
        {
        }

        /// <summary>
        /// Each property below uses the same name for its JSON field and its column, so changing
        /// one attribute changes only that format.
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }
        [JsonProperty(PropertyName = "tradeNo")]
        [Column("tradeNo")]
        public string TradeNo { get; set; }
        /// <summary>
        /// JSON交接单数据
        /// </summary>
        [JsonProperty(PropertyName = "json")]
        [SerializedColumn("json")]
        public POSV.Entity.HandOverTicket HandOverTicket { get; set; }
        [JsonProperty(PropertyName = "syncStatus")]
        [Column("syncStatus")]
        public int SyncStatus { get; set; }
        [JsonProperty(PropertyName = "uploadErrors")]
        [Column("uploadErrors")]
        public int UploadErrors { get; set; }
        [JsonProperty(PropertyName = "printStatus")]
        [Column("printStatus")]
        public HandOverPrintStatus PrintStatus { get; set; }
        [JsonProperty(PropertyName = "printTimes")]
        [Column("printTimes")]
        public int PrintTimes { get; set; }
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }
    }
}
