/*
 * Carries one member-card recharge record: worker, card, order number, amount, pay method and two
 * integer status codes, each paired with a read-only property that turns its code into display
 * text. The class has no JsonObject opt-in, so Json.NET writes every public property, the two
 * description properties included, while NPoco's Ignore keeps those two out of column mapping.
 * Each description getter reads only its own status property and recomputes on every access.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity
{
    /// <summary>
    /// 会员卡充值对象
    /// </summary>
    [Serializable]
    public class CardRechargeEntity
    {
        /// <summary>
        /// id
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        [Column("id")]
        public string Id { get; set; }

        /// <summary>
        /// tenantId
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 营业员编号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        [Column("workerNo")]
        public string WorkerNo { get; set; }

        /// <summary>
        /// 营业员名称
        /// </summary>
        [JsonProperty(PropertyName = "workerName")]
        [Column("workerName")]
        public string WorkerName { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        [Column("cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// 充值订单编号
        /// </summary>
        [JsonProperty(PropertyName = "rechargeNo")]
        [Column("rechargeNo")]
        public string RechargeNo { get; set; }

        /// <summary>
        /// 支付状态 0等待付款 1未付款 2支付成功 3支付异常
        /// </summary>
        [JsonProperty(PropertyName = "payStatus")]
        [Column("payStatus")]
        public int PayStatus { get; set; }

        /// <summary>
        /// Holds only the text most recently produced by PayStatusDesc; its starting value is never
        /// returned, because every branch of that getter, default included, assigns it before the
        /// return.
        /// </summary>
        private string payStatusName = "";

        /// <summary>
        /// 支付状态名称
        /// </summary>
        [Ignore]
        public string PayStatusDesc
        {
            get
            {
                // Maps PayStatus to text on each read, so a changed status shows at once; for
                // example PayStatus 2 yields 支付成功, while 4 or -1 fall to the default branch.
                switch (PayStatus)
                {
                    case 0: payStatusName = "等待付款"; break;
                    case 1: payStatusName = "未付款"; break;
                    case 2: payStatusName = "支付成功"; break;
                    case 3: payStatusName = "支付异常"; break;
                    // Any code outside 0 to 3 ends here rather than throwing.
                    default: payStatusName = "其他状态"; break;
                }
                return payStatusName;
            }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        [JsonProperty(PropertyName = "createDate")]
        [Column("createDate")]
        public string CreateDate { get; set; }


        /// <summary>
        /// 充值状态 0等待充值 1未充值 2充值成功 3充值异常
        /// </summary>
        [JsonProperty(PropertyName = "rechargeStatus")]
        [Column("rechargeStatus")]
        public int RechargeStatus { get; set; }

        /// <summary>
        /// Plays the same role as payStatusName, for RechargeStatuDesc, and is likewise overwritten
        /// on every read.
        /// </summary>
        private string rechargeStatusName = "";
        /// <summary>
        /// 充值状态名称
        /// </summary>
        [Ignore]
        public string RechargeStatuDesc
        {
            get
            {
                // Mirrors the PayStatusDesc switch on RechargeStatus: 0 gives 等待充值, 3 gives 充值异常,
                // and anything else 其他状态.
                switch (RechargeStatus)
                {
                    case 0: rechargeStatusName = "等待充值"; break;
                    case 1: rechargeStatusName = "未充值"; break;
                    case 2: rechargeStatusName = "充值成功"; break;
                    case 3: rechargeStatusName = "充值异常"; break;
                    default: rechargeStatusName = "其他状态"; break;
                }
                return rechargeStatusName;
            }
        }

        /// <summary>
        /// 充值金额
        /// </summary>
        [JsonProperty(PropertyName = "money")]
        [Column("money")]
        public decimal Money { get; set; }

        /// <summary>
        /// 支付方式编号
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



    }
}
