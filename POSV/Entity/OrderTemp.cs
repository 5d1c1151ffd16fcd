/*
 * Caches an order in pos_order_temp: the full order travels as a JSON string in OrderJson, while
 * separate columns keep values such as table, paid amount, total quantity, worker, terminal and
 * sale date. Unlike the other entities here, the key is orderId, so NPoco finds, updates and
 * deletes these rows by OrderId. That key is not auto-incremented, so OrderId must be set before
 * insert.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity
{
    /// <summary>
    /// 订单缓存
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_order_temp")]
    [PrimaryKey("orderId", AutoIncrement = false)]
    public class OrderTemp : BaseEntity
    {
        /// <summary>
        /// Tenant and store are stored as text with no check against OrderJson. Paid and
        /// TotalQuantity below are decimal, so fractional quantities and part payments keep exact
        /// values, and SaleDate stays a string that is not parsed here.
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }
        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }
        /// <summary>
        /// 订单标识
        /// </summary>
        [JsonProperty(PropertyName = "orderId")]
        [Column("orderId")]
        public string OrderId { get; set; }
        /// <summary>
        /// 全局唯一流水号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        [Column("tradeNo")]
        public string TradeNo { get; set; }
        /// <summary>
        /// 台桌号
        /// </summary>
        [JsonProperty(PropertyName = "tableNo")]
        [Column("tableNo")]
        public string TableNo { get; set; }
        /// <summary>
        /// 台桌名称
        /// </summary>
        [JsonProperty(PropertyName = "tableName")]
        [Column("tableName")]
        public string TableName { get; set; }
        /// <summary>
        /// 已支付金额
        /// </summary>
        [JsonProperty(PropertyName = "paid")]
        [Column("paid")]
        public decimal Paid { get; set; }
        /// <summary>
        /// 订单商品总数量
        /// </summary>
        [JsonProperty(PropertyName = "totalQuantity")]
        [Column("totalQuantity")]
        public decimal TotalQuantity { get; set; }
        /// <summary>
        /// 员工号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        [Column("workerNo")]
        public string WorkerNo { get; set; }
        /// <summary>
        /// 员工名称
        /// </summary>
        [JsonProperty(PropertyName = "workerName")]
        [Column("workerName")]
        public string WorkerName { get; set; }
        /// <summary>
        /// 终端标识
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        [Column("posNo")]
        public string PosNo { get; set; }
        /// <summary>
        /// 营业日期
        /// </summary>
        [JsonProperty(PropertyName = "saleDate")]
        [Column("saleDate")]
        public string SaleDate { get; set; }
        /// <summary>
        /// 订单json
        /// </summary>
        [JsonProperty(PropertyName = "orderJson")]
        [Column("orderJson")]
        public string OrderJson { set; get; }
    }
}
