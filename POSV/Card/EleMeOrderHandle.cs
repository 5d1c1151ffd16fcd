/*
 * Contracts for fetching Ele.me orders to handle. The request carries only the shop identifier,
 * and each response object holds one order as the platform returns it. Timestamps stay as raw
 * strings, money is held as decimal, and line-item groups arrive as EleMeGroups lists, so any
 * parsing or arithmetic is left to the caller.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using POSV.OtherWaiMai;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class EleMeOrderHandleRequest
    {
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; } //美团：门店 ID. 饿了么：商户 ID.
    }

    [JsonObject(MemberSerialization.OptIn)]
    [System.SerializableAttribute()]
    public class EleMeOrderHandleResponse
    {
        /// <summary>
        /// The JSON key is id, which is read into OrderId on the C# side.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string OrderId { get; set; }

        [JsonProperty(PropertyName = "address")]
        public string Address { get; set; }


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
        /// These are read as 0/1 integers under isBook and isOnlinePaid. EleMeOrderResponse reads
        /// the same ideas as booleans under book and onlinePaid, so the two types cannot be swapped
        /// for the same payload.
        /// </summary>
        [JsonProperty(PropertyName = "isBook")]
        public int IsBook { get; set; }


        [JsonProperty(PropertyName = "isOnlinePaid")]
        public int IsOnlinePaid { get; set; }


        /// <summary>
        /// Typed as object so that any JSON shape is accepted. Json.NET hands back a token such as
        /// a JArray, which callers must convert before reading phone numbers.
        /// </summary>
        [JsonProperty(PropertyName = "phoneList")]
        public Object PhoneList { get; set; }


        [JsonProperty(PropertyName = "shopId")]
        public string ShopId { get; set; }


        [JsonProperty(PropertyName = "shopName")]
        public string ShopName { get; set; }


        [JsonProperty(PropertyName = "daySn")]
        public int DaySn { get; set; }


        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }


        [JsonProperty(PropertyName = "refundStatus")]
        public string RefundStatus { get; set; }


        [JsonProperty(PropertyName = "userId")]
        public string UserId { get; set; }


        /// <summary>
        /// Keys missing from the reply leave these decimal amounts at 0, so a real zero cannot be
        /// told apart from an absent field.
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
        /// Stays null when the reply has no groups key; check for null before iterating.
        /// </summary>
        [JsonProperty(PropertyName = "groups")]
        public List<EleMeGroups> Groups { get; set; }
        
    }
}
