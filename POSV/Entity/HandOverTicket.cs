/*
 * Holds one shift-handover record for a store terminal, mapped by NPoco to pos_store_handover and
 * to JSON through explicit JsonProperty names. Most members are plain counts and amounts set by
 * the caller; Paid, SumRealMoney and ShiftAmount have no setter and are derived from them in a
 * chain, so ShiftAmount moves whenever Amount, Maling, DiscountMoney, the card amounts, Inmoney,
 * Outmoney or DistributionFee change. The Detail, Part, Pay and Mode lists travel in the JSON;
 * ProductType, Product, Info, handMoney, diffMoney and PrintType carry Ignore and no JsonProperty,
 * so they live only in memory.
 */
using Newtonsoft.Json;
using NPoco;
using System;
using System.Collections.Generic;

namespace POSV.Entity
{
    /// <summary>
    /// With opt-in serialization only members carrying JsonProperty reach JSON; the id key is not
    /// auto-incremented, so NPoco inserts whatever id the object already holds instead of reading
    /// one back.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_store_handover")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class HandOverTicket : BaseEntity
    {
        /// <summary>
        /// 租户标识
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// Like the other plain string properties here, No uses one name for both its JSON key and
        /// its column, so changing just one of the two name strings breaks only that side of the
        /// mapping.
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        [Column("no")]
        public string No { get; set; }

        /// <summary>
        /// 门店标识
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }
        /// <summary>
        /// StoreNo and StoreName are separate stored values beside StoreId; nothing here keeps the
        /// three consistent with one another.
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        [Column("storeNo")]
        public string StoreNo { get; set; }
        [JsonProperty(PropertyName = "storeName")]
        [Column("storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// WorkId, WorkNo and WorkName hold the worker under the work prefix, while the accepting
        /// worker is kept separately in AcceptWorkerNo.
        /// </summary>
        [JsonProperty(PropertyName = "workId")]
        [Column("workId")]
        public string WorkId { get; set; }
        [JsonProperty(PropertyName = "workNo")]
        [Column("workNo")]
        public string WorkNo { get; set; }
        [JsonProperty(PropertyName = "workName")]
        [Column("workName")]
        public string WorkName { get; set; }

        /// <summary>
        /// ShiftNo and ShiftName are free text; the shift's time bounds live in the Datetime string
        /// properties below and are not parsed here.
        /// </summary>
        [JsonProperty(PropertyName = "shiftNo")]
        [Column("shiftNo")]
        public string ShiftNo { get; set; }
        [JsonProperty(PropertyName = "shiftName")]
        [Column("shiftName")]
        public string ShiftName { get; set; }
        /// <summary>
        /// 班段开始时间
        /// </summary>
        [JsonProperty(PropertyName = "datetimeBegin")]
        [Column("datetimeBegin")]
        public string DatetimeBegin { get; set; }
        /// <summary>
        /// 班段结束时间
        /// </summary>
        [JsonProperty(PropertyName = "datetimeEnd")]
        [Column("datetimeEnd")]
        public string DatetimeEnd { get; set; }
        /// <summary>
        /// 交班时间
        /// </summary>
        [JsonProperty(PropertyName = "datetimeShift")]
        [Column("datetimeShift")]
        public string DatetimeShift { get; set; }
        /// <summary>
        /// 接班员工代码
        /// </summary>
        [JsonProperty(PropertyName = "acceptWorkerNo")]
        [Column("acceptWorkerNo")]
        public string AcceptWorkerNo { get; set; }
        /// <summary>
        /// 终端编号
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        [Column("posNo")]
        public string PosNo { get; set; }
        /// <summary>
        /// 交班备注
        /// </summary>
        [JsonProperty(PropertyName = "memo")]
        [Column("memo")]
        public string Memo { get; set; }
        /// <summary>
        /// 客（人）数
        /// </summary>
        [JsonProperty(PropertyName = "peopleCount")]
        [Column("peopleCount")]
        public int PeopleCount { get; set; }
        /// <summary>
        /// 交易单数
        /// </summary>
        [JsonProperty(PropertyName = "dealTicketCount")]
        [Column("dealTicketCount")]
        public int DealTicketCount { get; set; }
        /// <summary>
        /// 交易金额
        /// </summary>
        [JsonProperty(PropertyName = "dealAmount")]
        [Column("dealAmount")]
        public decimal DealAmount { get; set; }
        /// <summary>
        /// 退货单数
        /// </summary>
        [JsonProperty(PropertyName = "backTicketCount")]
        [Column("backTicketCount")]
        public int BackTicketCount { get; set; }
        /// <summary>
        /// 退货金额
        /// </summary>
        [JsonProperty(PropertyName = "backAmount")]
        [Column("backAmount")]
        public decimal BackAmount { get; set; }
        /// <summary>
        /// 单据数
        /// </summary>
        [JsonProperty(PropertyName = "ticketCount")]
        [Column("ticketCount")]
        public int TicketCount { get; set; }
        /// <summary>
        /// 单据金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        [Column("amount")]
        public decimal Amount { get; set; }
        /// <summary>
        /// 折扣金额
        /// </summary>
        [JsonProperty(PropertyName = "discountMoney")]
        [Column("discountMoney")]
        public decimal DiscountMoney { get; set; }
        /// <summary>
        /// 其他折扣金额
        /// </summary>
        [JsonProperty(PropertyName = "otherDiscountMoney")]
        [Column("otherDiscountMoney")]
        public decimal OtherDiscountMoney { get; set; }
        /// <summary>
        /// 赠券使用金额
        /// </summary>
        [JsonProperty(PropertyName = "couponDiscountMoney")]
        [Column("couponDiscountMoney")]
        public decimal CouponDiscountMoney { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        [JsonProperty(PropertyName = "receivable")]
        [Column("receivable")]
        public decimal Receivable { get; set; }
        /// <summary>
        /// 抹零金额
        /// </summary>
        [JsonProperty(PropertyName = "maling")]
        [Column("maling")]
        public decimal Maling { get; set; }
        /// <summary>
        /// 实收金额
        /// </summary>
        [JsonProperty(PropertyName = "paid")]
        [Column("paid")]
        public decimal Paid
        {
            // Paid has no setter and no backing field, so each read returns Receivable minus
            // Maling; for example, 100.00 receivable with 0.50 maling gives 99.50.
            get
            {
                return this.Receivable - this.Maling;
            }
        }
        /// <summary>
        /// CardCount and CardRefundCount are counts only; the matching money values are the ones
        /// that enter SumRealMoney.
        /// </summary>
        [JsonProperty(PropertyName = "cardCount")]
        [Column("cardCount")]
        public int CardCount { get; set; }
        /// <summary>
        /// CardRealMoney is added into SumRealMoney, and CardRefundMoney below is subtracted from
        /// it.
        /// </summary>
        [JsonProperty(PropertyName = "cardRealMoney")]
        [Column("cardRealMoney")]
        public decimal CardRealMoney { get; set; }
        [JsonProperty(PropertyName = "cardRefundCount")]
        [Column("cardRefundCount")]
        public int CardRefundCount { get; set; }
        [JsonProperty(PropertyName = "cardRefundMoney")]
        [Column("cardRefundMoney")]
        public decimal CardRefundMoney { get; set; }
        /// <summary>
        /// RealMoney and VirtualMoney are stored and serialized but take no part in any derived
        /// total in this class.
        /// </summary>
        [JsonProperty(PropertyName = "realMoney")]
        [Column("realMoney")]
        public decimal RealMoney { get; set; }
        [JsonProperty(PropertyName = "virtualMoney")]
        [Column("virtualMoney")]
        public decimal VirtualMoney { get; set; }
        /// <summary>
        /// 营业款
        /// </summary>
        [JsonProperty(PropertyName = "sumRealMoney")]
        [Column("sumRealMoney")]
        public decimal SumRealMoney
        {
            // Derived on each read from Amount, not from Receivable or Paid: Amount minus Maling
            // minus DiscountMoney plus CardRealMoney minus CardRefundMoney. With Amount 500,
            // Maling 1, DiscountMoney 20, CardRealMoney 200 and CardRefundMoney 50, the result is
            // 629. OtherDiscountMoney and CouponDiscountMoney do not enter it.
            get
            {
                return this.Amount - this.Maling - this.DiscountMoney + this.CardRealMoney - this.CardRefundMoney;
            }
        }
        /// <summary>
        /// 上交款
        /// </summary>
        [JsonProperty(PropertyName = "inmoney")]
        [Column("inmoney")]
        public decimal Inmoney { get; set; }
        /// <summary>
        /// 带出款
        /// </summary>
        [JsonProperty(PropertyName = "outmoney")]
        [Column("outmoney")]
        public decimal Outmoney { get; set; }
        /// <summary>
        /// 配送费
        /// </summary>
        [JsonProperty(PropertyName = "distributionFee")]
        [Column("distributionFee")]
        public decimal DistributionFee { get; set; }
        /// <summary>
        /// 班段款
        /// </summary>
        [JsonProperty(PropertyName = "shiftAmount")]
        [Column("shiftAmount")]
        public decimal ShiftAmount
        {
            // Builds on SumRealMoney, so it inherits every input above: SumRealMoney plus Inmoney
            // minus Outmoney plus DistributionFee. Continuing the SumRealMoney example, Inmoney
            // 100, Outmoney 30 and DistributionFee 10 give 629 + 100 - 30 + 10 = 709. Imprest is
            // not part of it.
            get
            {
                return this.SumRealMoney + this.Inmoney - this.Outmoney + this.DistributionFee;
            }
        }
        /// <summary>
        /// 本班段发出备用金
        /// </summary>
        [JsonProperty(PropertyName = "imprest")]
        [Column("imprest")]
        public decimal Imprest { get; set; }
        /// <summary>
        /// Device name, MAC and IP are kept as plain strings with no format check.
        /// </summary>
        [JsonProperty(PropertyName = "deviceName")]
        [Column("deviceName")]
        public string DeviceName { get; set; }
        [JsonProperty(PropertyName = "deviceMac")]
        [Column("deviceMac")]
        public string DeviceMac { get; set; }
        [JsonProperty(PropertyName = "deviceIp")]
        [Column("deviceIp")]
        public string DeviceIp { get; set; }

        /// <summary>
        /// 营业信息
        /// </summary>
        [JsonProperty(PropertyName = "detail")]
        public List<HandOverDetail> Detail { get; set; }

        /// <summary>
        /// 产品组
        /// </summary>
        [JsonProperty(PropertyName = "part")]
        public List<HandOverDetailPart> Part { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        [JsonProperty(PropertyName = "pay")]
        public List<HandOverPay> Pay { get; set; }
        /// <summary>
        /// 销售方式
        /// </summary>
        [JsonProperty(PropertyName = "mode")]
        public List<HandOverSaleMode> Mode { get; set; }

        /// <summary>
        /// ProductType, Product and Info carry Ignore and lack JsonProperty, so under opt-in
        /// serialization they are neither stored nor sent and exist only in memory.
        /// </summary>
        [Ignore]
        public List<HandOverProductType> ProductType { get; set; }
        [Ignore]
        public List<HandOverProduct> Product { get; set; }

        [Ignore]
        public List<HandOverInfo> Info { get; set; }


        /// <summary>
        /// handMoney and diffMoney are likewise kept only in memory; nothing in this class computes
        /// them from the other amounts.
        /// </summary>
        [Ignore]
        public decimal handMoney { get; set; }
        [Ignore]
        public decimal diffMoney { get; set; }

        /// <summary>
        /// 打印类型 0 打印交班单 1打印班段单
        /// </summary>
        [Ignore]
        public string PrintType { get; set; }

    }
}
