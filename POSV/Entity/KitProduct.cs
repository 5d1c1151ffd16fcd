/*
 * Maps one row of pos_kit_product, tying a product in a store to kitchen output through three
 * flag-and-value pairs: Chuda, Chupin and Label. Every value, flags included, is a string, so
 * tests compare text, and the three ext columns are spare text. The class only carries data and
 * has no logic of its own.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// Uses opt-in JSON whose names match the columns one for one, and an id key that is not
    /// auto-incremented, so each row's id is set before NPoco inserts it. The comments on the three
    /// pairs mirror the three plan kinds listed on KitPlan.Type, but nothing in this class enforces
    /// or checks that link.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_kit_product")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class KitProduct : BaseEntity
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
        /// 出档标志
        /// </summary>
        [JsonProperty(PropertyName = "chudaFlag")]
        [Column("chudaFlag")]
        public string ChudaFlag { get; set; }
        /// <summary>
        /// 出档方案
        /// </summary>
        [JsonProperty(PropertyName = "chuda")]
        [Column("chuda")]
        public string Chuda { get; set; }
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
        /// 出标签标志
        /// </summary>
        [JsonProperty(PropertyName = "labelFlag")]
        [Column("labelFlag")]
        public string LabelFlag { get; set; }
        /// <summary>
        /// 出标签方案
        /// </summary>
        [JsonProperty(PropertyName = "labelValue")]
        [Column("labelValue")]
        public string LabelValue { get; set; }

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
