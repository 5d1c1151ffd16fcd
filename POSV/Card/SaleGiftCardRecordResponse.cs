/*
 * Result of a gift card sale request, read from JSON. It holds the sale ticket number, then the
 * scheme id, code and name, the card number, and the face value, retail price and amount
 * collected. Apart from TicketNo it has the same fields and keys as QueryGiftCardDetailResponse,
 * so a lookup and a sale can be compared field by field.
 */
using System;

namespace POSV.Card
{
    /// <summary>
    /// Opt-in mode binds only the JsonProperty members, and amounts missing from the JSON stay at
    /// 0.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [Serializable]
	public class SaleGiftCardRecordResponse
    {
		/// <summary>
		/// 售卡申请编号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ticketNo")]
        public string TicketNo { get; set; }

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
