/*
 * Request body for refunding a gift card sale. It names the card by number or secret and gives the
 * payment voucher the card was paid under, along with the shop, till and worker.
 */
using System;

namespace POSV.Card
{
    /// <summary>
    /// Only JsonProperty members serialize under opt-in mode. SourceSign starts as "pos", but
    /// PayVoucherNo has no default, so leaving it unset sends null.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [Serializable]
	public class RefundGiftCardRecordRequest
    {
		/// <summary>
		/// 卡密/卡号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

		/// <summary>
		/// 缴款单号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "payVoucherNo")]
        public string PayVoucherNo { get; set; }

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
