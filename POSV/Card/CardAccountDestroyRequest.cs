/*
 * Request body for closing a card account, serialized with Json.NET under the camel-case keys
 * declared on each property. It carries the card identifier and password, an integer Type that
 * says how the identifier is to be read, and the shop, till, worker and source tags.
 */
using System;

namespace POSV.Card
{
    /// <summary>
    /// Opt-in mode means only members marked with JsonProperty reach the JSON. SourceSign has no
    /// default here, unlike several sibling requests, so it is sent as null unless a caller sets
    /// it.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	[Serializable]
	public class CardAccountDestroyRequest
    {
		/// <summary>
		/// 卡号/卡密码
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

		/// <summary>
		/// 密码
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "passwd")]
        public string Passwd { get; set; }

		/// <summary>
		/// 兑换账户操作类型：0卡密码 1卡号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "type")]
        public int Type { get; set; }

        /// <summary>
        /// 门店号
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        /// <summary>
        /// 收银机号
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
        public string SourceSign { get; set; }
    }
}
