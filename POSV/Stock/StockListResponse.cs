/*
 * Generic response envelope carrying a status code, message, error code and error message
 * alongside a List of T; each caller chooses T, and only the attributed properties are mapped.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Stock
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class StockListResponse<T>
    {
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }

        [JsonProperty(PropertyName = "errCode")]
        public string ErrCode { get; set; }

        [JsonProperty(PropertyName = "errMessage")]
        public string ErrMessage { get; set; }

        [JsonProperty(PropertyName = "list")]
        public List<T> List { get; set; }
    }
}
