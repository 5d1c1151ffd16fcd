/*
 * Defines the JSON shapes for creating and editing an askgoods ticket: a request wraps a store id
 * and one ticket header, and the header carries its money fields and a list of detail lines. The
 * add and edit sides mirror each other, and the edit header adds only an id. Both response types
 * have no members, so any body returned for them deserializes to an empty instance. Every class
 * opts in to Newtonsoft.Json serialization, so only members marked with JsonProperty are read or
 * written, under the key given there rather than under the C# name.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    /// <summary>
    /// Because of MemberSerialization.OptIn, a property added here without a JsonProperty attribute
    /// is neither sent nor filled from a response; Serializable is a separate runtime-serialization
    /// marker and does not affect the JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class AskgoodsTicketAddRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "askgoodsTicketAdd")]
        public AskgoodsTicketAdd AskgoodsTicketAdd { get; set; }
    }

    /// <summary>
    /// Has no members, and Newtonsoft.Json by default ignores JSON keys it has no member for, so
    /// any reply becomes an instance carrying no data.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class AskgoodsTicketAddResponse
    {
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class AskgoodsTicketAdd
    {
        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// ProductMoney, DispatchMoney and TotalMoney are set independently; nothing in this class
        /// computes TotalMoney from the other two or checks that they agree.
        /// </summary>
        [JsonProperty(PropertyName = "productMoney")]
        public decimal ProductMoney { get; set; }

        [JsonProperty(PropertyName = "dispatchMoney")]
        public decimal DispatchMoney { get; set; }

        [JsonProperty(PropertyName = "totalMoney")]
        public decimal TotalMoney { get; set; }

        [JsonProperty(PropertyName = "setMan")]
        public string SetMan { get; set; }

        [JsonProperty(PropertyName = "deliveryMode")]
        public string DeliveryMode { get; set; }

        [JsonProperty(PropertyName = "deliveryModeDesc")]
        public string DeliveryModeDesc { get; set; }

        /// <summary>
        /// With default serializer settings a null Detail is written as "detail": null rather than
        /// left out, and an empty list is written as [].
        /// </summary>
        [JsonProperty(PropertyName = "detail")]
        public List<AskgoodsTicketAddDetail> Detail { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class AskgoodsTicketAddDetail
    {
        [JsonProperty(PropertyName = "productId")]
        public string ProductId { get; set; }

        [JsonProperty(PropertyName = "specId")]
        public string SpecId { get; set; }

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
    public class AskgoodsTicketEditRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "askgoodsTicketEdit")]
        public AskgoodsTicketEdit AskgoodsTicketEdit { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class AskgoodsTicketEditResponse
    {
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class AskgoodsTicketEdit
    {
        /// <summary>
        /// Id is the only member the edit header has beyond the add header; the remaining keys
        /// match AskgoodsTicketAdd one for one.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "productMoney")]
        public decimal ProductMoney { get; set; }

        [JsonProperty(PropertyName = "dispatchMoney")]
        public decimal DispatchMoney { get; set; }

        [JsonProperty(PropertyName = "totalMoney")]
        public decimal TotalMoney { get; set; }

        [JsonProperty(PropertyName = "setMan")]
        public string SetMan { get; set; }

        [JsonProperty(PropertyName = "deliveryMode")]
        public string DeliveryMode { get; set; }

        [JsonProperty(PropertyName = "deliveryModeDesc")]
        public string DeliveryModeDesc { get; set; }

        [JsonProperty(PropertyName = "detail")]
        public List<AskgoodsTicketEditDetail> Detail { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class AskgoodsTicketEditDetail
    {
        [JsonProperty(PropertyName = "productId")]
        public string ProductId { get; set; }

        [JsonProperty(PropertyName = "specId")]
        public string SpecId { get; set; }

        [JsonProperty(PropertyName = "amount")]
        public decimal Amount { get; set; }

        [JsonProperty(PropertyName = "price")]
        public decimal Price { get; set; }

        [JsonProperty(PropertyName = "money")]
        public decimal Money { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }
}
