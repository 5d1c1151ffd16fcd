using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    /// <summary>
    ///     交班碎钞信息
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_store_handover_detail_part")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class HandOverDetailPart : BaseEntity
    {
        /// <summary>
        ///     租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        ///     规格名称
        /// </summary>
        [JsonProperty(PropertyName = "specName")]
        [Column("specName")]
        public string SpecName { get; set; }

        /// <summary>
        ///     数量
        /// </summary>
        [JsonProperty(PropertyName = "count")]
        [Column("count")]
        public decimal Count;

        /// <summary>
        ///     预数量
        /// </summary>
        [JsonProperty(PropertyName = "preCount")]
        [Column("preCount")]
        public decimal PreCount { get; set; }

        /// <summary>
        ///     交接数量
        /// </summary>
        [JsonProperty(PropertyName = "handsCount")]
        [Column("handsCount")]
        public decimal HandsCount;

        /// <summary>
        ///     差异数量
        /// </summary>
        [JsonProperty(PropertyName = "difCount")]
        [Column("difCount")]
        public decimal DifCount;
    }
}
