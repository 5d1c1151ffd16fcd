/*
 * Defines the request and response bodies for a three-step points exchange: list the schemes,
 * fetch one scheme's detail, then perform the exchange for a member's card. The detail and perform
 * requests both name a scheme by SchemeId, which matches the Id field carried by the schemes
 * response. Each request repeats the shop, terminal and worker identifiers, with sourceSign preset
 * to "pos".
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class PointExchangeSchemesRequest
    {
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

        /// <summary>
        /// Starts as "pos" on construction, like the other requests in this file.
        /// </summary>
        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; } = "pos";
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class PointExchangeSchemesResponse
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Type is an int here and in the detail response, but a string in PointExchangeDoResponse,
        /// so comparing them needs a conversion.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public int Type { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class PointExchangeSchemeDetailRequest
    {
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; } = "pos";

        [JsonProperty(PropertyName = "schemeId")]
        public string SchemeId { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class PointExchangeSchemeDetailResponse
    {
        [JsonProperty(PropertyName = "type")]
        public int Type { get; set; }

        /// <summary>
        /// Worth and PointValue are decimals; a JSON null for either makes deserialization throw.
        /// </summary>
        [JsonProperty(PropertyName = "worth")]
        public decimal Worth { get; set; }

        [JsonProperty(PropertyName = "pointValue")]
        public decimal PointValue { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Null when the gifts key is absent, so iterating it without a check throws.
        /// </summary>
        [JsonProperty(PropertyName = "gifts")]
        public List<PointExchangeSchemeDetailGift> Gifts { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class PointExchangeDoRequest
    {
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; } = "pos";

        /// <summary>
        /// SchemeId, MemberId and CardNo are sent as plain strings with no format checks in this
        /// class.
        /// </summary>
        [JsonProperty(PropertyName = "schemeId")]
        public string SchemeId { get; set; }

        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }

        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// Written into the JSON body exactly as assigned; this class neither hashes nor masks it.
        /// </summary>
        [JsonProperty(PropertyName = "password")]
        public string Password { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class PointExchangeDoResponse
    {
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        /// <summary>
        /// The before and after point and total figures are bound independently as sent; no value
        /// here is computed from another.
        /// </summary>
        [JsonProperty(PropertyName = "prePoint")]
        public decimal PrePoint { get; set; }

        [JsonProperty(PropertyName = "pointValue")]
        public decimal PointValue { get; set; }

        [JsonProperty(PropertyName = "aftPoint")]
        public decimal AftPoint { get; set; }

        [JsonProperty(PropertyName = "preTotalAmount")]
        public decimal PreTotalAmount { get; set; }

        [JsonProperty(PropertyName = "amount")]
        public decimal Amount { get; set; }

        [JsonProperty(PropertyName = "aftTotalAmount")]
        public decimal AftTotalAmount { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }
}
