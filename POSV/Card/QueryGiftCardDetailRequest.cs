/*
 * Request body for looking up a gift card's sale details by card number or card secret, tagged
 * with the shop, till and worker.
 */
using System;

namespace POSV.Card
{
    /// <summary>
    /// Only JsonProperty members serialize. SourceSign starts as "pos", so callers need not set it.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [Serializable]
	public class QueryGiftCardDetailRequest
    {
		/// <summary>
		/// 卡密/卡号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

		/// <summary>
		/// 门店编号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

		/// <summary>
		/// POS机号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

		/// <summary>
		/// 员工工号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

		/// <summary>
		/// 来源标记
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; } = "pos";

    }
}
