using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    /// <summary>
    /// A validated registration (poll) code: the tenant and code it was checked with, the store it
    /// registers to with the POS keys, and the member-card keys.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PollCode
    {
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }
        [JsonProperty(PropertyName = "authCode")]
        public string AuthCode { get; set; }
        [JsonProperty(PropertyName = "response")]
        public PollCodeKeys Response { get; set; }
        [JsonProperty(PropertyName = "cardAuth")]
        public PollCodeKeys CardAuth { get; set; }
    }

    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PollCodeKeys
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }
        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo { get; set; }
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName { get; set; }
        [JsonProperty(PropertyName = "appKey")]
        public string AppKey { get; set; }
        [JsonProperty(PropertyName = "appSecret")]
        public string AppSecret { get; set; }
    }
}
