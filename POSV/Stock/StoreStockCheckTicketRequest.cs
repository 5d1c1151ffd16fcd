/*
 * Defines JSON shapes for querying store stock-check tickets: a filtered, paged request, a
 * per-ticket summary row and a per-product detail row. All three use opt-in serialization, so only
 * attributed properties travel, under the given names.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Stock
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class StoreStockCheckTicketRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        /// <summary>
        /// Being a non-nullable int, an unset status holds 0 rather than null.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        /// <summary>
        /// Page fields are plain ints with no default set here, so an unset request holds 0 for
        /// both.
        /// </summary>
        [JsonProperty(PropertyName = "pageNumber")]
        public int PageNumber { get; set; }

        [JsonProperty(PropertyName = "pageSize")]
        public int PageSize { get; set; }

        /// <summary>
        /// Time bounds are strings, so the caller fixes their format, not this type.
        /// </summary>
        [JsonProperty(PropertyName = "startTime")]
        public string StartTime { get; set; }

        [JsonProperty(PropertyName = "endTime")]
        public string EndTime { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class StoreStockCheckTicketResponse
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        /// <summary>
        /// Display text next to the numeric Status; nothing here keeps the two in step.
        /// </summary>
        [JsonProperty(PropertyName = "statusName")]
        public string StatusName { get; set; }

        [JsonProperty(PropertyName = "setMan")]
        public string SetMan { get; set; }

        [JsonProperty(PropertyName = "setDate")]
        public string SetDate { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "checkMan")]
        public string CheckMan { get; set; }

        [JsonProperty(PropertyName = "checkDate")]
        public string CheckDate { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class StoreStockCheckTicketDetailResponse
    {
        [JsonProperty(PropertyName = "storageName")]
        public string StorageName { get; set; }

        [JsonProperty(PropertyName = "productNo")]
        public string ProductNo { get; set; }

        [JsonProperty(PropertyName = "productName")]
        public string ProductName { get; set; }

        [JsonProperty(PropertyName = "specName")]
        public string SpecName { get; set; }

        [JsonProperty(PropertyName = "productDescription")]
        public string ProductDescription { get; set; }

        [JsonProperty(PropertyName = "stockUnitName")]
        public string StockUnitName { get; set; }

        [JsonProperty(PropertyName = "sysAmount")]
        public decimal SysAmount { get; set; }

        [JsonProperty(PropertyName = "checkAmount")]
        public decimal CheckAmount { get; set; }

        /// <summary>
        /// Carried as its own field; this type does not compute it from SysAmount and CheckAmount.
        /// </summary>
        [JsonProperty(PropertyName = "differenceAmount")]
        public decimal DifferenceAmount { get; set; }
    }
}
