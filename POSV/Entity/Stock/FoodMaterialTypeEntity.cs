using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity.Stock
{

    /// <summary>
    /// 库存D原材料分类
    /// </summary>
    [Serializable]

    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_product_type")]
    [PrimaryKey(new string[] { "id" }, AutoIncrement = false)]
    public class FoodMaterialTypeEntity
    {

        /// <summary>
        /// 分类标识
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        [Column("id")]
        public string Id { get; set; }

        /// <summary>
        /// 租户编号
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 分类编号
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        /// <summary>
        /// 分类名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 父级标识
        /// </summary>
        [JsonProperty(PropertyName = "parentId")]
        [Column("parentId")]
        public string ParentId { get; set; }

        /// <summary>
        /// 分类路径
        /// </summary>
        [JsonProperty(PropertyName = "path")]
        [Column("path")]
        public string Path { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        [JsonProperty(PropertyName = "color")]
        [Column("color")]
        public string Color { get; set; }

        /// <summary>
        /// 商品数量
        /// </summary>
        [JsonProperty(PropertyName = "products")]
        [Column("products")]
        public int Products { get; set; }

    }
}
