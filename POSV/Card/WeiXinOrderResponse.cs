/*
 * Defines the order shapes returned for list and detail queries. The detail type derives from the
 * list type, so a detail object has every list field plus the table, payment, head count and
 * payment lines. Newtonsoft includes inherited JsonProperty members under OptIn, so both levels
 * bind from one JSON object. Each order holds item rows, and each item can hold option rows and
 * promotion rows.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    /// <summary>
    /// As a subclass, an instance can be passed wherever the list type is expected, and serializing
    /// it writes the base keys too.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinOrderResponse : WeiXinOrderListResponse
    {
        [JsonProperty(PropertyName = "tableName")]
        public string TableName { get; set; }

        [JsonProperty(PropertyName = "payDate")]
        public string PayDate { get; set; }

        /// <summary>
        /// Paid and Receivable are bound independently; nothing here checks one against the other
        /// or against Amount.
        /// </summary>
        [JsonProperty(PropertyName = "paid")]
        public decimal Paid { get; set; }

        [JsonProperty(PropertyName = "receivable")]
        public decimal Receivable { get; set; }

        /// <summary>
        /// PayType and PayMode are ints on the order, while WeiXinOrderPays.PayMode is a string, so
        /// comparing the two needs a conversion.
        /// </summary>
        [JsonProperty(PropertyName = "payType")]
        public int PayType { get; set; }

        [JsonProperty(PropertyName = "payMode")]
        public int PayMode { get; set; }

        [JsonProperty(PropertyName = "people")]
        public int People { get; set; }

        /// <summary>
        /// Null when the pays key is absent.
        /// </summary>
        [JsonProperty(PropertyName = "pays")]
        public List<WeiXinOrderPays> Pays { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinOrderListResponse
    {
        [JsonProperty(PropertyName = "ticketId")]
        public string TicketId { get; set; }

        /// <summary>
        /// RefundStatus, BusMode and Status are raw ints with no mapping defined here.
        /// </summary>
        [JsonProperty(PropertyName = "refundStatus")]
        public int RefundStatus { get; set; }

        [JsonProperty(PropertyName = "ticketNo")]
        public string TicketNo { get; set; }

        [JsonProperty(PropertyName = "takeNo")]
        public string TakeNo { get; set; }

        [JsonProperty(PropertyName = "tableNo")]
        public string TableNo { get; set; }

        /// <summary>
        /// Kept as a string, so sorting or date arithmetic needs parsing first.
        /// </summary>
        [JsonProperty(PropertyName = "saleDate")]
        public string SaleDate { get; set; }

        /// <summary>
        /// Order-level money totals; a JSON null for any of these decimals makes deserialization
        /// throw.
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public decimal Amount { get; set; }

        [JsonProperty(PropertyName = "discountTotal")]
        public decimal DiscountTotal { get; set; }

        [JsonProperty(PropertyName = "distributionFee")]
        public decimal DistributionFee { get; set; }

        [JsonProperty(PropertyName = "boxFee")]
        public decimal BoxFee { get; set; }

        [JsonProperty(PropertyName = "busMode")]
        public int BusMode { get; set; }

        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        [JsonProperty(PropertyName = "phone")]
        public string Phone { get; set; }

        [JsonProperty(PropertyName = "receiveName")]
        public string ReceiveName { get; set; }

        [JsonProperty(PropertyName = "receiveMobile")]
        public string ReceiveMobile { get; set; }

        [JsonProperty(PropertyName = "receiveAddress")]
        public string ReceiveAddress { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "backCause")]
        public string BackCause { get; set; }

        /// <summary>
        /// Null when the items key is absent.
        /// </summary>
        [JsonProperty(PropertyName = "items")]
        public List<WeiXinOrderItems> Items { get; set; }
    }

    /// <summary>
    /// Carries two sets of fields for similar data: goodsName, count, amountTotal and makes, beside
    /// productName, productCount, productFee and productMakes. Each key binds independently, so
    /// whichever set the JSON supplies is filled and the other keeps its default.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinOrderItems
    {
        [JsonProperty(PropertyName = "productId")]
        public string ProductId { get; set; }

        [JsonProperty(PropertyName = "specId")]
        public string SpecId { get; set; }

        [JsonProperty(PropertyName = "specName")]
        public string SpecName { get; set; }

        [JsonProperty(PropertyName = "goodsName")]
        public string GoodsName { get; set; }

        [JsonProperty(PropertyName = "productUnitId")]
        public string ProductUnitId { get; set; }

        [JsonProperty(PropertyName = "productUnitName")]
        public string ProductUnitName { get; set; }

        [JsonProperty(PropertyName = "categoryId")]
        public string CategoryId { get; set; }

        [JsonProperty(PropertyName = "categoryName")]
        public string CategoryName { get; set; }

        /// <summary>
        /// Price, DiscountPrice, Amount and AmountTotal are all bound as sent; none is recomputed
        /// from the others.
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        public decimal Price { get; set; }

        [JsonProperty(PropertyName = "discountPrice")]
        public decimal DiscountPrice { get; set; }

        [JsonProperty(PropertyName = "amount")]
        public decimal Amount { get; set; }

        [JsonProperty(PropertyName = "amountTotal")]
        public decimal AmountTotal { get; set; }

        [JsonProperty(PropertyName = "addPriceTotal")]
        public decimal AddPriceTotal { get; set; }

        [JsonProperty(PropertyName = "discountAddTotal")]
        public decimal DiscountAddTotal { get; set; }

        [JsonProperty(PropertyName = "amountAddTotal")]
        public decimal AmountAddTotal { get; set; }

        /// <summary>
        /// Box count and box price are decimals bound independently of the main amounts.
        /// </summary>
        [JsonProperty(PropertyName = "boxNum")]
        public decimal BoxNum { get; set; }

        [JsonProperty(PropertyName = "boxPrice")]
        public decimal BoxPrice { get; set; }

        /// <summary>
        /// Count and Rcount are separate decimals; neither is derived from the other here.
        /// </summary>
        [JsonProperty(PropertyName = "count")]
        public decimal Count { get; set; }

        [JsonProperty(PropertyName = "rcount")]
        public decimal Rcount { get; set; }

        /// <summary>
        /// Rows stay in one flat Items list; nothing here nests them by SuitId or ParentId.
        /// </summary>
        [JsonProperty(PropertyName = "isSuit")]
        public int IsSuit { get; set; }

        [JsonProperty(PropertyName = "suitId")]
        public string SuitId { get; set; }

        [JsonProperty(PropertyName = "parentId")]
        public string ParentId { get; set; }

        /// <summary>
        /// Makes is a list of objects while ProductMakes is a single string; they are not kept in
        /// sync.
        /// </summary>
        [JsonProperty(PropertyName = "makes")]
        public List<WeiXinOrderItemMake> Makes { get; set; }

        [JsonProperty(PropertyName = "promoList")]
        public List<WeiXinOrderPromo> PromoList { get; set; }

        [JsonProperty(PropertyName = "productName")]
        public string ProductName { get; set; }

        [JsonProperty(PropertyName = "productCount")]
        public decimal ProductCount { get; set; }

        [JsonProperty(PropertyName = "productFee")]
        public decimal ProductFee { get; set; }

        [JsonProperty(PropertyName = "productMakes")]
        public string ProductMakes { get; set; }
    }

    /// <summary>
    /// One option row on an item, with its own price, discount and count figures.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinOrderItemMake
    {
        [JsonProperty(PropertyName = "makeId")]
        public string MakeId { get; set; }

        [JsonProperty(PropertyName = "makeName")]
        public string MakeName { get; set; }

        [JsonProperty(PropertyName = "addPrice")]
        public decimal AddPrice { get; set; }

        [JsonProperty(PropertyName = "discountPrice")]
        public decimal DiscountPrice { get; set; }

        [JsonProperty(PropertyName = "discountAddTotal")]
        public decimal DiscountAddTotal { get; set; }

        [JsonProperty(PropertyName = "count")]
        public decimal Count { get; set; }

        [JsonProperty(PropertyName = "rcount")]
        public decimal Rcount { get; set; }

        [JsonProperty(PropertyName = "mngNu")]
        public int MngNu { get; set; }
    }

    /// <summary>
    /// Type is a raw int, and DiscountMoney is the only amount carried per promotion.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinOrderPromo
    {
        [JsonProperty(PropertyName = "type")]
        public int Type { get; set; }

        [JsonProperty(PropertyName = "discountMoney")]
        public decimal DiscountMoney { get; set; }
    }

    /// <summary>
    /// One payment line of the order; several lines can appear in Pays.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class WeiXinOrderPays
    {
        [JsonProperty(PropertyName = "payMode")]
        public string PayMode { get; set; }

        [JsonProperty(PropertyName = "paid")]
        public decimal Paid { get; set; }

        /// <summary>
        /// Rchange is bound as a decimal beside Paid; it is not computed here.
        /// </summary>
        [JsonProperty(PropertyName = "rchange")]
        public decimal Rchange { get; set; }

        [JsonProperty(PropertyName = "voucherNo")]
        public string VoucherNo { get; set; }
    }
}
