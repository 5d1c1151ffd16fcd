/*
 * Pairs a visitor number with the id returned for it after upload, exchanged only as JSON.
 */
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
   public  class UploadVisitorResult
    {
        [JsonProperty(PropertyName = "visitorNo")]
        public string VisitorNo { get; set; }
        [JsonProperty(PropertyName = "visitorId")]
        public string VisitorId { get; set; }
    }
}
