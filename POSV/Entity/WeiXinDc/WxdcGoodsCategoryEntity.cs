using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity.WeiXinDc
{
    /// <summary>
    /// 微信点菜商品分类信息
    /// </summary>

    public class WxdcGoodsCategoryEntity
    {
        /// <summary>
        /// 租户编号
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 序列编号
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        [Column("id")]
        public string Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// description
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        [Column("orderNo")]
        public string OrderNo { get; set; }

        /// <summary>
        /// 序列路径
        /// </summary>
        [JsonProperty(PropertyName = "path")]
        [Column("path")]
        public string Path { get; set; }
    }
}
