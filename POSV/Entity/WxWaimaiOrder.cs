using System;
using NPoco;
using Newtonsoft.Json;

namespace POSV.Entity
{
    /// <summary>
    /// 微信点餐外卖单
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_wx_waimai_order")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class WxWaimaiOrder : BaseEntity
    {
        /// <summary>
        /// The key is id alone. Store id, number and name are held on the order itself rather than
        /// looked up.
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "ticketNo")]
        [Column("ticketNo")]
        public string TicketNo { get; set; }

        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "storeNo")]
        [Column("storeNo")]
        public string StoreNo { get; set; }

        [JsonProperty(PropertyName = "storeName")]
        [Column("storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// WorkerNo, ShiftId and ShiftNo are plain strings, and nothing here ties them to other
        /// rows.
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        [Column("workerNo")]
        public string WorkerNo { get; set; }

        [JsonProperty(PropertyName = "shiftId")]
        [Column("shiftId")]
        public string ShiftId { get; set; }

        [JsonProperty(PropertyName = "shiftNo")]
        [Column("shiftNo")]
        public string ShiftNo { get; set; }

        /// <summary>
        /// Receiver name, mobile and address are free strings with no format check here.
        /// </summary>
        [JsonProperty(PropertyName = "receiveName")]
        [Column("receiveName")]
        public string ReceiveName { get; set; }

        [JsonProperty(PropertyName = "receiveMobile")]
        [Column("receiveMobile")]
        public string ReceiveMobile { get; set; }

        [JsonProperty(PropertyName = "receiveAddress")]
        [Column("receiveAddress")]
        public string ReceiveAddress { get; set; }

        /// <summary>
        /// DistributionFee is a decimal and reads 0 when absent from the JSON.
        /// </summary>
        [JsonProperty(PropertyName = "distributionFee")]
        [Column("distributionFee")]
        public decimal DistributionFee { get; set; }

        /// <summary>
        /// Type, IsIncome and Status are plain ints with no named values here, and each reads 0
        /// when absent.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        [Column("type")]
        public int Type { get; set; }

        [JsonProperty(PropertyName = "isIncome")]
        [Column("isIncome")]
        public int IsIncome { get; set; }

        [JsonProperty(PropertyName = "status")]
        [Column("status")]
        public int Status { get; set; }
    }
}
