/*
 * Wraps one shared HttpClient for signed JSON POSTs to a gateway's poslink transaction endpoints:
 * activate terminal, pay, query, refund and void. Each public Post method builds the URL from the
 * gateway base and calls SetRequestAuthorization to sign the serialized request. It then calls
 * PostWithAuthorization, which attaches that signature from a thread-static field and sends. Those
 * two calls must run in that order on the same thread, because the header passes between them only
 * through that per-thread field. Each call blocks on the response, logs it, deserializes it and
 * returns a tuple of success flag, message and response; any exception is logged and becomes
 * (false, message, null).
 */
using Newtonsoft.Json;
using NLog;
using POSV.Utils;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace POSV.Chinaums
{
    public class ChinaUmsUtils
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Guards the creation of the shared client and the instance inside Instance.
        /// </summary>
        private static object _lock = new object();
        /// <summary>
        /// Every call shares this client through PostWithAuthorization. It stays null until
        /// Instance has been read, so the Post methods have to be reached through Instance.
        /// </summary>
        private static HttpClient httpClient = null;
        private static ChinaUmsUtils _instance = null;
        /// <summary>
        /// Each thread gets its own copy, so two threads signing at once never overwrite each
        /// other's header. A value set on one thread is not visible to PostWithAuthorization
        /// running on another thread.
        /// </summary>
        [ThreadStatic]
        private static string _authorization;
        #region 构造函数
        /// <summary>
        /// While no instance exists, builds a fresh handler and client under the lock, stores them
        /// in the static fields, then creates the instance. The client's default headers and
        /// timeout apply to every later request.
        /// </summary>
        public static ChinaUmsUtils Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        var httpClientHandler = new HttpClientHandler();
                        if (httpClientHandler.SupportsAutomaticDecompression)
                        {
                            httpClientHandler.AutomaticDecompression = System.Net.DecompressionMethods.GZip | System.Net.DecompressionMethods.Deflate;
                        }
                        // Requests go straight to the gateway, ignoring any system proxy, and send
                        // no Windows credentials.
                        httpClientHandler.Proxy = null;
                        httpClientHandler.UseProxy = false;
                        httpClientHandler.UseDefaultCredentials = false;
                        httpClient = new HttpClient(httpClientHandler);
                        httpClient.DefaultRequestHeaders.Connection.Add("Keep-Alive");
                        httpClient.DefaultRequestHeaders.Add("User-Agent", "Mozilla/5.0 (Windows NT 10.0; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/51.0.2704.106 Safari/537.36");
                        httpClient.DefaultRequestHeaders.Add("Accept", "*/*");
                        httpClient.DefaultRequestHeaders.Add("Accept-Encoding", "gzip, deflate");
                        httpClient.DefaultRequestHeaders.Add("Accept-Language", "zh-cn,en-us;q=0.7,en;q=0.3");
                        httpClient.DefaultRequestHeaders.Add("Pragma", "no-cache");
                        httpClient.DefaultRequestHeaders.Add("Cache-Control", "no-cache");
                        httpClient.DefaultRequestHeaders.Add("JW-API-VERSION", "1.0.0");
                        httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                        // Sets a 20 000 ms limit; a request that runs longer throws, and the Post
                        // methods turn that into a failed tuple.
                        httpClient.Timeout = TimeSpan.FromMilliseconds(20000);
                        _instance = new ChinaUmsUtils();
                    }
                }
                return _instance;
            }
        }
        #endregion


        /// <summary>
        /// Hashes the UTF-8 bytes of input with SHA-256 and returns 64 lowercase hex characters.
        /// For example, hash bytes 0xAB, 0x0C give "AB-0C" from BitConverter, then "ab0c" once the
        /// dashes are removed and the text is lowered.
        /// </summary>
        public string GetSHA256hash(string input)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(input);
            SHA256Managed sha256 = new SHA256Managed();
            sha256.ComputeHash(bytes);
            byte[] hash = sha256.Hash;
            sha256.Clear();
            return BitConverter.ToString(hash).Replace("-", "").ToLower();
        }

        /// <summary>
        /// Computes the HMAC-SHA256 of the UTF-8 message, keyed by the UTF-8 secret, and returns it
        /// as Base64. The 32-byte MAC always encodes to 44 characters ending in one '='.
        /// </summary>
        private string CreateToken(string message, string secret)
        {
            // Treats a null key as an empty one instead of letting GetBytes fail.
            secret = secret ?? "";
            UTF8Encoding encoding = new System.Text.UTF8Encoding();
            byte[] keyByte = encoding.GetBytes(secret);
            byte[] messageBytes = encoding.GetBytes(message);
            using (var hmacsha256 = new HMACSHA256(keyByte))
            {
                byte[] hash = hmacsha256.ComputeHash(messageBytes);
                return Convert.ToBase64String(hash);
            }
        }

        /// <summary>
        /// Builds the Authorization value for the next request sent from the calling thread; it is
        /// not written onto the shared client's default headers.
        /// </summary>
        private void SetRequestAuthorization(string appId, string appKey, string content)
        {
            //时间戳
            string timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
            //随机串
            string nonce = ObjectId.GenerateNewStringId();
            // Joins, with no separators, the appId, the 14-digit local timestamp, the nonce and
            // the hex SHA-256 of the exact body text. The body that is sent must therefore equal
            // the content hashed here.
            string sourceStr = string.Format("{0}{1}{2}{3}", appId, timestamp, nonce, GetSHA256hash(content));

            //签名
            string signature = CreateToken(sourceStr, appKey);

            //构造报文
            string authorization = string.Format("OPEN-BODY-SIG AppId=\"{0}\",Timestamp=\"{1}\",Nonce=\"{2}\",Signature=\"{3}\"", appId, timestamp, nonce, signature);

            // Kept per thread and attached to the next request sent from this thread.
            _authorization = authorization;
        }

        /// <summary>
        /// Creates a new request message per call and puts the Authorization header on that
        /// message, not on the shared client. It reads this thread's current value, so it must
        /// follow SetRequestAuthorization on the same thread.
        /// </summary>
        private Task<HttpResponseMessage> PostWithAuthorization(string requestUri, HttpContent content)
        {
            var message = new HttpRequestMessage(HttpMethod.Post, requestUri) { Content = content };
            message.Headers.Add("Authorization", _authorization);
            return httpClient.SendAsync(message);
        }

        /// <summary>
        /// Posts an activation request to {gateway}/v2/poslink/transaction/activeterminal; unlike
        /// PostPay and PostQuery, it does not log the request text.
        /// </summary>
        public Tuple<bool, string, ActiveTerminalResponse> PostActiveTerminal(string gateway, string appId, string appKey, ActiveTerminalRequest request)
        {
            Tuple<bool, string, ActiveTerminalResponse> re = null;
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                string requestUri = string.Format("{0}/v2/poslink/transaction/activeterminal", gateway);
                // The signature covers request.ToString(), and the body built next comes from a
                // second ToString() call, so both depend on the request serializing to identical
                // text.
                SetRequestAuthorization(appId, appKey, request.ToString());

                var content = new StringContent(request.ToString(), Encoding.UTF8, "application/json");
                // Blocks on both the send and the read. EnsureSuccessStatusCode throws for non-2xx
                // statuses, and that exception lands in the catch below.
                Task<string> task = PostWithAuthorization(requestUri, content).Result.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
                logger.Info("Resp:<{0}>", task.Result);
                // True here means only that the HTTP call succeeded and the body was deserialized;
                // the caller has to check any error code inside the response.
                re = new Tuple<bool, string, ActiveTerminalResponse>(true, "", JsonUtils.Deserialize<ActiveTerminalResponse>(task.Result));

            }
            catch (Exception ex)
            {
                logger.Error(ex, "激活终端异常");
                re = new Tuple<bool, string, ActiveTerminalResponse>(false, "激活终端异常", null);
            }
            finally
            {
                // Logs the elapsed milliseconds on success and on failure alike.
                logger.Info("激活终端调用耗时<{0}>毫秒", watch.ElapsedMilliseconds);
            }
            return re;
        }

        public Tuple<bool, string, PayResponse> PostPay(string gateway, string appId, string appKey, PayRequest request)
        {
            Tuple<bool, string, PayResponse> re = null;
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                // Logs the full request JSON before sending.
                logger.Info("Req:<{0}>", request.ToString());
                string requestUri = string.Format("{0}/v2/poslink/transaction/pay", gateway);
                SetRequestAuthorization(appId, appKey, request.ToString());

                var content = new StringContent(request.ToString(), Encoding.UTF8, "application/json");
                Task<string> task = PostWithAuthorization(requestUri, content).Result.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
                logger.Info("Resp:<{0}>", task.Result);
                re = new Tuple<bool, string, PayResponse>(true, "", JsonUtils.Deserialize<PayResponse>(task.Result));

            }
            catch (Exception ex)
            {
                logger.Error(ex, "POS通支付异常");
                re = new Tuple<bool, string, PayResponse>(false, "POS通支付", null);
            }
            finally
            {
                logger.Info("POS通支付调用耗时<{0}>毫秒", watch.ElapsedMilliseconds);
            }
            return re;
        }

        /// <summary>
        /// Posts a status query to {gateway}/v2/poslink/transaction/query and returns the parsed
        /// QueryResponse.
        /// </summary>
        public Tuple<bool, string, QueryResponse> PostQuery(string gateway, string appId, string appKey, QueryRequest request)
        {
            Tuple<bool, string, QueryResponse> re = null;
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                logger.Info("Req:<{0}>", request.ToString());
                string requestUri = string.Format("{0}/v2/poslink/transaction/query", gateway);
                SetRequestAuthorization(appId, appKey, request.ToString());

                var content = new StringContent(request.ToString(), Encoding.UTF8, "application/json");
                Task<string> task = PostWithAuthorization(requestUri, content).Result.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
                logger.Info("Resp:<{0}>", task.Result);
                re = new Tuple<bool, string, QueryResponse>(true, "", JsonUtils.Deserialize<QueryResponse>(task.Result));

            }
            catch (Exception ex)
            {
                logger.Error(ex, "POS通交易状态查询异常");
                re = new Tuple<bool, string, QueryResponse>(false, "POS通交易状态查询异常", null);
            }
            finally
            {
                logger.Info("POS通交易状态查询调用耗时<{0}>毫秒", watch.ElapsedMilliseconds);
            }
            return re;
        }
        /// <summary>
        /// This overload is chosen by a RefundRequest argument. It posts to
        /// {gateway}/v2/poslink/transaction/refund and parses a RefundResponse.
        /// </summary>
        public Tuple<bool, string, RefundResponse> PostQuery(string gateway, string appId, string appKey, RefundRequest request)
        {
            Tuple<bool, string, RefundResponse> re = null;
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                string requestUri = string.Format("{0}/v2/poslink/transaction/refund", gateway);
                SetRequestAuthorization(appId, appKey, request.ToString());

                var content = new StringContent(request.ToString(), Encoding.UTF8, "application/json");
                Task<string> task = PostWithAuthorization(requestUri, content).Result.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
                logger.Info("Resp:<{0}>", task.Result);
                re = new Tuple<bool, string, RefundResponse>(true, "", JsonUtils.Deserialize<RefundResponse>(task.Result));

            }
            catch (Exception ex)
            {
                logger.Error(ex, "POS通交易退款异常");
                re = new Tuple<bool, string, RefundResponse>(false, "POS通交易退款", null);
            }
            finally
            {
                logger.Info("POS通交易退款调用耗时<{0}>毫秒", watch.ElapsedMilliseconds);
            }
            return re;
        }
        /// <summary>
        /// Posts a void request to {gateway}/v2/poslink/transaction/voidpayment, following the same
        /// sign, send, parse and catch steps as the other Post methods.
        /// </summary>
        public Tuple<bool, string, VoidPaymentResponse> PostVoidPayment(string gateway, string appId, string appKey, VoidPaymentRequest request)
        {
            Tuple<bool, string, VoidPaymentResponse> re = null;
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                string requestUri = string.Format("{0}/v2/poslink/transaction/voidpayment", gateway);
                SetRequestAuthorization(appId, appKey, request.ToString());

                var content = new StringContent(request.ToString(), Encoding.UTF8, "application/json");
                Task<string> task = PostWithAuthorization(requestUri, content).Result.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
                logger.Info("Resp:<{0}>", task.Result);
                re = new Tuple<bool, string, VoidPaymentResponse>(true, "", JsonUtils.Deserialize<VoidPaymentResponse>(task.Result));

            }
            catch (Exception ex)
            {
                logger.Error(ex, "POS通支付撤销异常");
                re = new Tuple<bool, string, VoidPaymentResponse>(false, "POS通支付撤销", null);
            }
            finally
            {
                logger.Info("POS通支付撤销调用耗时<{0}>毫秒", watch.ElapsedMilliseconds);
            }
            return re;
        }
    }
}
