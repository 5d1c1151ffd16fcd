/*
 * Lists the recharge schemes offered for a card type. Each scheme in the response has a number, a
 * name, a minimum and maximum amount, and three lists: detail rows, gift offers and coupon offers,
 * each row keyed by a start amount. Gift and coupon rows share the same three fields and JSON keys
 * but are separate types.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardRechargeSchemeListRequest
    {
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; } = "pos";

        [JsonProperty(PropertyName = "cardTypeId")]
        public string CardTypeId { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardRechargeSchemeListResponse
    {
        [JsonProperty(PropertyName = "schemeNo")]
        public string SchemeNo { get; set; }

        [JsonProperty(PropertyName = "schemeName")]
        public string SchemeName { get; set; }

        /// <summary>
        /// MinAmount and MaxAmount are decimal, while CardRechargeRequest.Amount is an int, so a
        /// caller comparing them must convert between the types.
        /// </summary>
        [JsonProperty(PropertyName = "minAmount")]
        public decimal MinAmount { get; set; }

        [JsonProperty(PropertyName = "maxAmount")]
        public decimal MaxAmount { get; set; }

        [JsonProperty(PropertyName = "tgs")]
        public string Tgs { get; set; }

        /// <summary>
        /// The three lists stay null when their keys are absent from the reply.
        /// </summary>
        [JsonProperty(PropertyName = "detail")]
        public List<CardRechargeSchemeDetail> Detail { get; set; }

        [JsonProperty(PropertyName = "gift")]
        public List<CardRechargeSchemeGift> Gift { get; set; }

        [JsonProperty(PropertyName = "coupon")]
        public List<CardRechargeSchemeCoupon> Coupon { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardRechargeSchemeDetail
    {
        [JsonProperty(PropertyName = "startAmount")]
        public decimal StartAmount { get; set; }

        /// <summary>
        /// The amount gift and the point gift each pair an int type code with a decimal value, and
        /// both are read exactly as sent.
        /// </summary>
        [JsonProperty(PropertyName = "giftAmountType")]
        public int GiftAmountType { get; set; }

        [JsonProperty(PropertyName = "giftAmountValue")]
        public decimal GiftAmountValue { get; set; }

        [JsonProperty(PropertyName = "giftPointType")]
        public int GiftPointType { get; set; }

        [JsonProperty(PropertyName = "giftPointValue")]
        public decimal GiftPointValue { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardRechargeSchemeGift
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "startAmount")]
        public decimal StartAmount { get; set; }

        /// <summary>
        /// Serialised under the key "disPlayName", including the capital P.
        /// </summary>
        [JsonProperty(PropertyName = "disPlayName")]
        public string DisPlayName { get; set; }
    }

    /// <summary>
    /// Has the same fields and keys as CardRechargeSchemeGift but is kept as a distinct type.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardRechargeSchemeCoupon
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "startAmount")]
        public decimal StartAmount { get; set; }

        [JsonProperty(PropertyName = "disPlayName")]
        public string DisPlayName { get; set; }
    }
}
