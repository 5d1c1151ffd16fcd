/*
 * Defines a paged stock query for a store and storage location, the per-product stock row it
 * returns, and two small responses for summed stock and dispatch price. Both small responses carry
 * SpecId, so their rows can be matched to each other by that value.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class ProductStockRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "storageId")]
        public string StorageId { get; set; }

        /// <summary>
        /// Always written, so an unset value goes out as 0.
        /// </summary>
        [JsonProperty(PropertyName = "goodsType")]
        public int GoodsType { get; set; }

        [JsonProperty(PropertyName = "keyword")]
        public string Keyword { get; set; }

        /// <summary>
        /// Uses the keys pageNumber and pageSize, unlike pageNum in the member list request, so
        /// paging values are not interchangeable by key.
        /// </summary>
        [JsonProperty(PropertyName = "pageNumber")]
        public int PageNumber { get; set; }

        [JsonProperty(PropertyName = "pageSize")]
        public int PageSize { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class ProductStockResponse
    {
        [JsonProperty(PropertyName = "productNo")]
        public string ProductNo { get; set; }

        [JsonProperty(PropertyName = "productName")]
        public string ProductName { get; set; }

        [JsonProperty(PropertyName = "specName")]
        public string SpecName { get; set; }

        [JsonProperty(PropertyName = "productDescription")]
        public string ProductDescription { get; set; }

        [JsonProperty(PropertyName = "typeName")]
        public string TypeName { get; set; }

        /// <summary>
        /// Pack and sales units each come as a pair of id and display name.
        /// </summary>
        [JsonProperty(PropertyName = "packUnitId")]
        public string PackUnitId { get; set; }

        [JsonProperty(PropertyName = "packUnitName")]
        public string PackUnitName { get; set; }

        [JsonProperty(PropertyName = "salesUnitId")]
        public string SalesUnitId { get; set; }

        [JsonProperty(PropertyName = "salesUnitName")]
        public string SalesUnitName { get; set; }

        [JsonProperty(PropertyName = "stockAmount")]
        public decimal StockAmount { get; set; }

        /// <summary>
        /// Bound as a decimal; its relation to the two units is not derived here.
        /// </summary>
        [JsonProperty(PropertyName = "psScale")]
        public decimal PsScale { get; set; }

        /// <summary>
        /// SalesAmount is a string while StockAmount is a decimal, so arithmetic on it needs a
        /// parse first, and non-numeric text survives deserialization unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "salesAmount")]
        public string SalesAmount { get; set; }

        [JsonProperty(PropertyName = "stockDescription")]
        public string StockDescription { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class ProductStockSumResponse
    {
        [JsonProperty(PropertyName = "specId")]
        public string SpecId { get; set; }

        [JsonProperty(PropertyName = "stockAmount")]
        public decimal StockAmount { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class ProductDispatchpriceResponse
    {
        [JsonProperty(PropertyName = "specId")]
        public string SpecId { get; set; }

        [JsonProperty(PropertyName = "dispatchPrice")]
        public decimal DispatchPrice { get; set; }
    }
}
