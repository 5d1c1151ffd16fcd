/*
 * Defines JSON shapes for store storage-in tickets. A list row shows type and status both as
 * numbers and as display text, and a detail line covers one product. A combined ticket carries its
 * lines in DetailList so one object holds a whole ticket, and a sign-and-description pair covers
 * ticket types. Opt-in serialization maps only the attributed properties, under the given names.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Stock
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class StoreStorageInTicket
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        /// <summary>
        /// Numeric type next to TypeName text; the two are stored independently and nothing here
        /// checks that they agree.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public int Type { get; set; }

        [JsonProperty(PropertyName = "typeName")]
        public string TypeName { get; set; }

        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        [JsonProperty(PropertyName = "statusStr")]
        public string StatusStr { get; set; }

        [JsonProperty(PropertyName = "storageId")]
        public string StorageId { get; set; }

        [JsonProperty(PropertyName = "storageName")]
        public string StorageName { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "setMan")]
        public string SetMan { get; set; }

        /// <summary>
        /// Dates travel as strings in whatever format the sender used.
        /// </summary>
        [JsonProperty(PropertyName = "setDate")]
        public string SetDate { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class StoreStorageInDetail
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

        [JsonProperty(PropertyName = "stockUnitId")]
        public string StockUnitId { get; set; }

        [JsonProperty(PropertyName = "stockUnitName")]
        public string StockUnitName { get; set; }

        [JsonProperty(PropertyName = "amount")]
        public decimal Amount { get; set; }

        [JsonProperty(PropertyName = "price")]
        public decimal Price { get; set; }

        /// <summary>
        /// Its own field; this type does not derive it from Amount and Price, so a sender sets it
        /// alongside them.
        /// </summary>
        [JsonProperty(PropertyName = "money")]
        public decimal Money { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }

    /// <summary>
    /// Repeats the header fields of StoreStorageInTicket without TypeName, Status and StatusStr,
    /// and adds the ticket's lines.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class StoreStorageInTicketAndDetail
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "type")]
        public int Type { get; set; }

        [JsonProperty(PropertyName = "storageId")]
        public string StorageId { get; set; }

        [JsonProperty(PropertyName = "storageName")]
        public string StorageName { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "setMan")]
        public string SetMan { get; set; }

        [JsonProperty(PropertyName = "setDate")]
        public string SetDate { get; set; }

        /// <summary>
        /// Holds the ticket's lines; nothing here requires the list to be non-empty.
        /// </summary>
        [JsonProperty(PropertyName = "detailList")]
        public List<StoreStorageInDetail> DetailList { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class StoreStorageTicketType
    {
        [JsonProperty(PropertyName = "sign")]
        public int Sign { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }
}
