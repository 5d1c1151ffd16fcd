/*
 * Defines the JSON for checking and then carrying out a card account closure: one request naming
 * shop, terminal, worker and card, and two replies carrying the same four amount fields, the
 * second of which adds the card number. As in the other card requests, SourceSign starts as "pos".
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardCheckAccountDestroyRequest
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
    /// All four amounts are decimals read as given; the class does not compute RefundMoney from the
    /// others, and missing keys leave 0.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardCheckAccountDestroyResponse
    {
        [JsonProperty(PropertyName = "globalAmount")]
        public decimal GlobalAmount { get; set; }

        [JsonProperty(PropertyName = "giftAmount")]
        public decimal GiftAmount { get; set; }

        [JsonProperty(PropertyName = "debitMoney")]
        public decimal DebitMoney { get; set; }

        [JsonProperty(PropertyName = "refundMoney")]
        public decimal RefundMoney { get; set; }
    }

    /// <summary>
    /// Matches CardCheckAccountDestroyResponse key for key apart from the added cardNo.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardAccountDestroyResponse
    {
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        [JsonProperty(PropertyName = "globalAmount")]
        public decimal GlobalAmount { get; set; }

        [JsonProperty(PropertyName = "giftAmount")]
        public decimal GiftAmount { get; set; }

        [JsonProperty(PropertyName = "debitMoney")]
        public decimal DebitMoney { get; set; }

        [JsonProperty(PropertyName = "refundMoney")]
        public decimal RefundMoney { get; set; }
    }
}
