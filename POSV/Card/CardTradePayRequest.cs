/*
 * Defines the JSON shapes for a card-account payment exchange: a request carrying the trade's
 * identifiers, integer amounts, point settings and three nested lists (card debits, payments
 * already made, coupons), and a response carrying point totals and per-card balances. Every class
 * uses opt-in serialization, so Newtonsoft.Json writes and reads only members marked with
 * JsonProperty, under the camel-case names given there rather than the C# names. The request and
 * response share the tradeVoucherNo, tradeNo, memberId and mobile names, so a reply can be matched
 * to its request. All amount and point fields are int, so no fractional values can be sent. List
 * properties start as null, and with default Newtonsoft settings an unassigned list is written as
 * JSON null, not as an empty array.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    /// <summary>
    /// 卡端支付请求对象
    /// </summary>
        [System.Serializable]
        [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
        public class CardTradePayRequest
        {
            /// <summary>
            /// 交易凭证号(系统配置规则)
            /// </summary>
            [JsonProperty(PropertyName = "tradeVoucherNo")]
            public string TradeVoucherNo { get; set; }

            /// <summary>
            /// 交易跟踪号(一笔交易只使用一次)
            /// </summary>
            [JsonProperty(PropertyName = "tradeNo")]
            public string TradeNo { get; set; }
            /// <summary>
            /// 会员卡号
            /// </summary>
            [JsonProperty(PropertyName = "memberId")]
            public string MemberId { get; set; }

            /// <summary>
            /// 会员号的手机号码
            /// </summary>
            [JsonProperty(PropertyName = "mobile")]
            public string Mobile { get; set; }

            /// <summary>
            /// 消费总额
            /// </summary>
            [JsonProperty(PropertyName = "totalAmount")]
            public int TotalAmount { get; set; }

            /// <summary>
            /// 实收金额
            /// </summary>
            [JsonProperty(PropertyName = "realAmount")]
            public int RealAmount { get; set; }

            /// <summary>
            /// 支付金额(储值卡扣款总额)
            /// </summary>
            [JsonProperty(PropertyName = "payCardAmount")]
            public int PayCardAmount { get; set; }

            /// <summary>
            /// 大项折扣(分单优惠总和)
            /// </summary>
            [JsonProperty(PropertyName = "discountAmount")]
            public int DiscountAmount { get; set; }

            /// <summary>
            /// 优惠券扣款总额(小项折扣)
            /// </summary>
            [JsonProperty(PropertyName = "couponTotalAmount")]
            public int CouponTotalAmount { get; set; }
            /// <summary>
            /// 积分消费金额
            /// </summary>
            [JsonProperty(PropertyName = "pointAmount")]
            public int PointAmount { get; set; }

            /// <summary>
            /// 支付积分状态（0：是固定积分 1：全部积分 2：使用百分比）
            /// </summary>
            [JsonProperty(PropertyName = "pointFlag")]
            public int PointFlag { get; set; }


            /// <summary>
            /// 支付积分值
            /// </summary>
            [JsonProperty(PropertyName = "pointValue")]
            public int PointValue { get; set; }


            /// <summary>
            /// 卡账户支付信息
            /// </summary>
            [JsonProperty(PropertyName = "cardPayInfo")]
            public List<PayInfo> PayInfo { get; set; }
            /// <summary>
            /// 已支付记录类型
            /// </summary>
            [JsonProperty(PropertyName = "pays")]
            public List<Pay> Pay { get; set; }

            /// <summary>
            /// 优惠券记录列表
            /// </summary>
            [JsonProperty(PropertyName = "coupons")]
            public List<Coupon> Coupon { get; set; }

            /// <summary>
            /// 门店编号
            /// </summary>
            [JsonProperty(PropertyName = "shopNo")]
            public string ShopNo { get; set; }
            /// <summary>
            /// POS号
            /// </summary>
            [JsonProperty(PropertyName = "posNo")]
            public string PosNo { get; set; }

            /// <summary>
            /// 操作员号
            /// </summary>
            [JsonProperty(PropertyName = "workerNo")]
            public string WorkerNo { get; set; }

            /// <summary>
            /// The property initializer puts this literal in every new request, so it is sent even
            /// when the caller never sets it. Assigning null replaces it, and default Newtonsoft
            /// settings then write a JSON null. It has no summary, unlike its neighbours.
            /// </summary>
            [JsonProperty(PropertyName = "sourceSign")]
            public string SourceSign { get; set; } = "x86";

        }

        /// <summary>
        /// Holds one element of the request's cardPayInfo list, one debit against one card. IsNoPwd
        /// is a plain int flag, and Passwd is a separate string, so the code does not tie the two
        /// together. Any new member must carry JsonProperty, or opt-in serialization leaves it out
        /// of the payload.
        /// </summary>
        [System.Serializable]
        [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
        public class PayInfo
        {
            /// <summary>
            /// The JSON name is all lower case ("prepayment"), while the property is PrePayment.
            /// The mapping relies on the attribute, so renaming the property keeps the wire name
            /// unchanged.
            /// </summary>
            [JsonProperty(PropertyName = "prepayment")]
            public string PrePayment { get; set; }

            /// <summary>
            /// 卡号
            /// </summary>
            [JsonProperty(PropertyName = "cardNo")]
            public string CardNo { get; set; }

            /// <summary>
            /// 支付资金
            /// </summary>
            [JsonProperty(PropertyName = "amount")]
            public int Amount { get; set; }

            /// <summary>
            /// 是否无密支付 1为无密支付 0 为需要密码支付
            /// </summary>
            [JsonProperty(PropertyName = "isNoPwd")]
            public int IsNoPwd { get; set; }

            /// <summary>
            /// 支付密码
            /// </summary>
            [JsonProperty(PropertyName = "passwd")]
            public string Passwd { get; set; }
        }

        /// <summary>
        /// Holds one element of the request's coupons list. Every member is a string, including
        /// Discount, Cash and Gift, so any numeric value is written as a JSON string and a reader
        /// must parse it.
        /// </summary>
        [System.Serializable]
        [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
        public class Coupon  
        {
            /// <summary>
            /// Both CouponId and Code are free strings. Nothing here checks that they are present
            /// or unique, so duplicate coupons in the list are sent as given.
            /// </summary>
            [JsonProperty(PropertyName = "couponId")]
            public string CouponId { get; set; }
            /// <summary>
            /// CouponType is a string, not an enum or int, so whatever text the caller assigns is
            /// sent unchanged.
            /// </summary>
            [JsonProperty(PropertyName = "couponType")]
            public string CouponType { get; set; }
            /// <summary>
            /// 优惠券标题
            /// </summary>
            [JsonProperty(PropertyName = "title")]
            public string Title { get; set; }
            /// <summary>
            /// It is sent under the plain name "code", separate from couponId.
            /// </summary>
            [JsonProperty(PropertyName = "code")]
            public string Code { get; set; }
            /// <summary>
            /// Discount is kept as text, so a value such as "0.9" or "90" reaches the server
            /// exactly as formatted by the caller.
            /// </summary>
            [JsonProperty(PropertyName = "discount")]
            public string Discount { get; set; }
            /// <summary>
            /// Like Discount, Cash is a string, unlike the int amounts on the request itself.
            /// </summary>
            [JsonProperty(PropertyName = "cash")]
            public string Cash { get; set; }
            /// <summary>
            /// Gift is kept as text, like the other coupon value fields.
            /// </summary>
            [JsonProperty(PropertyName = "gift")]
            public string Gift { get; set; }
            /// <summary>
            /// Memo is free text with no length limit applied here.
            /// </summary>
            [JsonProperty(PropertyName = "memo")]
            public string Memo { get; set; }
        }
        /// <summary>
        /// Holds one element of the request's pays list, a payment already recorded for the trade.
        /// Money and Point are ints, while PointRule is a string whose format this class does not
        /// interpret.
        /// </summary>
        [System.Serializable]
        [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
        public class Pay
        {
            /// <summary>
            /// PayTypeNo has no summary and is sent alongside PayType as a separate string. Neither
            /// is validated here, so one can be set without the other.
            /// </summary>
            [JsonProperty(PropertyName = "payTypeNo")]
            public string PayTypeNo { get; set; }

            /// <summary>
            /// 支付类型
            /// </summary>
            [JsonProperty(PropertyName = "payType")]
            public string PayType { get; set; }

            /// <summary>
            /// 金额
            /// </summary>
            [JsonProperty(PropertyName = "money")]
            public int Money { get; set; }
            /// <summary>
            /// 卡号（会员卡号，储值卡号，银行刷卡号等）
            /// </summary>
            [JsonProperty(PropertyName = "cardNo")]
            public string CardNo { get; set; }

            /// <summary>
            /// 积分、金额换算规则
            /// </summary>
            [JsonProperty(PropertyName = "pointRule")]
            public string PointRule { get; set; }

            /// <summary>
            /// 积分
            /// </summary>
            [JsonProperty(PropertyName = "point")]
            public int Point { get; set; }
      
        }

        /// <summary>
        /// Carries the reply to a CardTradePayRequest. Its first four members reuse the request's
        /// JSON names, so the same keys identify the trade in both directions. The region groups
        /// trade-level data; CardList sits outside it and carries one balance record per card.
        /// </summary>
        [System.Serializable]
        [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
        public class CardTradePayResponse   
        {
            #region 交易信息
            /// <summary>
            /// 交易凭证号
            /// </summary>
            [JsonProperty(PropertyName = "tradeVoucherNo")]
            public string TradeVoucherNo { get; set; }

            /// <summary>
            /// 交易跟踪号(一笔交易只使用一次)
            /// </summary>
            [JsonProperty(PropertyName = "tradeNo")]
            public string TradeNo { get; set; }

            /// <summary>
            /// 会员卡号
            /// </summary>
            [JsonProperty(PropertyName = "memberId")]
            public string MemberId { get; set; }

            /// <summary>
            /// 会员号的手机号码
            /// </summary>
            [JsonProperty(PropertyName = "mobile")]
            public string Mobile { get; set; }

            /// <summary>
            /// 赠送积分
            /// </summary>
            [JsonProperty(PropertyName = "giftPoint")]
            public int GiftPoint { get; set; }

            
            /// <summary>
            /// 交易之前积分
            /// </summary>
            [JsonProperty(PropertyName = "prePoint")]
            public int PrePoint { get; set; }
            /// <summary>
            /// 交易之后积分
            /// </summary>
            [JsonProperty(PropertyName = "aftPoint")]
            public int AftPoint { get; set; }

            #endregion
            /// <summary>
            /// 卡账户余额信息
            /// </summary>
            [JsonProperty(PropertyName = "cardList")]
            public List<CardPayResult> CardList { get; set; }

        }
        /// <summary>
        /// Holds one element of the response's cardList. It uses the same "cardNo" and "amount"
        /// JSON names as PayInfo, so results can be paired with request debits by card number.
        /// PreAmount and AftAmount are read as given; this class does not check that they differ by
        /// Amount.
        /// </summary>
        [System.Serializable]
        [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
        public class CardPayResult
        {

            /// <summary>
            /// 卡号
            /// </summary>
            [JsonProperty(PropertyName = "cardNo")]
            public string CardNo { get; set; }

            /// <summary>
            /// 支付资金
            /// </summary>
            [JsonProperty(PropertyName = "amount")]
            public int Amount { get; set; }
            /// <summary>
            /// 交易之前金额
            /// </summary>
            [JsonProperty(PropertyName = "preAmount")]
            public int PreAmount { get; set; }
            /// <summary>
            /// 交易之后金额
            /// </summary>
            [JsonProperty(PropertyName = "aftAmount")]
            public int AftAmount { get; set; }

        }
}
