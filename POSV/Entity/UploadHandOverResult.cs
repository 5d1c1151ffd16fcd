/*
 * Holds the reply to a handover upload; without OptIn Newtonsoft serializes every public property,
 * and here each one carries its JsonProperty name.
 */
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    public class UploadHandOverResult
    {
        [JsonProperty(PropertyName = "busNo")]
        public string BusNo { get; set; }
        [JsonProperty(PropertyName = "handoverId")]
        public string HandoverId { get; set; }
        /// <summary>
        /// Going through the s format drops fractions of a second, so 10:15:30.789 becomes 10:15:30
        /// local time.
        /// </summary>
        [JsonProperty(PropertyName = "uploadDate")]
        public DateTime UploadDate { get; set; } = Convert.ToDateTime(DateTime.Now.ToString("s"));
    }
}
