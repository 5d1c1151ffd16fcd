/*
 * Body for confirming a Meituan order. Because the class opts in to JsonProperty members, only
 * storeId and orderId are serialized.
 */
using System;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class MeiTuanOrderConfirmRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; } //美团：门店 ID. 饿了么：商户 ID.

        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }

    }
}
