/*
 * Holds the JSON request shapes for order-platform calls scoped to one store: fetching,
 * confirming, cancelling, handling and listing orders, and reading the shop's info. Each request
 * names its store with storeId. The per-order calls add orderId, and the cancel call also adds a
 * type code and a reason. The confirm and cancel replies are empty, so their bodies are discarded
 * on deserialization.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiDuOrderRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiDuOrderConfirmRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiDuOrderConfirmResponse
    {
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiDuOrderCancelRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// Type is an int, so a cancel request always carries one, 0 if unset; its accepted values
        /// are not constrained here.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public int Type { get; set; }

        [JsonProperty(PropertyName = "reason")]
        public string Reason { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiDuOrderCancelResponse
    {
    }

    /// <summary>
    /// Carries only storeId; no order id is sent with it.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiDuOrderHandleRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiDuOrderListRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "pageNumber")]
        public int PageNumber { get; set; }

        [JsonProperty(PropertyName = "pageSize")]
        public int PageSize { get; set; }

        /// <summary>
        /// OrderDate is a string with no format applied here, while Status is an int that is sent
        /// even when unset under default settings, so the list query cannot omit the status filter.
        /// </summary>
        [JsonProperty(PropertyName = "orderDate")]
        public string OrderDate { get; set; }

        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiDuShopInfoRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class BaiDuShopInfoResponse
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Start and End arrive as strings and are not parsed into times by this class.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        [JsonProperty(PropertyName = "start")]
        public string Start { get; set; }

        [JsonProperty(PropertyName = "end")]
        public string End { get; set; }
    }
}
