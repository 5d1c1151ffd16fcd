/*
 * Describes card opening. CardOpenRequest extends CardElecOpenRequest by one card number, and both
 * open responses return a card number. The file also holds two small reply shapes: a no/text pair
 * for the cre type list and a single card-number result. Because the derived request inherits
 * every member of its base, a field added to CardElecOpenRequest is sent by both open requests.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    /// <summary>
    /// Under opt-in, Json.NET also picks up the base class's JsonProperty members, so this type
    /// serialises every base field plus "cardNo".
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardOpenRequest : CardElecOpenRequest
    {
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardOpenResponse
    {
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardElecOpenRequest
    {
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

        /// <summary>
        /// Defaults to "pos" at construction, and CardOpenRequest inherits this default.
        /// </summary>
        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; } = "pos";

        [JsonProperty(PropertyName = "passwd")]
        public string Passwd { get; set; }

        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "sourceNo")]
        public string SourceNo { get; set; }

        [JsonProperty(PropertyName = "memberTypeNo")]
        public string MemberTypeNo { get; set; }

        [JsonProperty(PropertyName = "creTypeNo")]
        public string CreTypeNo { get; set; }

        [JsonProperty(PropertyName = "creNo")]
        public string CreNo { get; set; }

        [JsonProperty(PropertyName = "linkPhone")]
        public string LinkPhone { get; set; }

        [JsonProperty(PropertyName = "sex")]
        public string Sex { get; set; }

        /// <summary>
        /// Birthday is a plain string, so no date format is checked or converted here.
        /// </summary>
        [JsonProperty(PropertyName = "birthday")]
        public string Birthday { get; set; }

        /// <summary>
        /// An int, unlike the string fields around it, so an unset value is sent as 0 rather than
        /// null.
        /// </summary>
        [JsonProperty(PropertyName = "isSolar")]
        public int IsSolar { get; set; }

        [JsonProperty(PropertyName = "qq")]
        public string QQ { get; set; }

        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "address")]
        public string Address { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardElecOpenResponse
    {
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }
    }

    /// <summary>
    /// Holds a single no/text pair rather than a collection.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CreTypeListResponse
    {
        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "text")]
        public string Text { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardNoRealQueryResponse
    {
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }
    }
}
