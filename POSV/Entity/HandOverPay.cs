/*
 * Records the amount received through one payment mode for one hand-over ticket. It also notes
 * whether the hand-over was normal or forced, whether it was handing over or taking over, and
 * which device and POS made it. Rows point back to the ticket through TicketId and the bill number
 * BusNo. The key is the inherited id, which the caller assigns.
 */
using System;
using Newtonsoft.Json;

namespace POSV.Entity
{
    /// <summary>
    /// 支付方式统计实体类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [NPoco.TableName("pos_store_handover_detail_pay"), NPoco.PrimaryKey(new[] { "id" }, AutoIncrement = false)]
    public class HandOverPay : BaseEntity
    {
        // Tenant that owns the row. Money below defaults to 0.00M, and a decimal keeps that
        // two-digit scale, so a fresh row prints 0.00 rather than 0. BusMode, BusType and Count
        // default to 0, which under the documented codes means a normal hand-over of the
        // handing-over kind.
        [JsonProperty(PropertyName = "tenantId"), NPoco.Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 下发门店
        /// </summary>
        [JsonProperty(PropertyName = "storeId"), NPoco.Column("storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 交班单ID
        /// </summary>
        [JsonProperty(PropertyName = "ticketId"), NPoco.Column("ticketId")]
        public string TicketId { get; set; }

        /// <summary>
        /// 交接班单号
        /// </summary>
        [JsonProperty(PropertyName = "busNo"), NPoco.Column("busNo")]
        public string BusNo { get; set; }

        /// <summary>
        /// 支付方式编号
        /// </summary>
        [JsonProperty(PropertyName = "payModeNo"), NPoco.Column("payModeNo")]
        public string PayModeNo { get; set; }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        [JsonProperty(PropertyName = "payModeName"), NPoco.Column("payModeName")]
        public string PayModeName { get; set; }

        /// <summary>
        /// 实收金额
        /// </summary>
        [JsonProperty(PropertyName = "money"), NPoco.Column("money")]
        public decimal Money { get; set; } = 0.00M;

        /// <summary>
        /// 交接班类型 0 正常交接 1 强制交接
        /// </summary>
        [JsonProperty(PropertyName = "busMode"), NPoco.Column("busMode")]
        public int BusMode { get; set; }

        /// <summary>
        /// 交接班类型 0 交班 1 接班
        /// </summary>
        [JsonProperty(PropertyName = "busType"), NPoco.Column("busType")]
        public int BusType { get; set; }

        /// <summary>
        /// 次数（交接班次数）
        /// </summary>
        [JsonProperty(PropertyName = "count"), NPoco.Column("count")]
        public int Count { get; set; }

        /// <summary>
        /// 交/接班设备
        /// </summary>
        [JsonProperty(PropertyName = "deviceName"), NPoco.Column("deviceName")]
        public string DeviceName { get; set; }

        /// <summary>
        /// 交/接班设备MAC
        /// </summary>
        [JsonProperty(PropertyName = "deviceMac"), NPoco.Column("deviceMac")]
        public string DeviceMac { get; set; }

        /// <summary>
        /// 交/接班设备IP
        /// </summary>
        [JsonProperty(PropertyName = "deviceIp"), NPoco.Column("deviceIp")]
        public string DeviceIp { get; set; }

        /// <summary>
        /// 交接班POS机号
        /// </summary>
        [JsonProperty(PropertyName = "posNo"), NPoco.Column("posNo")]
        public string PosNo { get; set; }
    }
}
