/*
 * Cancels a card trade. The request identifies the trade by voucher number, trade number and
 * ticket number and gives a reason. The response reports a reference number, the point totals
 * before and after along with the total, and a before/after balance entry for each card in the
 * list.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace POSV.Card
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardTradeCancelRequest
    {
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; } = "pos";

        /// <summary>
        /// Three separate identifiers are sent. Nothing here requires any of them, so with default
        /// serializer settings, unset ones go out as null.
        /// </summary>
        [JsonProperty(PropertyName = "tradeVoucherNo")]
        public string TradeVoucherNo { get; set; }

        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }

        [JsonProperty(PropertyName = "ticketNo")]
        public string TicketNo { get; set; }

        [JsonProperty(PropertyName = "reason")]
        public string Reason { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardTradeCancelResponse
    {
        [JsonProperty(PropertyName = "refNo")]
        public string RefNo { get; set; }

        [JsonProperty(PropertyName = "preTotalPoint")]
        public decimal PreTotalPoint { get; set; }

        [JsonProperty(PropertyName = "totalPoint")]
        public decimal TotalPoint { get; set; }

        [JsonProperty(PropertyName = "aftTotalPoint")]
        public decimal AftTotalPoint { get; set; }

        /// <summary>
        /// Holds one entry per card, each with its balance before and after. It is null if the
        /// reply leaves out "cardList".
        /// </summary>
        [JsonProperty(PropertyName = "cardList")]
        public List<CardTradeCancelResult> CardList { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class CardTradeCancelResult
    {
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        [JsonProperty(PropertyName = "preAmount")]
        public decimal PreAmount { get; set; }

        [JsonProperty(PropertyName = "aftAmount")]
        public decimal AftAmount { get; set; }
    }
}
