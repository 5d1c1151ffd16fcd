/*
 * Maps one row of the pos_card_promotion table for NPoco and the same fields to camel-case JSON
 * for Json.NET; Content is kept as a plain string for callers to interpret.
 */
using System;
using NPoco;
using Newtonsoft.Json;

namespace POSV.Entity.Pormotion
{
    /// <summary>
    /// With AutoIncrement = false, NPoco inserts the Id it is given instead of a generated one, so
    /// Id must be set before insert.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_card_promotion")]
    [PrimaryKey("Id", AutoIncrement = false)]
    public class CardPromotion : BaseEntity
    {
        public CardPromotion()
        { }

        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "type")]
        [Column("type")]
        public string Type { get; set; }

        [JsonProperty(PropertyName = "content")]
        [Column("content")]
        public string Content { get; set; }
    }
}
