/*
 * Defines the JSON shapes for two paged card queries, the balance-change history and the
 * consumption history. Each request names the shop, terminal, worker and card and can carry a time
 * range. The two request classes have identical keys and defaults, and each reply class describes
 * one history row. Only JsonProperty members take part, under the keys given.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardAmountChangeRequest
    {
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

        /// <summary>
        /// The initializer sets SourceSign to "pos" at construction, so a request sends "pos"
        /// unless a caller overwrites it, and deserializing JSON that lacks the key leaves it at
        /// "pos".
        /// </summary>
        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; } = "pos";

        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        [JsonProperty(PropertyName = "startTime")]
        public string StartTime { get; set; }

        [JsonProperty(PropertyName = "endTime")]
        public string EndTime { get; set; }

        /// <summary>
        /// PageNum and pageSize are ints sent as 0 when unset under default settings; the lowercase
        /// pageSize is only the C# name, and the JSON key is pageSize either way.
        /// </summary>
        [JsonProperty(PropertyName = "pageNum")]
        public int PageNum { get; set; }

        [JsonProperty(PropertyName = "pageSize")]
        public int pageSize { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardAmountChangeResponse
    {
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        /// <summary>
        /// Type is kept as a string, and TypeCn and TypeName are two further text values, each
        /// filled from its own key.
        /// </summary>
        [JsonProperty(PropertyName = "typeCn")]
        public string TypeCn { get; set; }

        [JsonProperty(PropertyName = "typeName")]
        public string TypeName { get; set; }

        /// <summary>
        /// PreTotalAmount, TotalAmount and AftTotalAmount are read separately from their keys;
        /// nothing here relates the three amounts to one another.
        /// </summary>
        [JsonProperty(PropertyName = "preTotalAmount")]
        public decimal PreTotalAmount { get; set; }

        [JsonProperty(PropertyName = "totalAmount")]
        public decimal TotalAmount { get; set; }

        [JsonProperty(PropertyName = "aftTotalAmount")]
        public decimal AftTotalAmount { get; set; }

        [JsonProperty(PropertyName = "operateTime")]
        public string OperateTime { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardConsumeHistoryRequest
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

        [JsonProperty(PropertyName = "startTime")]
        public string StartTime { get; set; }

        [JsonProperty(PropertyName = "endTime")]
        public string EndTime { get; set; }

        [JsonProperty(PropertyName = "pageNum")]
        public int PageNum { get; set; }

        [JsonProperty(PropertyName = "pageSize")]
        public int pageSize { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardConsumeHistoryResponse
    {
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }

        [JsonProperty(PropertyName = "subject")]
        public string Subject { get; set; }

        /// <summary>
        /// ActualAmount and GiftPoint are decimals, so a missing key leaves 0, while PayDate stays
        /// unparsed text.
        /// </summary>
        [JsonProperty(PropertyName = "actualAmount")]
        public decimal ActualAmount { get; set; }

        [JsonProperty(PropertyName = "giftPoint")]
        public decimal GiftPoint { get; set; }

        [JsonProperty(PropertyName = "payDate")]
        public string PayDate { get; set; }

        [JsonProperty(PropertyName = "shopName")]
        public string ShopName { get; set; }
    }
}
