/*
 * Holds the JSON shapes for reading and changing askgoods tickets: a paged, filtered ticket query
 * and its per-ticket rows, a status-change request, a paged query of one ticket's product lines,
 * and the matching paged queries for templates and their lines. Requests carry storeId plus paging
 * keys, and each response class describes a single row with no paging data of its own. As
 * elsewhere in this namespace the classes opt in to Newtonsoft.Json, so only attributed members
 * travel.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class AskgoodsTicketRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        /// <summary>
        /// PageNumber and PageSize are plain ints, so with default serializer settings an unset
        /// request sends 0 for both; no range is enforced here.
        /// </summary>
        [JsonProperty(PropertyName = "pageNumber")]
        public int PageNumber { get; set; }

        [JsonProperty(PropertyName = "pageSize")]
        public int PageSize { get; set; }

        /// <summary>
        /// Status and PayStatus are non-nullable ints, so under default serializer settings a query
        /// sends a value for each, 0 when the caller sets nothing; the class has no way to leave
        /// either filter out.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        [JsonProperty(PropertyName = "payStatus")]
        public int PayStatus { get; set; }

        /// <summary>
        /// StartTime and EndTime are free text; no format is parsed or checked on this side.
        /// </summary>
        [JsonProperty(PropertyName = "startTime")]
        public string StartTime { get; set; }

        [JsonProperty(PropertyName = "endTime")]
        public string EndTime { get; set; }
    }

    /// <summary>
    /// Describes one ticket row as returned by the query. Unlike the add and edit headers, its
    /// money fields are strings, so any arithmetic on them needs a parse first, and a missing key
    /// leaves the value null rather than zero.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class AskgoodsTicketResponse
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        /// <summary>
        /// Status and PayStatus come back both as ints and as display text in StatusName and
        /// PayStatusName; each is filled from its own key, so nothing here keeps the pairs in step.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        [JsonProperty(PropertyName = "payStatus")]
        public int PayStatus { get; set; }

        [JsonProperty(PropertyName = "statusName")]
        public string StatusName { get; set; }

        [JsonProperty(PropertyName = "payStatusName")]
        public string PayStatusName { get; set; }

        [JsonProperty(PropertyName = "setMan")]
        public string SetMan { get; set; }

        [JsonProperty(PropertyName = "setDate")]
        public string SetDate { get; set; }

        [JsonProperty(PropertyName = "checkMan")]
        public string CheckMan { get; set; }

        [JsonProperty(PropertyName = "checkDate")]
        public string CheckDate { get; set; }

        [JsonProperty(PropertyName = "productMoney")]
        public string ProductMoney { get; set; }

        [JsonProperty(PropertyName = "dispatchMoney")]
        public string DispatchMoney { get; set; }

        [JsonProperty(PropertyName = "totalMoney")]
        public string TotalMoney { get; set; }

        [JsonProperty(PropertyName = "deliveryMode")]
        public string DeliveryMode { get; set; }

        [JsonProperty(PropertyName = "deliveryModeDesc")]
        public string DeliveryModeDesc { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class AskgoodsStatusRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "ticketId")]
        public string TicketId { get; set; }

        /// <summary>
        /// Type is sent as a plain int whose values this class does not restrict; Operator and
        /// Reason go with it as free text.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public int Type { get; set; }

        [JsonProperty(PropertyName = "operator")]
        public string Operator { get; set; }

        [JsonProperty(PropertyName = "reason")]
        public string Reason { get; set; }
    }

    /// <summary>
    /// Empty, like the other reply types without data, so whatever the server returns for a status
    /// change is dropped on deserialization.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class AskgoodsStatusResponse
    {
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class AskgoodsDetailRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "ticketId")]
        public string TicketId { get; set; }

        [JsonProperty(PropertyName = "pageNumber")]
        public int PageNumber { get; set; }

        [JsonProperty(PropertyName = "pageSize")]
        public int PageSize { get; set; }
    }

    /// <summary>
    /// Describes one product line of a ticket, keyed by productId and specId; its pack-unit and
    /// dispatch-unit fields sit beside amount, price and money, and all are filled as received with
    /// no conversion between units.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class AskgoodsDetailResponse
    {
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }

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

        [JsonProperty(PropertyName = "packUnitId")]
        public string PackUnitId { get; set; }

        [JsonProperty(PropertyName = "packUnitName")]
        public string PackUnitName { get; set; }

        /// <summary>
        /// PackUnitAmount is a decimal, so a missing key leaves it at 0 rather than null.
        /// </summary>
        [JsonProperty(PropertyName = "packUnitAmount")]
        public decimal PackUnitAmount { get; set; }

        [JsonProperty(PropertyName = "dispatchUnitId")]
        public string DispatchUnitId { get; set; }

        [JsonProperty(PropertyName = "dispatchUnitName")]
        public string DispatchUnitName { get; set; }

        [JsonProperty(PropertyName = "amount")]
        public decimal Amount { get; set; }

        [JsonProperty(PropertyName = "price")]
        public decimal Price { get; set; }

        [JsonProperty(PropertyName = "money")]
        public decimal Money { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class AskgoodsTemplateRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "pageNumber")]
        public int PageNumber { get; set; }

        [JsonProperty(PropertyName = "pageSize")]
        public int PageSize { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class AskgoodsTemplateResponse
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }

    /// <summary>
    /// Uses the key ticketId for the template it pages through, the same key the ticket detail
    /// request uses.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class AskgoodsTemplateDetailRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "ticketId")]
        public string TicketId { get; set; }

        [JsonProperty(PropertyName = "pageNumber")]
        public int PageNumber { get; set; }

        [JsonProperty(PropertyName = "pageSize")]
        public int PageSize { get; set; }
    }

    /// <summary>
    /// A template line has product, spec and dispatch-unit fields but no amount, price or money
    /// keys, so those values are ignored if a reply contains them.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class AskgoodsTemplateDetailResponse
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

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }
}
