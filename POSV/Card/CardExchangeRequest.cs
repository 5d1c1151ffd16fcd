/*
 * Carries a card exchange: the request names an old and a new card number along with shop, POS and
 * worker identifiers, and the response carries both numbers back. Both classes are opt-in, so only
 * members marked JsonProperty are read or written.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardExchangeRequest
    {
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

        /// <summary>
        /// Set when the object is constructed, so it is sent as "pos" unless a caller overwrites
        /// it.
        /// </summary>
        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; } = "pos";

        [JsonProperty(PropertyName = "oldCardNo")]
        public string OldCardNo { get; set; }

        [JsonProperty(PropertyName = "newCardNo")]
        public string NewCardNo { get; set; }

        /// <summary>
        /// Serialised under the key "password", unlike the "passwd" key that the other card
        /// requests here use.
        /// </summary>
        [JsonProperty(PropertyName = "password")]
        public string Password { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardExchangeResponse
    {
        [JsonProperty(PropertyName = "oldCardNo")]
        public string OldCardNo { get; set; }

        [JsonProperty(PropertyName = "newCardNo")]
        public string NewCardNo { get; set; }
    }
}
