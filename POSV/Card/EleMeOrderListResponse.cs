/*
 * Describes one Ele.me order entry in an order list reply, with the same keys and member types as
 * EleMeOrderHandleResponse. The two classes share no base type, so a field added to one must be
 * added to the other by hand if their shapes are to stay aligned.
 */
using Newtonsoft.Json;
using POSV.OtherWaiMai;
using System;
using System.Collections.Generic;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class EleMeOrderListResponse
    {
        [JsonProperty(PropertyName = "id")]
        public string OrderId { get; set; }

        [JsonProperty(PropertyName = "address")]
        public string Address { get; set; }


        /// <summary>
        /// Timestamps are kept as the strings received; no time zone or format is applied.
        /// </summary>
        [JsonProperty(PropertyName = "createdAt")]
        public string CreatedAt { get; set; }


        [JsonProperty(PropertyName = "activeAt")]
        public string ActiveAt { get; set; }


        [JsonProperty(PropertyName = "deliverFee")]
        public decimal DeliverFee { get; set; }


        [JsonProperty(PropertyName = "deliverTime")]
        public string DeliverTime { get; set; }


        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }


        [JsonProperty(PropertyName = "invoice")]
        public string Invoice { get; set; }


        /// <summary>
        /// Read as 0/1 integers, unlike the bool book and onlinePaid keys used by
        /// EleMeOrderResponse.
        /// </summary>
        [JsonProperty(PropertyName = "isBook")]
        public int IsBook { get; set; }


        [JsonProperty(PropertyName = "isOnlinePaid")]
        public int IsOnlinePaid { get; set; }


        /// <summary>
        /// Left as object, so Json.NET fills it with a token; callers must cast or convert it
        /// before reading phone numbers.
        /// </summary>
        [JsonProperty(PropertyName = "phoneList")]
        public Object PhoneList { get; set; }


        [JsonProperty(PropertyName = "shopId")]
        public string ShopId { get; set; }


        [JsonProperty(PropertyName = "shopName")]
        public string ShopName { get; set; }


        /// <summary>
        /// Integer daily sequence number; an absent key leaves 0.
        /// </summary>
        [JsonProperty(PropertyName = "daySn")]
        public int DaySn { get; set; }


        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }


        [JsonProperty(PropertyName = "refundStatus")]
        public string RefundStatus { get; set; }


        [JsonProperty(PropertyName = "userId")]
        public string UserId { get; set; }


        /// <summary>
        /// Missing price keys leave 0 rather than null, because these members are non-nullable
        /// decimals.
        /// </summary>
        [JsonProperty(PropertyName = "totalPrice")]
        public decimal TotalPrice { get; set; }


        [JsonProperty(PropertyName = "originalPrice")]
        public decimal OriginalPrice { get; set; }


        [JsonProperty(PropertyName = "consignee")]
        public string Consignee { get; set; }


        [JsonProperty(PropertyName = "deliveryGeo")]
        public string DeliveryGeo { get; set; }


        [JsonProperty(PropertyName = "deliveryPoiAddress")]
        public string DeliveryPoiAddress { get; set; }


        /// <summary>
        /// A missing boolean key reads as false.
        /// </summary>
        [JsonProperty(PropertyName = "invoiced")]
        public bool Invoiced { get; set; }


        [JsonProperty(PropertyName = "income")]
        public decimal Income { get; set; }


        [JsonProperty(PropertyName = "serviceRate")]
        public decimal ServiceRate { get; set; }


        [JsonProperty(PropertyName = "serviceFee")]
        public decimal ServiceFee { get; set; }


        [JsonProperty(PropertyName = "hongbao")]
        public decimal Hongbao { get; set; }


        [JsonProperty(PropertyName = "packageFee")]
        public decimal PackageFee { get; set; }


        [JsonProperty(PropertyName = "activityTotal")]
        public decimal ActivityTotal { get; set; }


        [JsonProperty(PropertyName = "shopPart")]
        public decimal ShopPart { get; set; }


        [JsonProperty(PropertyName = "elemePart")]
        public decimal ElemePart { get; set; }


        [JsonProperty(PropertyName = "downgraded")]
        public bool Downgraded { get; set; }


        /// <summary>
        /// Stays null unless the reply carries a groups key.
        /// </summary>
        [JsonProperty(PropertyName = "groups")]
        public List<EleMeGroups> Groups { get; set; }
    }
}
