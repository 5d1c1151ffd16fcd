/*
 * Holds one goods item for ordering, read from JSON and from database columns under the same
 * lowercase names. It adds a display status text, UnitName, which is worked out from SaleStatus on
 * each read. UnitName is marked JsonIgnore and has no column attribute, so it is never sent or
 * loaded.
 */
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity.WeiXinDc
{
    /// <summary>
    /// 微信点菜商品
    /// </summary>
    public class WxdcGoodsEntity
    {
        /// <summary>
        /// tenantId
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// productId
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        [Column("productId")]
        public string ProductId { get; set; }

        /// <summary>
        /// categoryId
        /// </summary>
        [JsonProperty(PropertyName = "categoryId")]
        [Column("categoryId")]
        public string CategoryId { get; set; }

        /// <summary>
        /// categoryPath
        /// </summary>
        [JsonProperty(PropertyName = "categoryPath")]
        [Column("categoryPath")]
        public string CategoryPath { get; set; }

        /// <summary>
        /// goodsId
        /// </summary>
        [JsonProperty(PropertyName = "goodsId")]
        [Column("goodsId")]
        public string GoodsId { get; set; }

        /// <summary>
        /// alias
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// This starts as the on-sale text, but the getter overwrites it before returning, so reads
        /// always reflect SaleStatus.
        /// </summary>
        private string _status = "正在售卖";

        /// <summary>
        /// unitName 状态
        /// </summary>
        [JsonIgnore]
        public string UnitName {
            get
            {
                // A SaleStatus of 1 gives the sold-out text. Any other value, including the
                // default 0 or 2, gives the on-sale text.
                if (this.SaleStatus == 1)
                {
                    _status = "售罄";
                }
                else
                {
                    _status = "正在售卖";
                }
                return _status;
            }
            // A value set here is kept only until the next read, when the getter replaces it from
            // SaleStatus.
            set
            {
                _status = value;
            }
        }

        /// <summary>
        /// description
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }

        /// <summary>
        /// saleStatus
        /// </summary>
        [JsonProperty(PropertyName = "saleStatus")]
        [Column("saleStatus")]
        public int SaleStatus { get; set; }

    }
}
