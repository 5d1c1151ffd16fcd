/*
 * Records one payment line of an order, stored in pos_order_pay through NPoco and exchanged as
 * JSON through opt-in serialization. Several properties use a JSON key that differs from their
 * column. TradeVoucherNo is "voucherNo" in JSON but "tradeVoucherNo" in the table, Name is
 * "payType" against "name", No is "payTypeNo" against "no", and Amount is "money" against
 * "amount". Passwd carries both JsonIgnore and Ignore, so a member password set on an instance is
 * neither serialized nor persisted. Subscribe has no JsonProperty, so opt-in serialization leaves
 * it out of JSON.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace POSV.ShoppingCart
{
    /// <summary>
    /// 订单支付
    /// </summary>
    [Serializable]
    [TableName("pos_order_pay")]
    [JsonObject(MemberSerialization.OptIn)]
    [PrimaryKey("id", AutoIncrement = false)]
    public class OrderPay : POSV.Entity.BaseEntity
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 订单Id
        /// </summary>
        [JsonProperty(PropertyName = "orderId")]
        [Column("orderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// 支付排序
        /// </summary>
        [JsonProperty(PropertyName = "order")]
        [Column("order")]
        public int Order { get; set; }

        /// <summary>
        /// 交易编号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        [Column("tradeNo")]
        public string TradeNo { get; set; }

        /// <summary>
        /// 支付编号
        /// </summary>
        [JsonProperty(PropertyName = "payNo")]
        [Column("payNo")]
        public string PayNo { get; set; }

        /// <summary>
        /// 班次编码
        /// </summary>
        [JsonProperty(PropertyName = "shiftNo")]
        [Column("shiftNo")]
        public string ShiftNo { get; set; }

        /// <summary>
        /// 班次名称
        /// </summary>
        [JsonProperty(PropertyName = "shiftName")]
        [Column("shiftName")]
        public string ShiftName { get; set; }

        /// <summary>
        /// 交易凭证号(三方流水号)
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo")]
        [Column("tradeVoucherNo")]
        public string TradeVoucherNo { get; set; }

        /// <summary>
        /// 预支付单号
        /// </summary>
        [JsonProperty(PropertyName = "prePayNo")]
        [Column("prePayNo")]
        public string PrePayNo { get; set; }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        [JsonProperty(PropertyName = "payType")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 支付方式编码
        /// </summary>
        [JsonProperty(PropertyName = "payTypeNo")]
        [Column("no")]
        public string No { get; set; }

        /// <summary>
        /// 应收支付金额
        /// </summary>
        [JsonProperty(PropertyName = "money")]
        [Column("amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// PaidAmount
        /// </summary>
        [JsonProperty(PropertyName = "paid")]
        [Column("paidAmount")]
        public decimal PaidAmount { get; set; }

        /// <summary>
        /// 超收金额
        /// </summary>
        [JsonProperty(PropertyName = "overAmount")]
        [Column("overAmount")]
        public decimal OverAmount { get; set; }

        /// <summary>
        /// 实际找零
        /// </summary>
        [JsonProperty(PropertyName = "rchange")]
        [Column("changeAmount")]
        public decimal ChangeAmount { get; set; }

        #region 会员卡信息

        /// <summary>
        /// 会员卡20位科技卡号
        /// </summary>
        [JsonProperty(PropertyName = "cardno")]
        [Column("cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// 会员卡实体卡号,在订单头保存会员卡信息的情况下，以便于退货时查询会员卡
        /// </summary>
        [JsonProperty(PropertyName = "cardFaceNo")]
        [Column("cardFaceNo")]
        public string CardFaceNo { get; set; }

        /// <summary>
        /// 会员卡手机号
        /// </summary>
        [JsonProperty(PropertyName = "memberMobileNo")]
        [Column("memberMobileNo")]
        public string MemberMobileNo { get; set; }

        /// <summary>
        /// 会员帐户余额
        /// </summary>
        [JsonProperty(PropertyName = "cardYe")]
        [Column("balance")]
        public decimal CardBeforeBalance { get; set; }

        /// <summary>
        /// 消费前本次交易使用会员卡前的积分
        /// </summary>
        [JsonProperty(PropertyName = "cardJf")]
        [Column("point")]
        public decimal CardBeforePoint { get; set; }

        #endregion

        /// <summary>
        /// 是否使用确认过会员卡支付，准备扣款
        /// </summary>
        [JsonProperty(PropertyName = "useConfirmed")]
        [Column("useConfirmed")]
        public bool UseConfirmed { get; set; }

        /// <summary>
        /// 会员密码
        /// </summary>
        [JsonIgnore]
        [Ignore]
        public string Passwd { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "memo")]
        [Column("memo")]
        public string Memo { get; set; }

        /// <summary>
        /// 支付状态 ["wait","等待支付"],["finish","已支付"]
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        [Column("status")]
        public string Status { get; set; }

        /// <summary>
        /// 支付描述
        /// </summary>
        public string Subscribe { get; set; }

        /// <summary>
        /// 支付状态描述
        /// </summary>
        [JsonProperty(PropertyName = "statusDesc")]
        [Column("statusDesc")]
        public string StatusDesc { get; set; }

        /// <summary>
        /// 结算日期
        /// </summary>
        [JsonProperty(PropertyName = "finishDate")]
        [Column("finishDate")]
        public string FinishDate { get; set; }

        /// <summary>
        /// 订单支付
        /// </summary>
        public OrderPay()
        {
            // Stamps creation time from the local clock as fixed-width text: four-digit year, then
            // zero-padded month, day, 24-hour hour, minute and second, with no fraction or zone.
            // PayTime is a property initializer, so it runs before this body and takes its own
            // DateTime.Now. The two values can therefore differ slightly, and PayTime keeps full
            // precision while this text drops fractions of a second.
            this.CreateDate = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Attributes the new payment to the DEFAULT_SYNC_USER constant reached through the
            // base type. The next two lines copy from these values, so this order must be kept.
            this.CreateUser = DEFAULT_SYNC_USER;
            // Reuses the CreateDate string instead of reading the clock again. A fresh payment
            // therefore has identical creation and modification stamps, where a second
            // DateTime.Now call could land in the next second.
            this.ModifyDate = CreateDate;
            // Copies the creating user as well, so until something changes them, the modification
            // fields report the creator and the creation time.
            this.ModifyUser = CreateUser;
        }

        /// <summary>
        /// 支付日期
        /// </summary>
        [JsonProperty(PropertyName = "payDate")]
        [Column("payTime")]
        public DateTime PayTime { get; set; } = DateTime.Now;
    }
}
