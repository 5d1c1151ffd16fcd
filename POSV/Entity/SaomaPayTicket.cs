/*
 * Maps one row of pos_saoma_pay_ticket, which records a payment attempt: store, worker, shift,
 * order number, auth code, amount, serial number, business type, pay status, channel and pay type.
 * The key "id" is not auto-incremented.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_saoma_pay_ticket")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class SaomaPayTicket : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "workerId")]
        [Column("workerId")]
        public string WorkerId { get; set; }

        [JsonProperty(PropertyName = "shiftNo")]
        [Column("shiftNo")]
        public string ShiftNo { get; set; }

        [JsonProperty(PropertyName = "orderNo")]
        [Column("orderNo")]
        public string OrderNo { get; set; }

        [JsonProperty(PropertyName = "authCode")]
        [Column("authCode")]
        public string AuthCode { get; set; }

        /// <summary>
        /// A decimal keeps money exact, with no binary rounding.
        /// </summary>
        [JsonProperty(PropertyName = "money")]
        [Column("money")]
        public decimal Money { get; set; }

        [JsonProperty(PropertyName = "serialNo")]
        [Column("serialNo")]
        public string SerialNo { get; set; }

        /// <summary>
        /// BusType, PayStatus and PayChannel are integer codes, and this class does not check their
        /// range.
        /// </summary>
        [JsonProperty(PropertyName = "busType")]
        [Column("busType")]
        public int BusType { get; set; }

        [JsonProperty(PropertyName = "payStatus")]
        [Column("payStatus")]
        public int PayStatus { get; set; }

        /// <summary>
        /// Because of Ignore, and because it has no JsonProperty under OptIn, this value is neither
        /// stored nor serialized. It exists only in memory.
        /// </summary>
        [Ignore]
        public string OrderStatus { get; set; }

        [JsonProperty(PropertyName = "payChannel")]
        [Column("payChannel")]
        public int PayChannel { get; set; }

        /// <summary>
        /// The pay type number and name are copied onto the ticket itself, so the ticket keeps them
        /// even if the pay type changes later.
        /// </summary>
        [JsonProperty(PropertyName = "payTypeNo")]
        [Column("payTypeNo")]
        public string PayTypeNo { get; set; }

        [JsonProperty(PropertyName = "payTypeName")]
        [Column("payTypeName")]
        public string PayTypeName { get; set; }
    }
}
