using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    /// <summary>
    ///     动账记录
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_store_handover_detail")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class HandOverDetail : BaseEntity
    {
        /// <summary>
        ///     数据索引
        /// </summary>
        [Ignore]
        public int Index { get; set; }

        /// <summary>
        ///     租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        ///     门店ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }

        /// <summary>
        ///     交班表ID
        /// </summary>
        [JsonProperty(PropertyName = "ticketId")]
        [Column("ticketId")]
        public string TicketId { get; set; }

        /// <summary>
        ///     业务员编码
        /// </summary>
        [JsonProperty(PropertyName = "busNo")]
        [Column("busNo")]
        public string BusNo { get; set; }

        /// <summary>
        ///     支付方式编码
        /// </summary>
        [JsonProperty(PropertyName = "payModeNo")]
        [Column("payModeNo")]
        public string PayModeNo { get; set; }

        /// <summary>
        ///     支付方式名称
        /// </summary>
        [JsonProperty(PropertyName = "payModeName")]
        [Column("payModeName")]
        public string PayModeName { get; set; }

        /// <summary>
        ///     笔数
        /// </summary>
        [JsonProperty(PropertyName = "count")]
        [Column("count")]
        public int Count { get; set; }

        /// <summary>
        ///     消费次数
        /// </summary>
        [JsonProperty(PropertyName = "cardCount")]
        [Column("cardCount")]
        public int CardCount { get; set; }

        /// <summary>
        ///     现金金额
        /// </summary>
        [JsonProperty(PropertyName = "money")]
        [Column("money")]
        public decimal Money { get; set; } = 0.00M;

        /// <summary>
        ///     实际现金收 = Money + CardMoney
        /// </summary>
        [JsonProperty(PropertyName = "sumMoney")]
        [Column("sumMoney")]
        public decimal SumMoney => Money + CardMoney;

        /// <summary>
        ///     买单金额
        /// </summary>
        [JsonProperty(PropertyName = "handsMoney")]
        [Column("handsMoney")]
        public decimal HandsMoney { get; set; } = 0.00M;

        /// <summary>
        ///     卡金额
        /// </summary>
        [JsonProperty(PropertyName = "cardMoney")]
        [Column("cardMoney")]
        public decimal CardMoney { get; set; } = 0.00M;

        /// <summary>
        ///     交班机器名称
        /// </summary>
        [JsonProperty(PropertyName = "deviceName")]
        [Column("deviceName")]
        public string DeviceName { get; set; }

        /// <summary>
        ///     交班设备Mac地址
        /// </summary>
        [JsonProperty(PropertyName = "deviceMac")]
        [Column("deviceMac")]
        public string DeviceMac { get; set; }

        /// <summary>
        ///     交班设备Ip
        /// </summary>
        [JsonProperty(PropertyName = "deviceIp")]
        [Column("deviceIp")]
        public string DeviceIp { get; set; }

        /// <summary>
        ///     交班POS机编号
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        [Column("posNo")]
        public string PosNo { get; set; }
    }
}
