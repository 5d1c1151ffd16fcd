/*
 * Sends barcode payment, query and refund requests to the gateway and reports success together
 * with the reply message and the parsed result. Each public method fills defaults into the
 * caller's parameter object only where a value is null, overwrites the merchant and terminal
 * numbers, then hands the object to Post. Post signs the serialized fields, posts them as JSON to
 * the gateway plus a fixed path, logs the raw reply and deserializes it.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;
using NLog;
using POSV.Helper;
using POSV.Payment.Saobei.Parameter;
using POSV.Payment.Saobei.Result;
using POSV.Utils;

namespace POSV.Payment.Saobei
{
    /// <summary>
    /// 扫呗支付、查询、退款。请求以JSON发到 gatewayUrl 下的接口路径，key_sign 为各参数按声明顺序拼成 k=v&amp;… 再接 access_token 的MD5
    /// </summary>
    public class SaobeiUtils
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public static Tuple<bool, string, SaobeiPaymentResult> SaobeiPayment(string merchant_no, string terminal_id, string signKey, string gatewayUrl, SaobeiPaymentParam param)
        {
            // Service_id defaults differ per call: 010 here, 020 for query and 030 for refund;
            // Terminal_trace is not defaulted for payment.
            param.Pay_ver = param.Pay_ver ?? "100";
            param.Service_id = param.Service_id ?? "010";
            param.Merchant_no = merchant_no;
            param.Terminal_id = terminal_id;
            param.Terminal_time = param.Terminal_time ?? DateTime.Now.ToString("yyyyMMddHHmmss");
            var result = Post<SaobeiPaymentResult>(gatewayUrl, "/pay/100/barcodepay", signKey, param);
            return Tuple.Create(IsSuccess(result.Return_code, result.Result_code), result.Return_msg, result);
        }

        public static Tuple<bool, string, SaobeiQueryResult> SaobeiQuery(string merchant_no, string terminal_id, string signKey, string gatewayUrl, SaobeiQueryParam param)
        {
            param.Pay_ver = param.Pay_ver ?? "100";
            param.Service_id = param.Service_id ?? "020";
            param.Merchant_no = merchant_no;
            param.Terminal_id = terminal_id;
            // The default trace is the terminal id followed by 17 digits of local time down to the
            // millisecond.
            param.Terminal_trace = param.Terminal_trace ?? terminal_id + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            param.Terminal_time = param.Terminal_time ?? DateTime.Now.ToString("yyyyMMddHHmmss");
            var result = Post<SaobeiQueryResult>(gatewayUrl, "/pay/100/query", signKey, param);
            return Tuple.Create(IsSuccess(result.Return_code, result.Result_code), result.Return_msg, result);
        }

        public static Tuple<bool, string, SaobeiRefundResult> SaobeiRefund(string merchant_no, string terminal_id, string signKey, string gatewayUrl, SaobeiRefundParam param)
        {
            param.Pay_ver = param.Pay_ver ?? "100";
            param.Service_id = param.Service_id ?? "030";
            param.Merchant_no = merchant_no;
            param.Terminal_id = terminal_id;
            param.Terminal_trace = param.Terminal_trace ?? terminal_id + DateTime.Now.ToString("yyyyMMddHHmmssfff");
            param.Terminal_time = param.Terminal_time ?? DateTime.Now.ToString("yyyyMMddHHmmss");
            var result = Post<SaobeiRefundResult>(gatewayUrl, "/pay/100/refund", signKey, param);
            return Tuple.Create(IsSuccess(result.Return_code, result.Result_code), result.Return_msg, result);
        }

        /// <summary>
        /// return_code 为通信结果（SUCCESS），result_code 为 FAIL 时业务失败
        /// </summary>
        private static bool IsSuccess(string returnCode, string resultCode)
        {
            // Return SUCCESS with a null result code, or any value other than FAIL, counts as
            // success; a return code other than SUCCESS fails whatever the result code is.
            return "SUCCESS".Equals(returnCode) && !"FAIL".Equals(resultCode);
        }

        private static T Post<T>(string gatewayUrl, string path, string signKey, SaobeiJsonRequestParam param)
        {
            var body = JObject.FromObject(param);
            // Null properties are skipped and key_sign is not yet present, so it never signs
            // itself; string values appear without JSON quotes, as in
            // pay_ver=100&service_id=010&…&access_token=KEY.
            var signText = string.Join("&", body.Properties().Where(p => p.Value.Type != JTokenType.Null).Select(p => p.Name + "=" + p.Value)) + "&access_token=" + signKey;
            using (var md5 = MD5.Create())
            {
                // Lowercase hex, 32 characters.
                body["key_sign"] = string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(signText)).Select(b => b.ToString("x2")));
            }
            var http = new HttpHelper();
            http.SetEncoding(Encoding.UTF8);
            // TrimEnd avoids a double slash when the gateway URL already ends in "/".
            var response = http.HttpPost(gatewayUrl.TrimEnd('/') + path, body.ToString(Newtonsoft.Json.Formatting.None), "application/json");
            logger.Info("扫呗{0}应答：{1}", path, response);
            return JsonUtils.Deserialize<T>(response);
        }
    }
}
