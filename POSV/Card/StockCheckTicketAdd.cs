/*
 * Defines the body for creating a stock count ticket, which is a header with a list of per-product
 * detail lines. It also defines a separate body for updating one detail line of an unchecked
 * ticket with counted figures. Detail lines identify storage, product and spec by both id and
 * display name. The update body links to its ticket by TicketId and TicketNo and carries system,
 * counted and difference values for both quantity and money.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class StockCheckTicketAdd
    {
        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "setMan")]
        public string SetMan { get; set; }

        /// <summary>
        /// A string, so the date format is whatever the caller puts in; nothing here formats or
        /// validates it.
        /// </summary>
        [JsonProperty(PropertyName = "setDate")]
        public string SetDate { get; set; }

        /// <summary>
        /// Under default settings a null list is written as JSON null and an empty list as [].
        /// </summary>
        [JsonProperty(PropertyName = "detailList")]
        public List<StockCheckTicketAddDetail> DetailList { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class StockCheckTicketAddDetail
    {
        /// <summary>
        /// Each line names its own storage, so one ticket can span several storages.
        /// </summary>
        [JsonProperty(PropertyName = "storageId")]
        public string StorageId { get; set; }

        [JsonProperty(PropertyName = "storageName")]
        public string StorageName { get; set; }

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

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class StockUncheckTicketDetailUpdate
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "ticketId")]
        public string TicketId { get; set; }

        [JsonProperty(PropertyName = "ticketNo")]
        public string TicketNo { get; set; }

        [JsonProperty(PropertyName = "sysPrice")]
        public decimal SysPrice { get; set; }

        [JsonProperty(PropertyName = "sysAmount")]
        public decimal SysAmount { get; set; }

        /// <summary>
        /// All six quantity and money figures are sent as assigned; the difference fields are not
        /// computed here from the system and counted fields.
        /// </summary>
        [JsonProperty(PropertyName = "checkAmount")]
        public decimal CheckAmount { get; set; }

        [JsonProperty(PropertyName = "differenceAmount")]
        public decimal DifferenceAmount { get; set; }

        [JsonProperty(PropertyName = "sysMoney")]
        public decimal SysMoney { get; set; }

        [JsonProperty(PropertyName = "checkMoney")]
        public decimal CheckMoney { get; set; }

        [JsonProperty(PropertyName = "differenceMoney")]
        public decimal DifferenceMoney { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }
}
