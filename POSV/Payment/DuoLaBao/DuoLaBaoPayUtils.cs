/*
 * Signs and sends requests to the DuoLaBao open API for passive (scan-the-customer) payment,
 * payment-result lookup and refund. Each call takes a millisecond timestamp and puts accessKey and
 * timestamp in headers. It also adds a token: the uppercase hex SHA-1 of the secret key, the
 * timestamp, the request path and, for POST, the JSON body. The signed path and body are built
 * apart from the URL and payload actually sent, so a change to one must be mirrored in the other.
 * Responses come back as raw strings for the caller to parse.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;

using POSV.Helper;
using POSV.Payment.DuoLaBao.Parameter;

namespace POSV.Payment.DuoLaBao
{
    /// <summary>
    /// 哆啦宝API工具类
    /// </summary>
    public class DuoLaBaoPayUtils
    {/// <summary>
     /// 支付请求
     /// </summary>
     /// <param name="param"></param>
     /// <param name="accessKey"></param>
     /// <param name="secretKey"></param>
     /// <returns></returns>
        public static string DoPaymentRequest(DuoLaBaoPaymentParam param, string accessKey, string secretKey)
        {

            //1.获取时间戳
            string timestamp = GetTimestamp();
         
            //创建连接对象
            HttpHelper http = new HttpHelper();

            http.SetContentType("application/json");
            http.SetEncoding(Encoding.UTF8);

            //2.放入header
            http.AddHeader("accessKey", accessKey);
            http.AddHeader("timestamp", timestamp);
            //3.根据POST和路径请求类型生成token
            string token = DlbSign("POST", secretKey, timestamp, "/v1/agent/passive/create", POSV.Utils.JsonUtils.Serialize(param));
            http.AddHeader("token", token);

            // The path appended here must match the path passed to DlbSign above.
            string url = String.Format("{0}{1}", POSV.Utils.PayGateway.Of("https://openapi.duolabao.com"), "/v1/agent/passive/create");
            return http.HttpPost(url, POSV.Utils.JsonUtils.Serialize(param), "application/json");

        }

        /// <summary>
        /// 支付状态查询
        /// </summary>
        /// <param name="param"></param>
        /// <param name="accessKey"></param>
        /// <param name="secretKey"></param>
        /// <returns></returns>
        public static string DoPayResultRequest(DuoLaBaoPayResultParam param, string accessKey, string secretKey)
        {
            //1.获取时间戳
            string timestamp = GetTimestamp();

            //创建连接对象
            HttpHelper http = new HttpHelper();

            // No content type is set because the GET carries no body; the signature also leaves
            // out the body.
            http.SetEncoding(Encoding.UTF8);

            //2.放入header
            http.AddHeader("accessKey", accessKey);

            http.AddHeader("timestamp", timestamp);

            //3.根据GET和路径请求类型生成token
            string path = string.Format("{0}/{1}/{2}/{3}/{4}", "/v1/agent/order/payresult", param.AgentNum, param.CustomerNum,param.ShopNum, param.RequestNum);
            string token = DlbSign("GET", secretKey, timestamp, path, null);
            http.AddHeader("token", token);

            string url = String.Format("{0}{1}/{2}/{3}/{4}/{5}",
                POSV.Utils.PayGateway.Of("https://openapi.duolabao.com"), "/v1/agent/order/payresult", param.AgentNum, param.CustomerNum, param.ShopNum, param.RequestNum);

            string result = http.HttpGet(url);

            return result;

        }

        /// <summary>
        /// 退货请求
        /// </summary>
        /// <param name="param"></param>
        /// <param name="accessKey"></param>
        /// <param name="secretKey"></param>
        /// <returns></returns>
        public static string DoRefundRequest(DuoLaBaoRefundParam param, string accessKey, string secretKey)
        {
            //1.获取时间戳
            string timestamp = GetTimestamp();
          
            //创建连接对象
            HttpHelper http = new HttpHelper();
         
            http.SetContentType("application/json");
            http.SetEncoding(Encoding.UTF8);

            //2.放入header
            http.AddHeader("accessKey", accessKey);
            http.AddHeader("timestamp", timestamp);

            //3.根据POST和路径请求类型生成token
            string token = DlbSign("POST", secretKey, timestamp, "/v1/agent/order/refund", POSV.Utils.JsonUtils.Serialize(param));

            http.AddHeader("token", token);

            string url = String.Format("{0}{1}", POSV.Utils.PayGateway.Of("https://openapi.duolabao.com"), "/v1/agent/order/refund");

            return http.HttpPost(url, POSV.Utils.JsonUtils.Serialize(param), "application/json");
        }

        /// <summary>
        /// 获取13位时间戳
        /// </summary>
        /// <returns></returns>
        public static string GetTimestamp()
        {
            // Milliseconds since the Unix epoch in UTC, truncated toward zero by the cast; current
            // times give 13 digits.
            TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            return Convert.ToString((long)ts.TotalMilliseconds);
        }

        /// <summary>
        /// 生成签名
        /// </summary>
        /// <param name="requestType">请求方式 POST or GET</param>
        /// <param name="secretKey"></param>
        /// <param name="timestamp"></param>
        /// <param name="path">路径</param>
        /// <param name="body"></param>
        /// <returns></returns>
        public static string DlbSign(string requestType, string secretKey, string timestamp, string path, string body)
        {
            string signStr = "";
            // The comparison is case-sensitive; any requestType other than exactly "POST" or "GET"
            // leaves signStr empty, and the token becomes the hash of an empty string.
            if ("POST".Equals(requestType))
            {
                signStr = String.Format("secretKey={0}&timestamp={1}&path={2}&body={3}", secretKey, timestamp, path, body);
            }else if ("GET".Equals(requestType))
            {
                signStr = String.Format("secretKey={0}&timestamp={1}&path={2}", secretKey, timestamp, path);
            }
            
            SHA1CryptoServiceProvider sha = new SHA1CryptoServiceProvider();
            byte[] plaintext = Encoding.UTF8.GetBytes(signStr.ToString());
            byte[] hash = sha.ComputeHash(plaintext);

            // SHA-1 gives 20 bytes, so the token is 40 uppercase hex characters.
            string token = ByteArrayToHexString(hash);
            return token;
        }

     
        public static string ByteArrayToHexString(byte[] data)
        {
            // Each byte becomes two hex digits (three per byte is only the starting capacity).
            // Example: 0x0A gives "a", padded to "0a", then uppercased to "0A".
            StringBuilder sb = new StringBuilder(data.Length * 3);
            foreach (byte b in data)
            {
                sb.Append(Convert.ToString(b, 16).PadLeft(2, '0'));
            }
            return sb.ToString().ToUpper();
        }
    }
}
