/*
 * Models a card recharge and the lookup of past recharges. The request names the card, the amount,
 * a scheme, the gift and coupon choices, and payment and member details. The response reports
 * amounts and points before and after the recharge, along with gift and coupon details.
 * CardRechargeQueryResponse covers the same figures for a stored recharge, but it types them as
 * decimal and holds gifts and coupons as lists.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardRechargeRequest
    {
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; } = "pos";

        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// An int, so this field cannot carry a fractional amount, and nothing in this type
        /// converts units.
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public int Amount { get; set; }

        [JsonProperty(PropertyName = "schemeNo")]
        public string SchemeNo { get; set; }

        /// <summary>
        /// Each of the gift and coupon choices is a sign string plus a detail id string. Nothing in
        /// this class ties a detail id to its sign.
        /// </summary>
        [JsonProperty(PropertyName = "giftSign")]
        public string GiftSign { get; set; }

        [JsonProperty(PropertyName = "giftDetailId")]
        public string GiftDetailId { get; set; }

        [JsonProperty(PropertyName = "couponSign")]
        public string CouponSign { get; set; }

        [JsonProperty(PropertyName = "couponDetailId")]
        public string CouponDetailId { get; set; }

        /// <summary>
        /// PayType and PayTypeNo are separate strings sent side by side, and nothing in this class
        /// keeps them consistent.
        /// </summary>
        [JsonProperty(PropertyName = "payType")]
        public string PayType { get; set; }

        [JsonProperty(PropertyName = "payTypeNo")]
        public string PayTypeNo { get; set; }

        [JsonProperty(PropertyName = "payVoucherNo")]
        public string PayVoucherNo { get; set; }

        [JsonProperty(PropertyName = "memberName")]
        public string MemberName { get; set; }

        [JsonProperty(PropertyName = "memberPhone")]
        public string MemberPhone { get; set; }

        [JsonProperty(PropertyName = "memberType")]
        public string MemberType { get; set; }

        [JsonProperty(PropertyName = "cardType")]
        public string CardType { get; set; }

        [JsonProperty(PropertyName = "memo")]
        public string Memo { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardRechargeResponse
    {
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        [JsonProperty(PropertyName = "rechargeNo")]
        public string RechargeNo { get; set; }

        [JsonProperty(PropertyName = "serialNo")]
        public string SerialNo { get; set; }

        [JsonProperty(PropertyName = "batchNo")]
        public string BatchNo { get; set; }

        [JsonProperty(PropertyName = "tradeTime")]
        public string TradeTime { get; set; }

        /// <summary>
        /// Every balance and point figure in this response is an int. A key missing from the reply
        /// leaves its field at 0, which looks the same as a true zero.
        /// </summary>
        [JsonProperty(PropertyName = "preAmount")]
        public int PreAmount { get; set; }

        [JsonProperty(PropertyName = "amount")]
        public int Amount { get; set; }

        [JsonProperty(PropertyName = "giftAmount")]
        public int GiftAmount { get; set; }

        [JsonProperty(PropertyName = "aftAmount")]
        public int AftAmount { get; set; }

        [JsonProperty(PropertyName = "prePoint")]
        public int PrePoint { get; set; }

        [JsonProperty(PropertyName = "giftPoint")]
        public int GiftPoint { get; set; }

        [JsonProperty(PropertyName = "aftPoint")]
        public int AftPoint { get; set; }

        /// <summary>
        /// A single object here, whereas CardRechargeQueryResponse holds a list of the same type.
        /// It stays null when the reply has no "giftDetail" key.
        /// </summary>
        [JsonProperty(PropertyName = "giftDetail")]
        public CardRechargeQuerGift GiftDetail { get; set; }

        [JsonProperty(PropertyName = "couponDetail")]
        public CardRechargeQueryCoupon CouponDetail { get; set; }
    }

    /// <summary>
    /// The figures mirror CardRechargeResponse, but the recharged sum is keyed "chargeAmount"
    /// instead of "amount", and every figure is decimal.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardRechargeQueryResponse
    {
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        [JsonProperty(PropertyName = "rechargeNo")]
        public string RechargeNo { get; set; }

        [JsonProperty(PropertyName = "payVoucherNo")]
        public string PayVoucherNo { get; set; }

        [JsonProperty(PropertyName = "operateTime")]
        public string OperateTime { get; set; }

        [JsonProperty(PropertyName = "preAmount")]
        public decimal PreAmount { get; set; }

        [JsonProperty(PropertyName = "chargeAmount")]
        public decimal ChargeAmount { get; set; }

        [JsonProperty(PropertyName = "giftAmount")]
        public decimal GiftAmount { get; set; }

        [JsonProperty(PropertyName = "aftAmount")]
        public decimal AftAmount { get; set; }

        [JsonProperty(PropertyName = "prePoint")]
        public decimal PrePoint { get; set; }

        [JsonProperty(PropertyName = "giftPoint")]
        public decimal GiftPoint { get; set; }

        [JsonProperty(PropertyName = "aftPoint")]
        public decimal AftPoint { get; set; }

        /// <summary>
        /// Null rather than an empty list when the reply leaves out the key, so callers that
        /// iterate over it must check for null first.
        /// </summary>
        [JsonProperty(PropertyName = "gifts")]
        public List<CardRechargeQuerGift> Gifts { get; set; }

        [JsonProperty(PropertyName = "coupons")]
        public List<CardRechargeQueryCoupon> Coupons { get; set; }
    }
}
