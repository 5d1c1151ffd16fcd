/*
 * Ties an Ele.me food id and its spec id to an ERP product and spec id, one mapping per row of
 * pos_mapping_product_eleme. NPoco's key for the table is the inherited Id rather than SpecId.
 * That Id is supplied by the caller, since AutoIncrement is off.
 */
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 饿了么——商品映射表
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [NPoco.TableName("pos_mapping_product_eleme"), NPoco.PrimaryKey(new[] { "Id" }, AutoIncrement = false)]
    public class MappingDishEleMe : BaseEntity
    {
        // Tenant that owns this mapping row, written to both the tenantId column and the tenantId
        // JSON field.
        [JsonProperty(PropertyName = "tenantId"), NPoco.Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 菜品的food_id
        /// </summary>
        [JsonProperty(PropertyName = "foodId"), NPoco.Column("foodId")]
        public string FoodId { get; set; }

        /// <summary>
        /// 菜品规格的ItemId（菜品的sku_id）【此为主键，为了方便关联所以放到了外层】
        /// </summary>
        [JsonProperty(PropertyName = "specId"), NPoco.Column("specId")]
        public string SpecId { get; set; }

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
