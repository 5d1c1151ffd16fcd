/*
 * Shapes two card-trade steps. The first request builds a trade voucher number from a sale's
 * trade, batch and serial numbers, sale date, subject, body, totals and goods lines. The second
 * request carries a card number, card type and level, an amount, and a TradeVoucherNo, the same
 * field the first response returns. Goods lines are typed with decimal figures, while the request
 * totals and the card amount are ints.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardTradeCreateVoucherNoRequest
    {
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; } = "pos";

        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }

        [JsonProperty(PropertyName = "batchNo")]
        public string BatchNo { get; set; }

        [JsonProperty(PropertyName = "serialNo")]
        public string SerialNo { get; set; }

        /// <summary>
        /// SaleDate is a string, so its format is passed through unchecked.
        /// </summary>
        [JsonProperty(PropertyName = "saleDate")]
        public string SaleDate { get; set; }

        [JsonProperty(PropertyName = "subject")]
        public string Subject { get; set; }

        [JsonProperty(PropertyName = "body")]
        public string Body { get; set; }

        /// <summary>
        /// The totals are ints, while each goods line uses decimal price and money, so line figures
        /// and these totals are of different numeric types.
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        public int TotalAmount { get; set; }

        [JsonProperty(PropertyName = "discountAmount")]
        public int DiscountAmount { get; set; }

        /// <summary>
        /// With default serializer settings, a null list is written as JSON null, not [].
        /// </summary>
        [JsonProperty(PropertyName = "goodsDetail")]
        public List<GoodsDetail> GoodsDetail { get; set; }

        [JsonProperty(PropertyName = "proDetail")]
        public List<ProDetail> ProDetail { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardTradeCreateVoucherNoResponse
    {
        [JsonProperty(PropertyName = "tradeVoucherNo")]
        public string TradeVoucherNo { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class GoodsDetail
    {
        [JsonProperty(PropertyName = "goodsId")]
        public string GoodsId { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "spec")]
        public string Spec { get; set; }

        /// <summary>
        /// Quantity is decimal, so fractional quantities can be sent.
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        public decimal Quantity { get; set; }

        [JsonProperty(PropertyName = "price")]
        public decimal Price { get; set; }

        [JsonProperty(PropertyName = "discountMoney")]
        public decimal DiscountMoney { get; set; }

        /// <summary>
        /// These line figures are independent fields, and no code here derives Money from Price,
        /// Quantity and DiscountMoney.
        /// </summary>
        [JsonProperty(PropertyName = "money")]
        public decimal Money { get; set; }

        [JsonProperty(PropertyName = "point")]
        public decimal Point { get; set; }

        [JsonProperty(PropertyName = "promotion")]
        public string Promotion { get; set; }
    }

    /// <summary>
    /// Opt-in with no members, so every ProDetail serialises as {}. A proDetail list therefore
    /// sends only empty objects until members are added.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class ProDetail
    {
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardTradeCreateCardRequest
    {
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; } = "pos";

        [JsonProperty(PropertyName = "tradeVoucherNo")]
        public string TradeVoucherNo { get; set; }

        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }

        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        [JsonProperty(PropertyName = "cardTypeNo")]
        public string CardTypeNo { get; set; }

        [JsonProperty(PropertyName = "cardLevelNo")]
        public string CardLevelNo { get; set; }

        /// <summary>
        /// An int, like the recharge amount.
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public int Amount { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardTradeCreateCardResponse
    {
        /// <summary>
        /// Kept as a plain string.
        /// </summary>
        [JsonProperty(PropertyName = "prePayment")]
        public string PrePayment { get; set; }
    }
}
