using Newtonsoft.Json;

namespace POSV.Fubei.Models.Parameter
{
    /// <summary>
    /// 付呗开放平台公共请求参数，业务参数以JSON放在 BizContent
    /// </summary>
    public class FubeiRequestParam
    {
        /// <summary>
        /// 网关地址（支付方式参数 gatewayUrl）
        /// </summary>
        [JsonIgnore]
        public string GatewayUrl { get; set; }

        /// <summary>
        /// These JSON names are also the keys of the signature string, so renaming one changes the
        /// signature.
        /// </summary>
        [JsonProperty("app_id")]
        public string AppId { get; set; }

        /// <summary>
        /// 只用于签名，不发送
        /// </summary>
        [JsonIgnore]
        public string AppSecret { get; set; }

        [JsonProperty("method")]
        public string Method { get; set; }

        [JsonProperty("format")]
        public string Format { get; set; } = "json";

        [JsonProperty("sign_method")]
        public string SignMethod { get; set; } = "md5";

        /// <summary>
        /// With default serializer settings, a null Nonce is still written to the body as null, but
        /// DoRequest leaves null fields out of the signed text.
        /// </summary>
        [JsonProperty("nonce")]
        public string Nonce { get; set; }

        /// <summary>
        /// This is a string, not an object. The business parameters are serialized to JSON text
        /// first and signed as that exact text.
        /// </summary>
        [JsonProperty("biz_content")]
        public string BizContent { get; set; }
    }

    public class FubeiPaymentParam
    {
        [JsonProperty("merchant_order_sn")]
        public string Merchant_order_sn { get; set; }

        /// <summary>
        /// 支付方式：1微信 2支付宝
        /// </summary>
        [JsonProperty("type")]
        public int Type { get; set; }

        [JsonProperty("auth_code")]
        public string Auth_code { get; set; }

        [JsonProperty("total_fee")]
        public decimal Total_fee { get; set; }

        [JsonProperty("store_id")]
        public string Store_id { get; set; }

        [JsonProperty("device_no")]
        public string Device_no { get; set; }

        [JsonProperty("body")]
        public string Body { get; set; }
    }

    public class FubeiOrderQueryParam
    {
        [JsonProperty("merchant_order_sn")]
        public string Merchant_order_sn { get; set; }

        [JsonProperty("device_no")]
        public string Device_no { get; set; }
    }

    public class FubeiOrderRefundParam
    {
        [JsonProperty("merchant_order_sn")]
        public string Merchant_order_sn { get; set; }

        [JsonProperty("merchant_refund_sn")]
        public string Merchant_refund_sn { get; set; }
    }

    public class FubeiOrderRefundQueryParam
    {
        [JsonProperty("merchant_order_sn")]
        public string Merchant_order_sn { get; set; }

        [JsonProperty("merchant_refund_sn")]
        public string Merchant_refund_sn { get; set; }
    }
}
