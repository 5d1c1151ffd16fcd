// Stand-in for the WxPayAPI SDK (WeChat Pay XML API): WxPayV3 posts the MD5-signed XML of a request to the pay host and reads the XML reply.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Linq;

namespace WxPayAPI
{
    public static class WxPayV3
    {
        /// <summary>支付网关；环境变量 POSV_PAY_GATEWAY 设置时指向该地址（网关替身）</summary>
        private static string Host
        {
            get { return Environment.GetEnvironmentVariable("POSV_PAY_GATEWAY") ?? "https://api.mch.weixin.qq.com"; }
        }

        public static MicropayResult MicroPay(WxPayV3MicroPayRequestData data) { return Post<MicropayResult>("/pay/micropay", data, null); }
        public static OrderQueryResult OrderQuery(WxPayV3OrderQueryRequestData data) { return Post<OrderQueryResult>("/pay/orderquery", data, null); }
        public static OrderRefundResult OrderRefund(WxPayV3OrderRefundRequestData data, X509Certificate2 cert) { return Post<OrderRefundResult>("/secapi/pay/refund", data, cert); }
        public static RefundQueryResult RefundQuery(WxPayV3RefundQueryRequestData data) { return Post<RefundQueryResult>("/pay/refundquery", data, null); }

        private static T Post<T>(string path, WxPayData data, X509Certificate2 cert) where T : WxPayResult, new()
        {
            var web = (HttpWebRequest)WebRequest.Create(Host.TrimEnd('/') + path);
            web.Method = "POST";
            web.ContentType = "text/xml";
            web.Timeout = 30000;
            if (cert != null) web.ClientCertificates.Add(cert);
            var bytes = Encoding.UTF8.GetBytes(data.ToXml());
            using (var stream = web.GetRequestStream()) stream.Write(bytes, 0, bytes.Length);
            using (var response = web.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                var result = new T();
                foreach (var element in XElement.Parse(reader.ReadToEnd()).Elements())
                {
                    var property = typeof(T).GetProperty(element.Name.LocalName);
                    if (property != null) property.SetValue(result, element.Value);
                }
                return result;
            }
        }
    }

    public abstract class WxPayData
    {
        private readonly SortedDictionary<string, string> values = new SortedDictionary<string, string>(StringComparer.Ordinal);
        private readonly string key;

        protected WxPayData(string key, string signType, params string[] pairs)
        {
            this.key = key;
            for (int i = 0; i + 1 < pairs.Length; i += 2) Set(pairs[i], pairs[i + 1]);
            Set("sign_type", signType);
        }

        private void Set(string name, string value)
        {
            if (!string.IsNullOrEmpty(value)) values[name] = value;
        }

        /// <summary>非空字段按名排序拼成 k=v&amp;…&amp;key=密钥，MD5 大写</summary>
        private string Sign()
        {
            // MD5 is used whatever sign_type says. Under WeChat Pay's signing rules, a sign_type
            // of HMAC-SHA256 calls for an HMAC-SHA256 of the same text, keyed with the merchant
            // key.
            var text = string.Join("&", values.Select(p => p.Key + "=" + p.Value)) + "&key=" + key;
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
        }

        public string ToXml()
        {
            var xml = new XElement("xml", values.Select(p => new XElement(p.Key, p.Value)));
            xml.Add(new XElement("sign", Sign()));
            return xml.ToString(SaveOptions.DisableFormatting);
        }
    }

    public class WxPayV3MicroPayRequestData : WxPayData
    {
        public WxPayV3MicroPayRequestData(string appid, string mch_id, string sub_mch_id, string key, string nonce_str, string device_info, string body, string detail, string attach,
            string out_trade_no, string total_fee, string fee_type, string spbill_create_ip, string goods_tag, string auth_code, string sign_type)
            : base(key, sign_type, "appid", appid, "mch_id", mch_id, "sub_mch_id", sub_mch_id, "nonce_str", nonce_str, "device_info", device_info, "body", body, "detail", detail,
                  "attach", attach, "out_trade_no", out_trade_no, "total_fee", total_fee, "fee_type", fee_type, "spbill_create_ip", spbill_create_ip, "goods_tag", goods_tag, "auth_code", auth_code) { }
    }

    public class WxPayV3OrderQueryRequestData : WxPayData
    {
        public WxPayV3OrderQueryRequestData(string appid, string sub_appid, string mch_id, string sub_mch_id, string transaction_id, string nonce_str, string out_trade_no, string key, string sign_type)
            : base(key, sign_type, "appid", appid, "sub_appid", sub_appid, "mch_id", mch_id, "sub_mch_id", sub_mch_id, "transaction_id", transaction_id, "nonce_str", nonce_str, "out_trade_no", out_trade_no) { }
    }

    public class WxPayV3OrderRefundRequestData : WxPayData
    {
        public WxPayV3OrderRefundRequestData(string appid, string mch_id, string sub_mch_id, string key, string nonce_str, string transaction_id, string out_trade_no, string out_refund_no,
            string total_fee, string refund_fee, string refund_fee_type, string refund_desc, string sign_type)
            : base(key, sign_type, "appid", appid, "mch_id", mch_id, "sub_mch_id", sub_mch_id, "nonce_str", nonce_str, "transaction_id", transaction_id, "out_trade_no", out_trade_no,
                  "out_refund_no", out_refund_no, "total_fee", total_fee, "refund_fee", refund_fee, "refund_fee_type", refund_fee_type, "refund_desc", refund_desc) { }
    }

    public class WxPayV3RefundQueryRequestData : WxPayData
    {
        public WxPayV3RefundQueryRequestData(string appid, string mch_id, string sub_mch_id, string key, string nonce_str, string transaction_id, string out_trade_no, string out_refund_no, string refund_id, string sign_type)
            : base(key, sign_type, "appid", appid, "mch_id", mch_id, "sub_mch_id", sub_mch_id, "nonce_str", nonce_str, "transaction_id", transaction_id, "out_trade_no", out_trade_no,
                  "out_refund_no", out_refund_no, "refund_id", refund_id) { }
    }

    public abstract class WxPayResult
    {
        public string return_code { get; set; }
        public string return_msg { get; set; }
        public string result_code { get; set; }
        public string err_code { get; set; }
        public string err_code_des { get; set; }
    }

    public class MicropayResult : WxPayResult
    {
        public string out_trade_no { get; set; }
        public string transaction_id { get; set; }
        public string total_fee { get; set; }
        public string openid { get; set; }
        public string is_subscribe { get; set; }
    }

    public class OrderQueryResult : MicropayResult
    {
        public string trade_state { get; set; }
        public string trade_state_desc { get; set; }
    }

    public class OrderRefundResult : WxPayResult
    {
        public string out_refund_no { get; set; }
        public string refund_id { get; set; }
        public string refund_fee { get; set; }
    }

    public class RefundQueryResult : WxPayResult
    {
        public string out_trade_no { get; set; }
        public string refund_count { get; set; }
    }
}
