/*
 * Sale scheme details for a gift card, read from JSON: the scheme's id, code and name, the card
 * number, the face value, the retail price and the amount actually collected. These amounts are
 * independent decimals, and nothing here checks that they agree. The same fields and keys appear
 * in SaleGiftCardRecordResponse after its TicketNo.
 */
using System;

namespace POSV.Card
{
    /// <summary>
    /// Under opt-in serialization each property binds by its JsonProperty key, and amounts absent
    /// from the JSON read as 0.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [Serializable]
	public class QueryGiftCardDetailResponse
    {
		/// <summary>
		/// 销售方案编号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "schemeId")]
        public string SchemeId { get; set; }

		/// <summary>
		/// 销售方案编码
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "schemeNo")]
        public string SchemeNo { get; set; }

		/// <summary>
		/// 销售方案名
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "schemeName")]
        public string SchemeName { get; set; }

		/// <summary>
		/// 储值卡号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

		/// <summary>
		/// 方案储值金额-面值
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "faceValue")]
        public decimal FaceValue { get; set; }

		/// <summary>
		/// 零售价
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "retailPrice")]
        public decimal RetailPrice { get; set; }

		/// <summary>
		/// 实收
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "realAmount")]
        public decimal RealAmount { get; set; }
    }
}
