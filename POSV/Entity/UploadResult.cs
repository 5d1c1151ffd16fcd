/*
 * Records the reply to a ticket upload: a business number, a ticket id and the moment the object
 * was created.
 */
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public  class UploadResult
    {
        [JsonProperty(PropertyName = "busNo")]
        public string BusNo { get; set; }
        [JsonProperty(PropertyName = "ticketId")]
        public string TicketId { get; set; }
        /// <summary>
        /// The default is the local time of construction, cut to whole seconds by the s format
        /// string.
        /// </summary>
        [JsonProperty(PropertyName = "uploadDate")]
        public DateTime UploadDate { get; set; } = Convert.ToDateTime(DateTime.Now.ToString("s"));
    }
}
