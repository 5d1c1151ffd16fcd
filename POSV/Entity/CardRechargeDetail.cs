using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// 补换卡支付明细
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [NPoco.TableName("pos_card_recharge_pay"), NPoco.PrimaryKey(new[] { "id" }, AutoIncrement = false)]
    public class CardRechargeDetail : BaseEntity
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), NPoco.Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 充值单据表ID
        /// </summary>
        [JsonProperty(PropertyName = "rechargeId"), NPoco.Column("rechargeId")]
        public string RechargeId { get; set; }

        /// <summary>
        /// 支付方式编号
        /// </summary>
        [JsonProperty(PropertyName = "payNo"), NPoco.Column("payNo")]
        public string PayNo { get; set; }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        [JsonProperty(PropertyName = "payName"), NPoco.Column("payName")]
        public string PayName { get; set; }

        /// <summary>
        /// 支付金额
        /// </summary>
        [JsonProperty(PropertyName = "amount"), NPoco.Column("amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// 凭证号
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo"), NPoco.Column("voucherNo")]
        public string VoucherNo { get; set; }
    }
}
