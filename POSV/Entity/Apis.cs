/*
 * Holds one row of pos_apis: the credentials and request settings for one API platform. The
 * primary key combines id and apiType, so the same id can appear once per platform type. Both must
 * be set before saving, because NPoco is told not to generate keys.
 */
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 接口收银API平台表
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [NPoco.TableName("pos_apis"), NPoco.PrimaryKey(new[] { "id", "apiType" }, AutoIncrement = false)]
    public class Apis : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId"), NPoco.Column("tenantId")]
        public string TenantId { get; set; }

        // Second half of the composite key. An entry saved with a different apiType is a separate
        // row.
        [JsonProperty(PropertyName = "apiType"), NPoco.Column("apiType")]
        public string ApiType { get; set; }

        [JsonProperty(PropertyName = "appKey"), NPoco.Column("appKey")]
        public string AppKey { get; set; }

        [JsonProperty(PropertyName = "appSecret"), NPoco.Column("appSecret")]
        public string AppSecret { get; set; }

        [JsonProperty(PropertyName = "locale"), NPoco.Column("locale")]
        public string Locale { get; set; }

        [JsonProperty(PropertyName = "format"), NPoco.Column("format")]
        public string Format { get; set; }

        [JsonProperty(PropertyName = "client"), NPoco.Column("client")]
        public string Client { get; set; }

        [JsonProperty(PropertyName = "version"), NPoco.Column("version")]
        public string Version { get; set; }

        // Stored as an integer, while the other settings are strings.
        [JsonProperty(PropertyName = "routing"), NPoco.Column("routing")]
        public int Routing { get; set; }

        [JsonProperty(PropertyName = "memo"), NPoco.Column("memo")]
        public string Memo { get; set; }
    }
}
