/*
 * Maps one row of pos_kds_product, linking a product to a store under a tenant through two flag,
 * route and time groups named Chuxian and Chupin, plus three spare text columns. It has no
 * behaviour of its own, and every property maps under the same name in JSON and in the table.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// The id key is not auto-incremented, so each row's id has to be set before NPoco inserts it.
    /// Flags and routes are strings and compare as text; ChuxianTime and ChupinTime are int and
    /// stay 0 when absent from incoming JSON, since Json.NET leaves unset members at their default.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_kds_product")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class KdsProduct : BaseEntity
    {
        /// <summary>
        /// 租户标识
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 门店主键
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }
        /// <summary>
        /// 商品主键
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        [Column("productId")]
        public string ProductId { get; set; }
        /// <summary>
        /// 出现标志
        /// </summary>
        [JsonProperty(PropertyName = "chuxianFlag")]
        [Column("chuxianFlag")]
        public string ChuxianFlag { get; set; }
        /// <summary>
        /// 出现路线
        /// </summary>
        [JsonProperty(PropertyName = "chuxian")]
        [Column("chuxian")]
        public string Chuxian { get; set; }
        /// <summary>
        /// 出现时间
        /// </summary>
        [JsonProperty(PropertyName = "chuxianTime")]
        [Column("chuxianTime")]
        public int ChuxianTime { get; set; }
        /// <summary>
        /// 出品标志
        /// </summary>
        [JsonProperty(PropertyName = "chupinFlag")]
        [Column("chupinFlag")]
        public string ChupinFlag { get; set; }
        /// <summary>
        /// 出品路线
        /// </summary>
        [JsonProperty(PropertyName = "chupin")]
        [Column("chupin")]
        public string Chupin { get; set; }
        /// <summary>
        /// 出品时间
        /// </summary>
        [JsonProperty(PropertyName = "chupinTime")]
        [Column("chupinTime")]
        public int ChupinTime { get; set; }

        /// <summary>
        /// 预留空间1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }
        /// <summary>
        /// 预留空间2
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }
        /// <summary>
        /// 预留空间3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }
    }
}
