/*
 * Represents one row of pos_product_suitdetail for NPoco and its JSON form for Json.NET,
 * serializing only members marked JsonProperty. Each row holds the ids SuitId, SuitProductId,
 * ProductId and SpecId as plain strings, together with an int Quantity and a decimal AddPrice.
 * DefaultFlag is written to JSON as defaultflag in lower case but stored in the column
 * defaultFlag, so its JSON key and column name differ in case. The id key is not auto-increment.
 */
using NPoco;
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 组合商品
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_product_suitdetail")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class ProductSuitDetail : BaseEntity
    {
        /// <summary>
        /// Parameterless constructor for NPoco and Json.NET. A new instance has null ids and holds
        /// 0 in Quantity, AddPrice and DefaultFlag, so a row read from JSON without a quantity key
        /// reports Quantity 0.
        /// </summary>
        public ProductSuitDetail()
        {
        }

        /// <summary>
        /// 所属组织
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        [JsonProperty(PropertyName = "suitId")]
        [Column("suitId")]
        public string SuitId { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        [JsonProperty(PropertyName = "suitProductId")]
        [Column("suitProductId")]
        public string SuitProductId { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        [Column("productId")]
        public string ProductId { get; set; }

        /// <summary>
        /// 规格ID
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        [Column("specId")]
        public string SpecId { get; set; }
        /// <summary>
        /// 比例
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        [Column("quantity")]
        public int Quantity { get; set; }

        /// <summary>
        /// 加价
        /// </summary>
        [JsonProperty(PropertyName = "addPrice")]
        [Column("addPrice")]
        public decimal AddPrice { get; set; }

        /// <summary>
        /// 默认标识
        /// </summary>
        [JsonProperty(PropertyName = "defaultflag")]
        [Column("defaultFlag")]
        public int DefaultFlag { get; set; }

        /// <summary>
        /// 扩展字段1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 扩展字段2
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }

        /// <summary>
        /// 扩展字段3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }
    }
}
