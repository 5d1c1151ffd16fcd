/*
 * Defines JSON bodies for agreeing to or refusing a refund, saving a store, and requesting store
 * map URLs, with each request paired with a response class. Under MemberSerialization.OptIn only
 * members marked JsonProperty are read or written, so a new property needs that attribute and an
 * exact key to travel. The empty response classes bind no fields, so a body parsed into them is
 * discarded and only whether it parses matters.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    /// <summary>
    /// Sends storeId, orderId and reason; a property left null is still written as a JSON null
    /// under Newtonsoft's default null handling.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MeiTuanOrderRefundAgreeRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }

        [JsonProperty(PropertyName = "reason")]
        public string Reason { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MeiTuanOrderRefundAgreeResponse
    {
    }

    /// <summary>
    /// Has the same three keys as the agree request, so only the type tells the two operations
    /// apart.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MeiTuanOrderRefundDisagreeRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }

        [JsonProperty(PropertyName = "reason")]
        public string Reason { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MeiTuanOrderRefundDisagreeResponse
    {
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MeiTuanStoreSaveRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MeiTuanStoreSaveResponse
    {
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MeiTuanStoreMapUrlRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "businessId")]
        public string BusinessId { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MeiTuanStoreMapUrlResponse
    {
        /// <summary>
        /// Stays null when the response has no url key.
        /// </summary>
        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MeiTuanStoreMapRelaseUrlRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "businessId")]
        public string BusinessId { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MeiTuanStoreMapRelaseUrlResponse
    {
        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }
    }
}
