/*
 * PayItem is one payment line of an order; it is stored in the pos_order_pay table through NPoco
 * and exchanged as JSON through Newtonsoft. Most members are plain data whose JSON and column
 * names are set by attributes, and several of those names differ from the property names. The one
 * computed member is OtherRate, which derives the handling fee from OtherRateType, OtherRateValue
 * and Amount each time it is read. PayTime and FinishDate start out as the local time at which the
 * object was built.
 */
using Newtonsoft.Json;
using NPoco;
using POSV.Entity;
using System;

namespace POSV.ShoppingCart
{
    /// <summary>
    /// OptIn means only members marked with JsonProperty go into or come out of JSON. AutoIncrement
    /// = false tells NPoco that the database does not generate the id, so it must be assigned
    /// before an insert.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_order_pay")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PayItem : BaseEntity
    {
        /// <summary>
        /// Backing store for OtherRate; the getter overwrites it on every read before it returns.
        /// </summary>
        private decimal _otherRate;

        /// <summary>
        /// 支付渠道
        /// </summary>
        [JsonProperty(PropertyName = "payChannel")]
        [Column("payChannel")]
        public PayChannelEnum PayChannel { get; set; } = PayChannelEnum.无;

        /// <summary>
        /// 支付时间
        /// </summary>
        [JsonProperty(PropertyName = "payTime")]
        [Column("payTime")]
        public string PayTime { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// 完成时间
        /// </summary>
        [JsonProperty(PropertyName = "finishDate")]
        [Column("finishDate")]
        public string FinishDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// PayTime and FinishDate get their values from property initializers that run before this
        /// body. Both hold the same "yyyy-MM-dd HH:mm:ss" local time string unless one is set
        /// later.
        /// </summary>
        public PayItem() : base()
        {

        }

        /// <summary>
        /// 商户号
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty(PropertyName = "orderId")]
        [Column("orderId")]
        public string OrderId { get; set; }
        /// <summary>
        /// 顺序
        /// </summary>
        [JsonProperty(PropertyName = "order")]
        [Column("order")]
        public int Order { get; set; }
        /// <summary>
        /// 交易流水号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        [Column("tradeNo")]
        public string TradeNo { get; set; }

        /// <summary>
        /// 外部订单号
        /// </summary>
        [JsonProperty(PropertyName = "outTradeNo")]
        [Column("outTradeNo")]
        public string OutTradeNo { get; set; }
        /// <summary>
        /// 付款编号
        /// </summary>
        [JsonProperty(PropertyName = "payNo")]
        [Column("payNo")]
        public string PayNo { get; set; }
        /// <summary>
        /// 班次编号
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
        /// 外部单号 
        /// </summary>
        [JsonProperty(PropertyName = "voucherNo")]
        [Column("tradeVoucherNo")]
        public string TradeVoucherNo { get; set; }
        /// <summary>
        /// 预结单号 
        /// </summary>
        [JsonProperty(PropertyName = "prePayNo")]
        [Column("prePayNo")]
        public string PrePayNo { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
        [JsonProperty(PropertyName = "payType")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 付款方式编号
        /// </summary>
        [JsonProperty(PropertyName = "payTypeNo")]
        [Column("no")]
        public string No { get; set; }

        /// <summary>
        /// 0：增加，1：使用
        /// </summary>
        [JsonProperty(PropertyName = "pointFlag")]
        [Column("pointFlag")]
        public int PointFlag { get; set; }

        /// <summary>
        /// 付款金额--原本消费支付金额
        /// </summary>
        [JsonProperty(PropertyName = "money")]
        [Column("amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// 实收
        /// </summary>
        [JsonProperty(PropertyName = "paid")]
        [Column("paidAmount")]
        public decimal PaidAmount { get; set; }

        /// <summary>
        /// 溢出金额
        /// </summary>
        [JsonProperty(PropertyName = "overAmount")]
        [Column("overAmount")]
        public decimal OverAmount { get; set; }

        /// <summary>
        /// 付出金额--主动支付出
        /// </summary>
        [JsonProperty(PropertyName = "rchange")]
        [Column("changeAmount")]
        public decimal ChangeAmount { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        [JsonProperty(PropertyName = "cardno")]
        [Column("cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// 会员卡ID
        /// </summary>
        [JsonProperty(PropertyName = "cardFaceNo")]
        [Column("cardFaceNo")]
        public string CardFaceNo { get; set; }

        /// <summary>
        /// 会员手机
        /// </summary>
        [JsonProperty(PropertyName = "memberMobileNo")]
        [Column("memberMobileNo")]
        public string MemberMobileNo { get; set; }

        /// <summary>
        /// 支付前会员卡余额
        /// </summary>
        [JsonProperty(PropertyName = "cardYe")]
        [Column("balance")]
        public decimal CardBeforeBalance { get; set; }

        /// <summary>
        /// 支付后会员卡余额
        /// </summary>
        [JsonProperty(PropertyName = "cardAftAmount")]
        [Column("cardAftAmount")]
        public decimal CardAftAmount { get; set; }

        /// <summary>
        /// 支付前积分
        /// </summary>
        [JsonProperty(PropertyName = "cardJf")]
        [Column("point")]
        public decimal CardBeforePoint { get; set; }

        /// <summary>
        /// 用户确认标记
        /// </summary>
        [JsonProperty(PropertyName = "useConfirmed")]
        [Column("useConfirmed")]
        public bool UseConfirmed { get; set; }

        /// <summary>
        /// Both ignore attributes keep the password out of JSON and out of the NPoco column
        /// mapping, so it lives only in memory on this object.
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
        /// 支付状态
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        [Column("status")]
        public int Status { get; set; }

        /// <summary>
        /// It has no JsonProperty, so opt-in serialization leaves it out of JSON in both
        /// directions.
        /// </summary>
        public string Subscribe { get; set; }

        /// <summary>
        /// 状态描述
        /// </summary>
        [JsonProperty(PropertyName = "statusDesc")]
        [Column("statusDesc")]
        public string StatusDesc { get; set; }

        /// <summary>
        /// 支付类型：0非收入，1收入
        /// </summary>
        [JsonProperty(PropertyName = "incomeFlag")]
        [Column("incomeFlag")]
        public int IncomeFlag { get; set; }

        /// <summary>
        /// 手续费类型：0无，1固定费用，2百分比费用 
        /// </summary>
        [JsonProperty(PropertyName = "otherRateType")]
        [Column("otherRateType")]
        public int OtherRateType { get; set; }
        /// <summary>
        /// 手续费值 
        /// </summary>
        [JsonProperty(PropertyName = "otherRateValue")]
        [Column("otherRateValue")]
        public decimal OtherRateValue { get; set; }
        /// <summary>
        /// 手续费 
        /// </summary>
        [JsonProperty(PropertyName = "otherRate")]
        [Column("otherRate")]
        public decimal OtherRate
        {
            // The fee is recalculated on each read from the current type, value and Amount, so it
            // always reflects the latest values of those three properties.
            get
            {
                // Type 0 means no fee.
                if (OtherRateType == 0)
                {
                    // A fee type of 0 always yields 0, whatever OtherRateValue holds.
                    _otherRate = 0;
                }
                else if (OtherRateType == 1)
                {
                    // A fixed fee is taken as given and does not depend on Amount. For example,
                    // OtherRateValue 5 gives 5 for an Amount of either 10 or 1000.
                    _otherRate = OtherRateValue;
                }
                else if (OtherRateType == 2)
                {
                    // A percentage fee scales with Amount, and OtherRateValue is used as a
                    // fraction rather than as a whole percent. For example, Amount 100 with
                    // OtherRateValue 0.006 gives 0.6 before rounding.
                    _otherRate = Amount * OtherRateValue;
                }
                else
                {
                    // Any type other than 0, 1 or 2, such as 3 or -1, gives a fee of 0 instead of
                    // an error.
                    _otherRate = 0;
                }
                // The returned value is rounded by OrderUtils.ToRound, but the unrounded result
                // stays in _otherRate.
                return OrderUtils.ToRound(_otherRate);
            }
            // A value set here is kept only until the next read, which recomputes it. Setting
            // OtherRate, whether directly, during JSON deserialization or while loading a row,
            // does not change what the getter returns.
            set
            {
                // The stored value is not read anywhere in this class before the getter replaces
                // it.
                _otherRate = value;
            }
        }
    }
}
