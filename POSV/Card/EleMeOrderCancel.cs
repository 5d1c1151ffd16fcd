/*
 * Json.NET data contracts for cancelling a delivery order, with one request and one response type
 * per platform. Every class opts in, so only properties that carry a JsonProperty name are read or
 * written. The response classes declare none, so any reply body deserializes to an empty object.
 */
using System;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class EleMeOrderCancelRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; } //美团：门店 ID. 饿了么：商户 ID.

        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// Numeric cancel type, sent as a JSON integer; if it is never set, 0 goes out.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public int Type { get; set; }

        [JsonProperty(PropertyName = "remark")]
        public string Remark { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class EleMeOrderCancelResponse
    {
    }

    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class MeiTuanOrderCancelRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; } //美团：门店 ID. 饿了么：商户 ID.

        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }

        [JsonProperty(PropertyName = "reasonCode")]
        public string ReasonCode { get; set; }

        [JsonProperty(PropertyName = "reason")]
        public string Reason { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class MeiTuanOrderCancelResponse
    {
    }

    
}
