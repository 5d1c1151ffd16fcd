/*
 * Defines JSON bodies for receiving a dispatch ticket: a request with header fields and a Detail
 * list of per-product lines, an empty response type, and the line type itself. With
 * MemberSerialization.OptIn, Json.NET writes and reads only properties carrying JsonProperty,
 * under the given names. A new property without the attribute is therefore ignored in both
 * directions.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Stock
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class DispatchTicketReceiveRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "dispatchId")]
        public string DispatchId { get; set; }

        [JsonProperty(PropertyName = "dispatchNo")]
        public string DispatchNo { get; set; }

        [JsonProperty(PropertyName = "storageId")]
        public string StorageId { get; set; }

        [JsonProperty(PropertyName = "receiveUser")]
        public string ReceiveUser { get; set; }

        /// <summary>
        /// Sent as a plain string, so its date format is whatever the caller puts in.
        /// </summary>
        [JsonProperty(PropertyName = "receiveDate")]
        public string ReceiveDate { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "detail")]
        public List<DispatchTicketReceive> Detail { get; set; }
    }

    /// <summary>
    /// Declares no properties, so deserializing any body into it yields an object with nothing set.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class DispatchTicketReceiveResponse
    {
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class DispatchTicketReceive
    {
        [JsonProperty(PropertyName = "productId")]
        public string ProductId { get; set; }

        [JsonProperty(PropertyName = "specId")]
        public string SpecId { get; set; }

        [JsonProperty(PropertyName = "productNo")]
        public string ProductNo { get; set; }

        [JsonProperty(PropertyName = "productName")]
        public string ProductName { get; set; }

        [JsonProperty(PropertyName = "specName")]
        public string SpecName { get; set; }

        [JsonProperty(PropertyName = "productDescription")]
        public string ProductDescription { get; set; }

        [JsonProperty(PropertyName = "dispatchUnitId")]
        public string DispatchUnitId { get; set; }

        [JsonProperty(PropertyName = "dispatchUnitName")]
        public string DispatchUnitName { get; set; }

        /// <summary>
        /// Prices and quantities are decimal, so values such as 0.1 keep their exact digits when
        /// read from JSON instead of passing through binary floating point.
        /// </summary>
        [JsonProperty(PropertyName = "dispatchPrice")]
        public decimal DispatchPrice { get; set; }

        [JsonProperty(PropertyName = "askgoodsAmount")]
        public decimal AskgoodsAmount { get; set; }

        [JsonProperty(PropertyName = "dispatchAmount")]
        public decimal DispatchAmount { get; set; }

        [JsonProperty(PropertyName = "receiveAmount")]
        public decimal ReceiveAmount { get; set; }

        [JsonProperty(PropertyName = "subtotalPrice")]
        public decimal SubtotalPrice { get; set; }

        [JsonProperty(PropertyName = "differenceAmount")]
        public decimal DifferenceAmount { get; set; }

        [JsonProperty(PropertyName = "differencePrice")]
        public decimal DifferencePrice { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }
}
