/*
 * Describes a service address row of pos_urls: the api type, protocol, url, context path, flags
 * and memo, which NPoco stores and Newtonsoft carries as JSON.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// Maps to pos_urls, keyed by id. Several rows may share an apiType; NextApi picks one.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_urls")]
    [PrimaryKey(new[] { "id" }, AutoIncrement = false)]
    public class Urls : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column(Name = "tenantId")]
        public string TenantId { get; set; }
        [JsonProperty(PropertyName = "apiType")]
        [Column(Name = "apiType")]
        public string ApiType { get; set; }
        [JsonProperty(PropertyName = "protocol")]
        [Column(Name = "protocol")]
        public string Protocol { get; set; }
        // Protocol, Url and ContextPath are stored as separate fields, and unlike ProductImage.Url
        // this class never joins them into one address.
        [JsonProperty(PropertyName = "url")]
        [Column(Name = "url")]
        public string Url { get; set; }
        [JsonProperty(PropertyName = "contextPath")]
        [Column(Name = "contextPath")]
        public string ContextPath { get; set; }
        // UserDefined and Enable are ints rather than bools, and the values that count as on are
        // not fixed in this class.
        [JsonProperty(PropertyName = "userDefined")]
        [Column(Name = "userDefined")]
        public int UserDefined { get; set; }
        [JsonProperty(PropertyName = "enable")]
        [Column(Name = "enable")]
        public int Enable { get; set; }
        [JsonProperty(PropertyName = "memo")]
        [Column(Name = "memo")]
        public string Memo { get; set; }
        [JsonProperty(PropertyName = "ext1")]
        [Column(Name = "ext1")]
        public string Ext1 { get; set; }
        [JsonProperty(PropertyName = "ext2")]
        [Column(Name = "ext2")]
        public string Ext2 { get; set; }
        // Ext1 to Ext3 are spare text columns with no meaning given here.
        [JsonProperty(PropertyName = "ext3")]
        [Column(Name = "ext3")]
        public string Ext3 { get; set; }
    }
}
