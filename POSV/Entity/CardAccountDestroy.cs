using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 会员销卡
    /// </summary>
    [Serializable]
    [TableName("pos_card_account_destroy")]
    [JsonObject(MemberSerialization.OptIn)]
    [PrimaryKey("id", AutoIncrement = false)]
    public class CardAccountDestroy : BaseEntity
    {
        /// <summary>
        /// 会员销卡
        /// </summary>
        public CardAccountDestroy()
        {
        }
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 门店Id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 门店编码
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        [Column("storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        [Column("storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// 操作员Id
        /// </summary>
        [JsonProperty(PropertyName = "workerId")]
        [Column("workerId")]
        public string WorkerId { get; set; }

        /// <summary>
        /// 操作员编码
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        [Column("workerNo")]
        public string WorkerNo { get; set; }


        /// <summary>
        /// 操作员名称
        /// </summary>
        [JsonProperty(PropertyName = "workerName")]
        [Column("workerName")]
        public string WorkerName { get; set; }
        /// <summary>
        /// 收银机编码
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        [Column("posNo")]
        public string PosNo { get; set; }
        /// <summary>
        /// 方案编码
        /// </summary>
        [JsonProperty(PropertyName = "planNo")]
        [Column("planNo")]
        public string PlanNo { get; set; }
        /// <summary>
        /// 方案名称
        /// </summary>
        [JsonProperty(PropertyName = "planName")]
        [Column("planName")]
        public string PlanName { get; set; }

        /// <summary>
        /// 会员编号
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        [Column("cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// 支付方式编码
        /// </summary>
        [JsonProperty(PropertyName = "payNo")]
        [Column("payNo")]
        public string PayNo { get; set; }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        [JsonProperty(PropertyName = "payName")]
        [Column("payName")]
        public string PayName { get; set; }

        /// <summary>
        /// 钱箱扣款
        /// </summary>
        [JsonProperty(PropertyName = "debitMoney")]
        [Column("debitMoney")]
        public decimal DebitMoney { get; set; }

        /// <summary>
        /// 退还给客户金额
        /// </summary>
        [JsonProperty(PropertyName = "refundMoney")]
        [Column("refundMoney")]
        public decimal RefundMoney { get; set; }
        /// <summary>
        /// 三方流水
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo")]
        [Column("voucherNo")]
        public string VoucherNo { get; set; }
    }
}
