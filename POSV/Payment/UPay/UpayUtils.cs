/*
 * Calls the gateway's pay, query and refund methods through one form-post routine and turns the
 * JSON reply into a success flag, a message and typed data. The public methods only choose the
 * method name and the response type; query sends no service field. BuildForm assembles and signs
 * the sorted fields, and Call encodes and posts them, then reads code, msg and data. Any exception
 * along the way is logged and returned as a failure instead of thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using POSV.Helper;

namespace POSV.Payment.UPay
{
    /// <summary>
    /// 银联商务(umszj)网关：表单 merchant_id/terminal_id/service/method/biz_data/timestamp，
    /// sign 为其余参数按名排序拼成 k=v&amp;… 再接 &amp;key=signKey 的 MD5（大写）；应答 {code,msg,data}，code 为 "0000" 时成功
    /// </summary>
    public class UpayUtils
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public static Tuple<bool, string, UmszjTradePayResponse> UmszjTradePay(string merchant_id, string terminal_id, string signKey, string gatewayUrl, string service, UmszjTradePayRequest request)
        {
            return Call<UmszjTradePayResponse>(merchant_id, terminal_id, signKey, gatewayUrl, service, "umszj.trade.pay", request);
        }

        public static Tuple<bool, string, UmszjTradeQueryResponse> UmszjTradeQuery(string merchant_id, string terminal_id, string signKey, string gatewayUrl, UmszjTradeQueryRequest request)
        {
            return Call<UmszjTradeQueryResponse>(merchant_id, terminal_id, signKey, gatewayUrl, null, "umszj.trade.query", request);
        }

        public static Tuple<bool, string, UmszjTradeRefundResponse> UmszjTradeRefund(string merchant_id, string terminal_id, string signKey, string gatewayUrl, string service, UmszjTradeRefundRequest request)
        {
            return Call<UmszjTradeRefundResponse>(merchant_id, terminal_id, signKey, gatewayUrl, service, "umszj.trade.refund", request);
        }

        public static SortedDictionary<string, string> BuildForm(string merchant_id, string terminal_id, string signKey, string service, string method, object biz)
        {
            // Ordinal sorting keeps the signed text and the posted body in the same key order,
            // such as biz_data, merchant_id, method, service, terminal_id, timestamp.
            var form = new SortedDictionary<string, string>(StringComparer.Ordinal)
            {
                { "merchant_id", merchant_id }, { "terminal_id", terminal_id }, { "method", method },
                { "biz_data", JsonConvert.SerializeObject(biz) }, { "timestamp", DateTime.Now.ToString("yyyyMMddHHmmss") }
            };
            // An empty or null service leaves the field out of both the signature and the body.
            if (!string.IsNullOrEmpty(service)) form.Add("service", service);
            // Signed over unescaped values before sign is added, as in
            // "biz_data={…}&merchant_id=M&…&timestamp=…&key=K"; the hash is uppercase hex, and
            // sign then sorts into place among the other keys.
            var text = string.Join("&", form.Select(p => p.Key + "=" + p.Value)) + "&key=" + signKey;
            using (var md5 = MD5.Create())
            {
                form["sign"] = string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
            }
            return form;
        }

        private static Tuple<bool, string, T> Call<T>(string merchant_id, string terminal_id, string signKey, string gatewayUrl, string service, string method, object biz)
        {
            try
            {
                var form = BuildForm(merchant_id, terminal_id, signKey, service, method, biz);
                var http = new HttpHelper();
                http.SetEncoding(Encoding.UTF8);
                // Only values are escaped with Uri.EscapeDataString; the keys are fixed ASCII
                // names.
                var text = http.HttpPost(gatewayUrl, string.Join("&", form.Select(p => p.Key + "=" + Uri.EscapeDataString(p.Value))), "application/x-www-form-urlencoded");
                logger.Info("银联商务[{0}]应答:{1}", method, text);
                var reply = JObject.Parse(text);
                // A missing code also counts as failure, since the cast yields null.
                if (!"0000".Equals((string)reply["code"]))
                {
                    return new Tuple<bool, string, T>(false, (string)reply["msg"], default(T));
                }
                var data = reply["data"];
                // Success with an absent or null data field still returns true with default data,
                // so callers must check the third item.
                return new Tuple<bool, string, T>(true, (string)reply["msg"], data == null || data.Type == JTokenType.Null ? default(T) : data.ToObject<T>());
            }
            catch (Exception ex)
            {
                // Covers network errors and unparsable replies alike; the detail goes to the log
                // and the caller gets a fixed message.
                logger.Error(ex, "银联商务[" + method + "]请求异常");
                return new Tuple<bool, string, T>(false, "银联商务请求异常", default(T));
            }
        }
    }

    /// <summary>
    /// These JsonProperty names set the keys inside biz_data when BuildForm serializes the object.
    /// </summary>
    public class UmszjTradePayRequest
    {
        [JsonProperty("ext_no")] public string Ext_no { get; set; }
        [JsonProperty("auth_code")] public string Auth_code { get; set; }
        [JsonProperty("total_amount")] public string Total_amount { get; set; }
        [JsonProperty("currency")] public string Currency { get; set; }
        [JsonProperty("subject")] public string Subject { get; set; }
    }

    public class UmszjTradeQueryRequest
    {
        [JsonProperty("type")] public string Type { get; set; }
        [JsonProperty("ext_no")] public string Ext_no { get; set; }
    }

    public class UmszjTradeRefundRequest
    {
        [JsonProperty("ext_no")] public string Ext_no { get; set; }
        [JsonProperty("refund_trade_no")] public string Refund_trade_no { get; set; }
        [JsonProperty("refund_amount")] public string Refund_amount { get; set; }
        [JsonProperty("currency")] public string Currency { get; set; }
    }

    public class UmszjTradePayResponse
    {
        [JsonProperty("trade_no")] public string Trade_no { get; set; }
        [JsonProperty("ext_no")] public string Ext_no { get; set; }
        [JsonProperty("trade_status")] public string Trade_status { get; set; }
        [JsonProperty("total_amount")] public string Total_amount { get; set; }
    }

    /// <summary>
    /// Query replies carry the same fields as payment replies.
    /// </summary>
    public class UmszjTradeQueryResponse : UmszjTradePayResponse
    {
    }

    public class UmszjTradeRefundResponse
    {
        [JsonProperty("refund_trade_no")] public string Refund_trade_no { get; set; }
        [JsonProperty("refund_amount")] public string Refund_amount { get; set; }
    }
}
