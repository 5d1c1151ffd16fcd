using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using NPoco;
using POSV.Entity;
using System;

namespace POSV.ShoppingCart
{

    /// <summary>
    /// 订单食材实体.
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn), TableName("pos_order_product_burden"), PrimaryKey("id", AutoIncrement = false)]
    public class OrderProductBurden : BaseEntity
    {
        /// <summary>
        /// 租户标识.
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        ///  加盟店ID.
        /// </summary>
        [JsonProperty(PropertyName = "storeId"), Column("storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 订单ID.
        /// </summary>
        [JsonProperty(PropertyName = "orderId"), Column("orderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// 单据号.
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo"), Column("tradeNo")]
        public string TradeNo { get; set; }

        /// <summary>
        /// 食材ID.
        /// </summary>
        [JsonProperty(PropertyName = "burdenProductId"), Column("burdenProductId")]
        public string BurdenProductId { get; set; }

        /// <summary>
        /// 食材规格.
        /// </summary>
        [JsonProperty(PropertyName = "burdenSpecId"), Column("burdenSpecId")]
        public string BurdenSpecId { get; set; }

        /// <summary>
        /// 销售单位.
        /// </summary>
        [JsonProperty(PropertyName = "salesUnitId"), Column("salesUnitId")]
        public string SalesUnitId { get; set; }

        /// <summary>
        /// 销售数量.
        /// </summary>
        [JsonProperty(PropertyName = "salesAmount"), Column("salesAmount")]
        public decimal SalesAmount { get; set; }

        /// <summary>
        /// 上传状态[0：未上传 1：已上传 2：已上传部分].
        /// </summary>
        [JsonProperty(PropertyName = "uploadStatus"), Column("uploadStatus")]
        public int UploadStatus { get; set; }

        /// <summary>
        /// 上传错误的条数.
        /// </summary>
        [JsonProperty(PropertyName = "uploadErrors"), Column("uploadErrors")]
        public int UploadErrors { get; set; }

        /// <summary>
        /// 上传信息.
        /// </summary>
        [JsonProperty(PropertyName = "uploadMessage"), Column("uploadMessage")]
        public string UploadMessage { get; set; } = string.Empty;

        /// <summary>
        /// 上传失败信息.
        /// </summary>
        [JsonProperty(PropertyName = "uploadErrMessage"), Column("uploadErrMessage")]
        public string UploadErrMessage { get; set; } = string.Empty;

        /// <summary>
        /// 上传时间.
        /// </summary>
        [JsonProperty(PropertyName = "uploadTime"), Column("uploadTime")]
        public string UploadTime { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        #region 构造函数

        /// <summary>
        /// 构造函数.
        /// </summary>
        public OrderProductBurden()
            : base()
        {

        }

        #endregion
    }

}
