/*
 * Defines request and response shapes for three card calls: a lookup by card number, a lookup by
 * mobile number, and the WeixinBindCard pair, whose response returns a URL. Each request repeats
 * the shop, POS, worker and source fields by hand instead of sharing a base class, so a change to
 * those common fields must be made in every class. Neither info response declares a member.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardInfoRequest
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
    }

    /// <summary>
    /// Opt-in with no properties, so it serialises as {} and deserialising ignores every field in
    /// the reply. Any data wanted from the reply needs a JsonProperty member added here.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardInfoResponse
    {
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardInfoByMobileRequest
    {
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; } = "pos";

        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }
    }

    /// <summary>
    /// Like CardInfoResponse, it has no members, so reply content is dropped.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardInfoByMobileResponse
    {
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeixinBindCardRequest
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
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeixinBindCardResponse
    {
        /// <summary>
        /// Stays null when the reply has no "url" key.
        /// </summary>
        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }
    }
}
