/*
 * Holds the revenue id returned after an upload and a creation time cut to whole seconds.
 */
using Newtonsoft.Json;
using System;

namespace POSV.Entity
{
    public class UploadStoreCostRevenueResult
    {
        [JsonProperty(PropertyName = "revenueId")]
        public string RevenueId { get; set; }
        [JsonProperty(PropertyName = "uploadDate")]
        public DateTime UploadDate { get; set; } = Convert.ToDateTime(DateTime.Now.ToString("s"));
    }
}
