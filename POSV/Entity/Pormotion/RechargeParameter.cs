/*
 * Maps a pos_recharge_parameter row: identifying fields, the recharge offer sign, a free-form Body
 * dictionary, a certificate text and three spare columns. Body is the only non-scalar field; NPoco
 * stores it as one serialized value in the pbody column, and Json.NET reads it from the pbody key.
 */
using System;
using System.Collections.Generic;
using NPoco;
using Newtonsoft.Json;

namespace POSV.Entity.Pormotion
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_recharge_parameter")]
    [PrimaryKey("Id", AutoIncrement = false)]
    public class RechargeParameter : BaseEntity
    {

        public RechargeParameter() { }
        /// <summary>
        /// 所属组织ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 条目，编号
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }
        /// <summary>
        /// 充值优惠类型
        /// </summary>
        [JsonProperty(PropertyName = "sign")]
        [Column("sign")]
        public string Sign { get; set; }
        /// <summary>
        /// Values in Body lose their static types: after Json.NET reads them, numbers come back as
        /// long or double and nested objects as JObject or JArray, so callers must convert before
        /// use.
        /// </summary>
        [JsonProperty(PropertyName = "pbody")]
        [SerializedColumnAttribute("pbody")]
        public Dictionary<string, object> Body { get; set; }
        [JsonProperty(PropertyName = "certText")]
        [Column("certText")]
        public string CertText { get; set; }
        /// <summary>
        /// 备用1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }
        /// <summary>
        /// 备用2
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }
        /// <summary>
        /// 备用3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }
    }
}
