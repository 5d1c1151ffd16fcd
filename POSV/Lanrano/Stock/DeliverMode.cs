/*
 * Defines JSON shapes for stock orders: a delivery mode as an id and a name, and the amounts
 * returned after paying an order. With OptIn, only members marked JsonProperty are read or
 * written.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Lanrano.Stock
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class DeliverMode
    {
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class PayMoneyTicketResponse
    {
        [JsonProperty(PropertyName = "payMoney")]
        public decimal PayMoney { get; set; }

        [JsonProperty(PropertyName = "storeBalance")]
        public decimal StoreBalance { get; set; }

        [JsonProperty(PropertyName = "storeRebate")]
        public decimal StoreRebate { get; set; }
    }
}
