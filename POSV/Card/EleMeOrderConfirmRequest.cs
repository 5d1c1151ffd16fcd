/*
 * Holds the request and response shapes for EleMe store and order calls: confirming an order,
 * agreeing to or refusing a refund, listing orders by page and date, saving and unbinding a store,
 * and fetching an authorize URL. Order calls address an order by store id and order id only,
 * without the shop, POS and worker fields the card requests carry. Most responses declare no
 * members, so their reply bodies are not deserialised into anything.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class EleMeOrderConfirmRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class EleMeOrderConfirmResponse
    {
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class EleMeOrderRefundAgreeRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class EleMeOrderRefundAgreeResponse
    {
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class EleMeOrderRefundDisagreeRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// Only the refusal carries a reason, while the agree request has just the two ids.
        /// </summary>
        [JsonProperty(PropertyName = "reason")]
        public string Reason { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class EleMeOrderRefundDisagreeResponse
    {
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class EleMeOrderListRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// Page number, page size and type are ints that default to 0, so unset values are sent as
        /// 0.
        /// </summary>
        [JsonProperty(PropertyName = "pageNumber")]
        public int PageNumber { get; set; }

        [JsonProperty(PropertyName = "pageSize")]
        public int PageSize { get; set; }

        /// <summary>
        /// OrderDate is a string and is passed without any format check here.
        /// </summary>
        [JsonProperty(PropertyName = "orderDate")]
        public string OrderDate { get; set; }

        [JsonProperty(PropertyName = "type")]
        public int Type { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class EleMeStoreSaveRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class EleMeStoreSaveResponse
    {
        /// <summary>
        /// Stays null if the save reply has no "no" key.
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class EleMeStoreUnbindRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class EleMeStoreUnbindResponse
    {
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class EleMeAuthorizeUrlRequest
    {
        /// <summary>
        /// AppSign and No are plain strings. EleMeStoreSaveResponse also has a "no" key, though
        /// nothing here links the two.
        /// </summary>
        [JsonProperty(PropertyName = "appSign")]
        public string AppSign { get; set; }

        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class EleMeAuthorizeUrlResponse
    {
        /// <summary>
        /// Null when the reply lacks "url".
        /// </summary>
        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }
    }
}
