/*
 * Ties a Baidu delivery dish and its single-item id to an ERP product and spec id, one mapping per
 * row of pos_mapping_product_baidu. All ids are held as strings. NPoco's key is the inherited Id,
 * which the caller assigns because AutoIncrement is off, rather than any of the platform ids.
 */
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 百度外卖——商品映射表
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [NPoco.TableName("pos_mapping_product_baidu"), NPoco.PrimaryKey(new[] { "Id" }, AutoIncrement = false)]
    public class MappingDishBaiDu : BaseEntity
    {
        // Tenant that owns this mapping row, written to both the tenantId column and the tenantId
        // JSON field.
        [JsonProperty(PropertyName = "tenantId"), NPoco.Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 菜品的菜品ID
        /// </summary>
        [JsonProperty(PropertyName = "dishId"), NPoco.Column("dishId")]
        public string DishId { get; set; }

        /// <summary>
        /// 百度单品id
        /// </summary>
        [JsonProperty(PropertyName = "dishSkuId"), NPoco.Column("dishSkuId")]
        public string DishSkuId { get; set; }

        /// <summary>
        /// ERP商品ID
        /// </summary>
        [JsonProperty(PropertyName = "erpProductId"), NPoco.Column("erpProductId")]
        public string ErpProductId { get; set; }

        /// <summary>
        /// ERP商品规格ID
        /// </summary>
        [JsonProperty(PropertyName = "erpSpecId"), NPoco.Column("erpSpecId")]
        public string ErpSpecId { get; set; }
    }
}
