/*
 * Request body for updating the holder details on a card, namely mobile, name, sex and birthday,
 * plus the shop, till and worker making the change. Sex and Birthday are plain strings, so this
 * type enforces no format on them.
 */
using System;

namespace POSV.Card
{
    /// <summary>
    /// Opt-in serialization limits the JSON to the JsonProperty members. SourceSign starts as
    /// "pos", while the other strings serialize as null unless set.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [Serializable]
	public class CardUpdateInfoRequest
    {
		/// <summary>
		/// 卡号
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

		/// <summary>
		/// 手机
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

		/// <summary>
		/// 姓名
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

		/// <summary>
		/// 性别
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "sex")]
        public string Sex { get; set; }

		/// <summary>
		/// 生日
		/// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "birthday")]
        public string Birthday { get; set; }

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
        public string SourceSign { get; set; } = "pos";

    }
}
