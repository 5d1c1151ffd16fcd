/*
 * Maps one row of pos_store_product_coupon, which ties a store's coupon ticket to a product and
 * spec with a coupon price and a validity window. The window is kept as separate date, time and
 * weekday strings, so any parsing or comparison belongs to the code that reads them. The key "id"
 * is not auto-incremented and must be set before an insert.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace POSV.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_store_product_coupon")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class StoreProductCoupon : BaseEntity
    {
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }

        [JsonProperty(PropertyName = "ticketId")]
        [Column("ticketId")]
        public string TicketId { get; set; }

        [JsonProperty(PropertyName = "ticketNo")]
        [Column("ticketNo")]
        public string TicketNo { get; set; }

        [JsonProperty(PropertyName = "description")]
        [Column("description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "productId")]
        [Column("productId")]
        public string ProductId { get; set; }

        [JsonProperty(PropertyName = "specId")]
        [Column("specId")]
        public string SpecId { get; set; }

        /// <summary>
        /// A decimal keeps the coupon price exact, with no binary rounding.
        /// </summary>
        [JsonProperty(PropertyName = "couponPrice")]
        [Column("couponPrice")]
        public decimal CouponPrice { get; set; }

        /// <summary>
        /// The start and end dates and times are separate strings. Nothing here combines them or
        /// checks that the start comes before the end.
        /// </summary>
        [JsonProperty(PropertyName = "startDate")]
        [Column("startDate")]
        public string StartDate { get; set; }

        [JsonProperty(PropertyName = "startTime")]
        [Column("startTime")]
        public string StartTime { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        [Column("endDate")]
        public string EndDate { get; set; }

        [JsonProperty(PropertyName = "endTime")]
        [Column("endTime")]
        public string EndTime { get; set; }

        /// <summary>
        /// The weekday filter is an unparsed string, so its format is set by whoever writes it.
        /// </summary>
        [JsonProperty(PropertyName = "weekDays")]
        [Column("weekDays")]
        public string WeekDays { get; set; }
    }
}
