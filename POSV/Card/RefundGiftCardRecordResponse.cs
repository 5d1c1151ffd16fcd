/*
 * Ticket number and payment voucher number returned by the gift card refund call, read from JSON.
 */
using System;

namespace POSV.Card
{
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [Serializable]
	public class RefundGiftCardRecordResponse
    {
        [Newtonsoft.Json.JsonProperty(PropertyName = "ticketNo")]
        public string TicketNo { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "payVoucherNo")]
        public string PayVoucherNo { get; set; }
    }
}
