/*
 * Request body for resetting a card password, sent as JSON with the card number, the password and
 * the shop, till and worker identifiers.
 */
using System;

namespace POSV.Card
{
    /// <summary>
    /// SourceSign starts as "x86", so it is sent even when callers never set it. The other string
    /// fields serialize as null unless assigned.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [Serializable]
	public class CardPwdResetRequest
    {
        [Newtonsoft.Json.JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "passwd")]
        public string Passwd { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

        /// <summary>
        /// 来源标识 pos x86
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; } = "x86";
    }
}
