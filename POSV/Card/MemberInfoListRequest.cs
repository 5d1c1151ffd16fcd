/*
 * Defines a paged member search request and the row shape returned for each matching member. The
 * request carries shop, terminal and worker identifiers, a property and keyword pair, and the page
 * position. Each response object is one member summary.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberInfoListRequest
    {
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

        /// <summary>
        /// Starts as "pos" on construction, so callers need not set it.
        /// </summary>
        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; } = "pos";

        /// <summary>
        /// Ints are always written, so an unset page number or size goes out as 0.
        /// </summary>
        [JsonProperty(PropertyName = "pageNum")]
        public int PageNum { get; set; }

        [JsonProperty(PropertyName = "pageSize")]
        public int PageSize { get; set; }

        [JsonProperty(PropertyName = "property")]
        public string Property { get; set; }

        [JsonProperty(PropertyName = "keyword")]
        public string Keyword { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberInfoListResponse
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        [JsonProperty(PropertyName = "cardFaceNo")]
        public string CardFaceNo { get; set; }

        /// <summary>
        /// A JSON null here makes Newtonsoft throw, because decimal is not nullable.
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        public decimal TotalAmount { get; set; }

        [JsonProperty(PropertyName = "totalPoint")]
        public decimal TotalPoint { get; set; }

        [JsonProperty(PropertyName = "birthday")]
        public string Birthday { get; set; }

        [JsonProperty(PropertyName = "shopName")]
        public string ShopName { get; set; }
    }
}
