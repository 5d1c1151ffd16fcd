/*
 * Defines request bodies for an order identified by storeId and ticketId: looking it up,
 * confirming it, cancelling it, and agreeing to or refusing its refund. Further bodies read and
 * set a shop's open state. Each operation has its own response class, and the empty ones bind no
 * fields. The cancel and refund-refusal requests add a free-text reason, and only the lookup also
 * names a member.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinOrderRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "ticketId")]
        public string TicketId { get; set; }

        /// <summary>
        /// Only the lookup request carries memberId; the other order requests send just store and
        /// ticket.
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinOrderConfirmRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "ticketId")]
        public string TicketId { get; set; }
    }

    /// <summary>
    /// Empty under OptIn, so the response body contributes nothing beyond parsing.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinOrderConfirmResponse
    {
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinOrderCancelRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "ticketId")]
        public string TicketId { get; set; }

        /// <summary>
        /// Sent as free text; a null reason is written as JSON null.
        /// </summary>
        [JsonProperty(PropertyName = "cancelReason")]
        public string CancelReason { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinOrderCancelResponse
    {
    }

    /// <summary>
    /// Agreeing takes no reason, unlike the refuse request below.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinOrderRefundAgreeRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "ticketId")]
        public string TicketId { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinOrderRefundAgreeResponse
    {
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinOrderRefundRefuseRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "ticketId")]
        public string TicketId { get; set; }

        [JsonProperty(PropertyName = "refuseReason")]
        public string RefuseReason { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinOrderRefundRefuseResponse
    {
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinShopInfoRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }
    }

    /// <summary>
    /// Returns the shop's id and name alongside its open state.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinShopInfoResponse
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// IsOpen is an int and OpenTime a string; neither is parsed further here.
        /// </summary>
        [JsonProperty(PropertyName = "isOpen")]
        public int IsOpen { get; set; }

        [JsonProperty(PropertyName = "openTime")]
        public string OpenTime { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinShopOpenRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// An int written as is; the meaning of each value is not defined in this file.
        /// </summary>
        [JsonProperty(PropertyName = "openStatus")]
        public int OpenStatus { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinShopOpenResponse
    {
    }
}
