/*
 * One row of the consumption breakdown by transaction type for a shop, filled from JSON. Amount
 * and RefundAmount come from the server, while SumAmount is worked out locally and kept out of
 * serialization.
 */
using System;

namespace POSV.Card
{
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	[Serializable]
	public class CardConsumeTypeListResponse
    {
        /// <summary>
        /// Backing field for SumAmount, holding only the last value computed or assigned.
        /// </summary>
        private decimal _sumAmount;

        /// <summary>
        /// 门店编号
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

		/// <summary>
		/// 门店名称
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "shopName")]
        public string ShopName { get; set; }

		/// <summary>
		/// 交易类型
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cardTypeName")]
        public string CardTypeName { get; set; }

		/// <summary>
		/// 消费金额
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "amount")]
        public decimal Amount { get; set; }

		/// <summary>
		/// 退款金额
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "refundAmount")]
        public decimal RefundAmount { get; set; }

        /// <summary>
        /// 总额
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public decimal SumAmount
        {
            // Each read recomputes the net figure. For example, Amount 120 and RefundAmount 20
            // give 100, and the result is negative when refunds exceed sales.
            get
            {
                _sumAmount = Amount - RefundAmount;
                return _sumAmount;
            }
            // A value set here is overwritten on the next read, so the getter still returns Amount
            // minus RefundAmount.
            set
            {
                _sumAmount = value;
            }
        }

        /// <summary>
        /// 赠品积分点数
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "giftPoint")]
        public decimal GiftPoint { get; set; }
    }
}
