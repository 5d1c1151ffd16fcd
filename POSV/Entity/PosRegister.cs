/*
 * Holds the store and terminal identity exchanged as JSON; it has no table mapping, and each of
 * its fields is kept as a string rather than parsed.
 */
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public  class PosRegister
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }
        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo { get; set; }
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName { get; set; }
        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }
        [JsonProperty(PropertyName = "posId")]
        public string PosId { get; set; }
    }
}
