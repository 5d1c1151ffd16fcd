/*
 * Carries the JSON request and response for takeaway order statistics. With OptIn, only members
 * marked JsonProperty are serialized, under the camel-case names given. The request sends a store
 * id and a start and end time as plain strings. The response returns order counts as integers
 * (total, success, failed, other) and money fields as decimals.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.OtherWaiMai
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WaimaiOrderStatisticsRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "startTime")]
        public string StartTime { get; set; }

        [JsonProperty(PropertyName = "endTime")]
        public string EndTime { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WaimaiOrderStatisticsResponse
    {
        [JsonProperty(PropertyName = "sign")]
        public string Sign { get; set; }

        [JsonProperty(PropertyName = "signName")]
        public string SignName { get; set; }

        [JsonProperty(PropertyName = "total")]
        public int Total { get; set; }

        [JsonProperty(PropertyName = "success")]
        public int Success { get; set; }

        [JsonProperty(PropertyName = "failed")]
        public int Failed { get; set; }

        [JsonProperty(PropertyName = "other")]
        public int Other { get; set; }

        /// <summary>
        /// Money values are read as decimals exactly as sent, with no division by 100 as done for
        /// card recharge amounts.
        /// </summary>
        [JsonProperty(PropertyName = "originalAmount")]
        public decimal OriginalAmount { get; set; }

        [JsonProperty(PropertyName = "shippingFee")]
        public decimal ShippingFee { get; set; }

        [JsonProperty(PropertyName = "totalAmount")]
        public decimal TotalAmount { get; set; }

        [JsonProperty(PropertyName = "receiveAmount")]
        public decimal ReceiveAmount { get; set; }
    }
}
