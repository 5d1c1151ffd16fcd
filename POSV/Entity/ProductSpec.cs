/*
 * Represents one row of pos_product_spec for NPoco and its JSON form for Json.NET; with opt-in
 * serialization, only members tagged JsonProperty are serialized. ProductId is a plain string
 * holding a product id. The decimal price fields mirror those on Product, with MaterialRate added,
 * so each specification carries its own amounts. IsDefault uses the all-lowercase name isdefault
 * both as its column and as its JSON key, unlike the camel-case names of the other members.
 * DeleteFlag is an int stored in the row itself. The id key is not auto-increment, so it must be
 * set before an insert.
 */
using NPoco;
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 商品规格
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_product_spec")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class ProductSpec : BaseEntity
    {
        /// <summary>
        /// Empty constructor used by NPoco and Json.NET. A fresh ProductSpec has null strings and 0
        /// in every price field, in MaterialRate, in IsDefault and in DeleteFlag. For example, a
        /// specification read from JSON without isdefault or deleteFlag keys ends up with IsDefault
        /// 0 and DeleteFlag 0.
        /// </summary>
        public ProductSpec()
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
        [JsonProperty(PropertyName = "productId")]
        [Column("productId")]
        public string ProductId { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 规格价格
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        [Column("price")]
        public decimal Price { get; set; }

        /// <summary>
        /// 会员价
        /// </summary>
        [JsonProperty(PropertyName = "memberPrice")]
        [Column("memberPrice")]
        public decimal MemberPrice { get; set; }

        /// <summary>
        /// 成本价
        /// </summary>
        [JsonProperty(PropertyName = "costPrice")]
        [Column("costPrice")]
        public decimal CostPrice { get; set; }

        /// <summary>
        /// 其它价
        /// </summary>
        [JsonProperty(PropertyName = "otherPrice")]
        [Column("otherPrice")]
        public decimal OtherPrice { get; set; }

        /// <summary>
        /// 采购价
        /// </summary>
        [JsonProperty(PropertyName = "purchasePrice")]
        [Column("purchasePrice")]
        public decimal PurchasePrice { get; set; }

        /// <summary>
        /// 配送价
        /// </summary>
        [JsonProperty(PropertyName = "dispatchPrice")]
        [Column("dispatchPrice")]
        public decimal DispatchPrice { get; set; }

        /// <summary>
        /// 出料率
        /// </summary>
        [JsonProperty(PropertyName = "materialRate")]
        [Column("materialRate")]
        public decimal MaterialRate { get; set; }
        /// <summary>
        /// 最低折扣价
        /// </summary>
        [JsonProperty(PropertyName = "minPrice")]
        [Column("minPrice")]
        public decimal MinPrice { get; set; }

        /// <summary>
        /// 是否主规格
        /// </summary>
        [JsonProperty(PropertyName = "isdefault")]
        [Column("isdefault")]
        public int IsDefault { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        [JsonProperty(PropertyName = "deleteFlag")]
        [Column("deleteFlag")]
        public int DeleteFlag { get; set; }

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
