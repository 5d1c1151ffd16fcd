/*
 * Holds one row of pos_product_burden, which links a product and spec to a burden product and spec
 * together with a sales unit and an amount. The key "id" is not generated by the database.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_product_burden")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class ProductBurden : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "productId")]
        [Column("productId")]
        public string ProductId { get; set; }

        [JsonProperty(PropertyName = "specId")]
        [Column("specId")]
        public string SpecId { get; set; }

        [JsonProperty(PropertyName = "burdenProductId")]
        [Column("burdenProductId")]
        public string BurdenProductId { get; set; }

        [JsonProperty(PropertyName = "burdenSpecId")]
        [Column("burdenSpecId")]
        public string BurdenSpecId { get; set; }

        [JsonProperty(PropertyName = "salesUnitId")]
        [Column("salesUnitId")]
        public string SalesUnitId { get; set; }

        /// <summary>
        /// A decimal keeps amounts exact, with no binary rounding.
        /// </summary>
        [JsonProperty(PropertyName = "salesAmount")]
        [Column("salesAmount")]
        public decimal SalesAmount { get; set; }

        /// <summary>
        /// The public parameterless constructor lets NPoco and Newtonsoft create an instance first
        /// and then fill in its properties.
        /// </summary>
        public ProductBurden()
        {
        }
    }
}
