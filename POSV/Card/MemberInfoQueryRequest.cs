/*
 * Defines a single-member lookup request and the detailed member record it returns, including
 * every card the member holds and a separately sent current card. Unlike the list search, the
 * request has no paging fields. On deserialization CardList and CurrentCard become distinct
 * objects even when they describe the same card, so a change to one is not seen through the other.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberInfoQueryRequest
    {
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

        /// <summary>
        /// Starts as "pos"; a deserialized request keeps that value unless the JSON supplies
        /// sourceSign.
        /// </summary>
        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; } = "pos";

        [JsonProperty(PropertyName = "property")]
        public string Property { get; set; }

        [JsonProperty(PropertyName = "keyword")]
        public string Keyword { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberInfoQueryResponse
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

        [JsonProperty(PropertyName = "linkPhone")]
        public string LinkPhone { get; set; }

        /// <summary>
        /// An int with no mapping defined here; a missing key leaves 0.
        /// </summary>
        [JsonProperty(PropertyName = "sex")]
        public int Sex { get; set; }

        [JsonProperty(PropertyName = "birthday")]
        public string Birthday { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "memberTypeName")]
        public string MemberTypeName { get; set; }

        [JsonProperty(PropertyName = "memberLevelName")]
        public string MemberLevelName { get; set; }

        [JsonProperty(PropertyName = "sourceName")]
        public string SourceName { get; set; }

        /// <summary>
        /// The key string is matched exactly, so changing it here stops the value from binding.
        /// </summary>
        [JsonProperty(PropertyName = "dicountWay")]
        public int DicountWay { get; set; }

        [JsonProperty(PropertyName = "discount")]
        public decimal Discount { get; set; }

        /// <summary>
        /// Null, not empty, when the response omits cardList.
        /// </summary>
        [JsonProperty(PropertyName = "cardList")]
        public List<MemberCard> CardList { get; set; }

        [JsonProperty(PropertyName = "currentCard")]
        public MemberCard CurrentCard { get; set; }

        /// <summary>
        /// Newtonsoft binds an enum from a number or a member name; an unrecognized name throws
        /// during deserialization.
        /// </summary>
        [JsonProperty(PropertyName = "getWay")]
        public POSV.Bean.MemberCardNoType GetWay { get; set; }
    }

    /// <summary>
    /// One card entry, used both for items of CardList and for CurrentCard.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberCard
    {
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        [JsonProperty(PropertyName = "faceNo")]
        public string FaceNo { get; set; }

        [JsonProperty(PropertyName = "cardTypeId")]
        public string CardTypeId { get; set; }

        [JsonProperty(PropertyName = "cardTypeNo")]
        public string CardTypeNo { get; set; }

        [JsonProperty(PropertyName = "cardTypeName")]
        public string CardTypeName { get; set; }

        [JsonProperty(PropertyName = "cardLevelNo")]
        public string CardLevelNo { get; set; }

        /// <summary>
        /// Status arrives as an int and CardStatus as a string; they are bound independently and
        /// nothing here keeps them in step.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        [JsonProperty(PropertyName = "cardStatus")]
        public string CardStatus { get; set; }

        [JsonProperty(PropertyName = "totalAmount")]
        public decimal TotalAmount { get; set; }

        [JsonProperty(PropertyName = "availableAmount")]
        public decimal AvailableAmount { get; set; }

        [JsonProperty(PropertyName = "totalPoint")]
        public decimal TotalPoint { get; set; }

        /// <summary>
        /// Held as an int, not a bool, so tests on it are numeric comparisons.
        /// </summary>
        [JsonProperty(PropertyName = "isNoPwd")]
        public int IsNoPwd { get; set; }

        [JsonProperty(PropertyName = "npAmount")]
        public decimal NpAmount { get; set; }
    }
}
