using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace POSV.Entity
{
    /// <summary>
    /// 补换卡单
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [NPoco.TableName("pos_card_recharge"), NPoco.PrimaryKey(new[] { "id" }, AutoIncrement = false)]
    public class CardRecharge : BaseEntity
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), NPoco.Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 门店ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId"), NPoco.Column("storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo"), NPoco.Column("storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName"), NPoco.Column("storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// 员工ID
        /// </summary>
        [JsonProperty(PropertyName = "workerId"), NPoco.Column("workerId")]
        public string WorkerId { get; set; }

        /// <summary>
        /// 员工编号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo"), NPoco.Column("workerNo")]
        public string WorkerNo { get; set; }

        /// <summary>
        /// 员工名称
        /// </summary>
        [JsonProperty(PropertyName = "workerName"), NPoco.Column("workerName")]
        public string WorkerName { get; set; }

        /// <summary>
        /// POS机号
        /// </summary>
        [JsonProperty(PropertyName = "posNo"), NPoco.Column("posNo")]
        public string PosNo { get; set; }

        /// <summary>
        /// 会员等级编号
        /// </summary>
        [JsonProperty(PropertyName = "planNo"), NPoco.Column("planNo")]
        public string PlanNo { get; set; }

        /// <summary>
        /// 会员等级名称
        /// </summary>
        [JsonProperty(PropertyName = "planName"), NPoco.Column("planName")]
        public string PlanName { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        [JsonProperty(PropertyName = "cardNo"), NPoco.Column("cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        [JsonProperty(PropertyName = "rechargeNo"), NPoco.Column("rechargeNo")]
        public string RechargeNo { get; set; }

        /// <summary>
        /// 支付状态 0 未支付 1 支付
        /// </summary>
        [JsonProperty(PropertyName = "payStatus"), NPoco.Column("payStatus")]
        public int PayStatus { get; set; }

        /// <summary>
        /// 补卡支付状态 0未补卡 1补卡
        /// </summary>
        [JsonProperty(PropertyName = "rechargeStatus"), NPoco.Column("rechargeStatus")]
        public int RechargeStatus { get; set; }

        /// <summary>
        /// 授权码
        /// </summary>
        [JsonProperty(PropertyName = "authCode"), NPoco.Column("authCode")]
        public string AuthCode { get; set; }

        /// <summary>
        /// 单据金额
        /// </summary>
        [JsonProperty(PropertyName = "amount"), NPoco.Column("amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// 实付金额
        /// </summary>
        [JsonProperty(PropertyName = "money"), NPoco.Column("money")]
        public decimal Money { get; set; }

        /// <summary>
        /// 赠送金额
        /// </summary>
        [JsonProperty(PropertyName = "giveMoney"), NPoco.Column("giveMoney")]
        public decimal GiveMoney { get; set; }

        /// <summary>
        /// 赠送积分
        /// </summary>
        [JsonProperty(PropertyName = "givePoint"), NPoco.Column("givePoint")]
        public decimal GivePoint { get; set; }

        /// <summary>
        /// 赠送优惠券ID
        /// </summary>
        [JsonProperty(PropertyName = "couponId"), NPoco.Column("couponId")]
        public string CouponId { get; set; }

        /// <summary>
        /// 赠送优惠券数量
        /// </summary>
        [JsonProperty(PropertyName = "couponNum"), NPoco.Column("couponNum")]
        public decimal CouponNum { get; set; }

        /// <summary>
        /// 赠送礼品ID
        /// </summary>
        [JsonProperty(PropertyName = "giftId"), NPoco.Column("giftId")]
        public string GiftId { get; set; }

        /// <summary>
        /// 赠送礼品数量
        /// </summary>
        [JsonProperty(PropertyName = "giftNum"), NPoco.Column("giftNum")]
        public decimal GiftNum { get; set; }

        /// <summary>
        /// 平台响应结果
        /// </summary>
        [JsonProperty(PropertyName = "requestMessage"), NPoco.Column("requestMessage")]
        public string RequestMessage { get; set; }

        /// <summary>
        /// 补/换卡支付方式明细
        /// </summary>
        [NPoco.Ignore]
        public List<CardRechargeDetail> Detail;
    }
}
