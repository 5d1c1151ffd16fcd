/*
 * Request bodies that identify one order by store and order identifier, with matching Ele.me and
 * Meituan shapes. Both serialize only storeId and orderId, and an unset value goes out as JSON
 * null.
 */
using System;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class EleMeOrderRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; } //美团：门店 ID. 饿了么：商户 ID.

        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class MeiTuanOrderRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; } //美团：门店 ID. 饿了么：商户 ID.

        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }
    }
}
