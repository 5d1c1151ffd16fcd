// Stand-in for Alipay's Aop.Api SDK: the trade requests (method name, biz_content) and their responses.
using Aop.Api.Response;
using Newtonsoft.Json;

namespace Aop.Api.Request
{
    public abstract class AopRequest<T> : IAopRequest<T> where T : AopResponse
    {
        public string BizContent { get; set; }
        public abstract string GetApiName();
    }

    public class AlipayTradePayRequest : AopRequest<AlipayTradePayResponse> { public override string GetApiName() { return "alipay.trade.pay"; } }
    public class AlipayTradeQueryRequest : AopRequest<AlipayTradeQueryResponse> { public override string GetApiName() { return "alipay.trade.query"; } }
    public class AlipayTradeRefundRequest : AopRequest<AlipayTradeRefundResponse> { public override string GetApiName() { return "alipay.trade.refund"; } }
    public class AlipayTradeFastpayRefundQueryRequest : AopRequest<AlipayTradeFastpayRefundQueryResponse> { public override string GetApiName() { return "alipay.trade.fastpay.refund.query"; } }
}

namespace Aop.Api.Response
{
    public class AlipayTradePayResponse : AopResponse
    {
        [JsonProperty("trade_no")] public string TradeNo { get; set; }
        [JsonProperty("out_trade_no")] public string OutTradeNo { get; set; }
        [JsonProperty("buyer_user_id")] public string BuyerUserId { get; set; }
        [JsonProperty("total_amount")] public string TotalAmount { get; set; }
    }

    public class AlipayTradeQueryResponse : AopResponse
    {
        [JsonProperty("trade_no")] public string TradeNo { get; set; }
        [JsonProperty("out_trade_no")] public string OutTradeNo { get; set; }
        [JsonProperty("buyer_user_id")] public string BuyerUserId { get; set; }
        [JsonProperty("trade_status")] public string TradeStatus { get; set; }
        [JsonProperty("total_amount")] public string TotalAmount { get; set; }
    }

    public class AlipayTradeRefundResponse : AopResponse
    {
        [JsonProperty("trade_no")] public string TradeNo { get; set; }
        [JsonProperty("out_trade_no")] public string OutTradeNo { get; set; }
        [JsonProperty("refund_fee")] public string RefundFee { get; set; }
    }

    public class AlipayTradeFastpayRefundQueryResponse : AopResponse
    {
        [JsonProperty("out_request_no")] public string OutRequestNo { get; set; }
        [JsonProperty("refund_amount")] public string RefundAmount { get; set; }
    }
}
