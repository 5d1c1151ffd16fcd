/*
 * Sends pay, status-query and void requests to a CCB gateway through one shared HttpClient, and
 * sends PAY104 requests as XML through a separate helper. The Instance getter builds that client
 * together with the singleton, so it has to run before PostPay, PostQuery or PostVoid, which use
 * the static client directly. Each of those three posts the merchant, POS and branch IDs in clear,
 * next to a DES-encrypted ccbParam built by the request object. They log the raw response and the
 * elapsed time, and they report the outcome as a tuple instead of throwing. PosPay104 is static,
 * does not use the shared client and lets its errors propagate.
 */
using Newtonsoft.Json;
using NLog;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;


namespace POSV.Payment.CCB
{
    public class CCBUtils
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        private static object _lock = new object();
        /// <summary>
        /// Stays null until Instance is first read; PostPay, PostQuery and PostVoid use it without
        /// a null check.
        /// </summary>
        private static HttpClient httpClient = null;
        private static CCBUtils _instance = null;

        public static CCBUtils Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        // The handler ignores any system proxy and default credentials, and
                        // decompresses gzip/deflate responses when supported, to match the
                        // Accept-Encoding header set below.
                        var handler = new HttpClientHandler();
                        handler.Proxy = null;
                        handler.UseProxy = false;
                        if (handler.SupportsAutomaticDecompression)
                            handler.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;

                        handler.UseDefaultCredentials = false;

                        httpClient = new HttpClient(handler);
                        // Every request sent through the shared client carries these default
                        // headers, including JW-API-VERSION and an Accept of application/json.
                        httpClient.DefaultRequestHeaders.Connection.Add("Keep-Alive");
                        httpClient.DefaultRequestHeaders.Add("User-Agent", @"Mozilla/5.0 (Windows NT 10.0; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/51.0.2704.106 Safari/537.36");
                        httpClient.DefaultRequestHeaders.Add("Accept", "*/*");
                        httpClient.DefaultRequestHeaders.Add("Accept-Encoding", @"gzip, deflate");
                        httpClient.DefaultRequestHeaders.Add("Accept-Language", @"zh-cn,en-us;q=0.7,en;q=0.3");
                        httpClient.DefaultRequestHeaders.Add("Pragma", "no-cache");
                        httpClient.DefaultRequestHeaders.Add("Cache-Control", "no-cache");
                        httpClient.DefaultRequestHeaders.Add("JW-API-VERSION", "1.0.0");
                        httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                        // A request slower than 20 seconds is cancelled; the exception reaches the
                        // catch in each Post method and comes back as a failure tuple.
                        httpClient.Timeout = TimeSpan.FromMilliseconds(20000);

                        _instance = new CCBUtils();
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 扫码收款（支付宝、微信支付）
        /// </summary>
        /// <param name="gateway"></param>
        /// <param name="secretKey"></param>
        /// <param name="request"></param>
        /// <returns>Item1.请求是否成功  Item2.失败原因 Item3.返回实例</returns>
        public Tuple<bool, string, PAY100Response> PostPay(string gateway, string secretKey, PAY100Request request)
        {
            Tuple<bool, string, PAY100Response> result = null;

            var stopwatch = Stopwatch.StartNew();
            try
            {
                // ToString serializes the request to JSON, so this log line holds the plaintext
                // fields as they were before encryption.
                logger.Info("Req:<{0}>", request.ToString());

                var url = string.Format("{0}", gateway);

                // Form body: the three identifiers go in clear, and the full field set goes
                // encrypted in ccbParam, built with secretKey by the request's ToCCBParam.
                var content = new FormUrlEncodedContent(new Dictionary<string, string>
                    {
                        { "MERCHANTID", request.MerchantId},
                        { "POSID", request.PosId},
                        { "BRANCHID", request.BranchId},
                        { "ccbParam",request.ToCCBParam(secretKey)}
                    });

                // Replaces the process-wide ServicePointManager callback on every call; the
                // callback accepts a server certificate only when there are no SSL policy errors.
                ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(
                    (object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) => { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; }
                    );

                // Blocks on the async calls; a non-2xx status makes EnsureSuccessStatusCode throw,
                // and the catch turns that into a failure result.
                Task<string> response = httpClient.PostAsync(url, content).Result.EnsureSuccessStatusCode().Content.ReadAsStringAsync();

                logger.Info("Resp:<{0}>", response.Result);

                // Item1 true means only that a 2xx body was received and deserialized; the payment
                // outcome itself must be read from the returned PAY100Response.
                result = new Tuple<bool, string, PAY100Response>(true, string.Empty, JsonUtils.Deserialize<PAY100Response>(response.Result));
            }
            catch (Exception ex)
            {
                logger.Error(ex, "建行聚合支付异常");
                // Item2 holds a fixed label, not the exception text; the details go only to the
                // log.
                result = new Tuple<bool, string, PAY100Response>(false, "建行聚合支付", null);
            }
            finally
            {
                // Runs on success and on failure; the time counted includes building and
                // encrypting ccbParam as well as the HTTP round trip.
                logger.Info("建行聚合支付调用耗时<{0}>毫秒", stopwatch.ElapsedMilliseconds);
            }

            return result;
        }

        /// <summary>
        /// 支付交易状态查询
        /// </summary>
        /// <param name="gateway"></param>
        /// <param name="secretKey"></param>
        /// <param name="request"></param>
        /// <returns>Item1.请求是否成功  Item2.失败原因 Item3.返回实例</returns>
        public Tuple<bool, string, PAY101Response> PostQuery(string gateway, string secretKey, PAY101Request request)
        {
            Tuple<bool, string, PAY101Response> result = null;

            var stopwatch = Stopwatch.StartNew();
            try
            {
                logger.Info("Req:<{0}>", request.ToString());

                var url = string.Format("{0}", gateway);

                // Same form layout as PostPay; only the request type and the type the response is
                // deserialized into differ.
                var content = new FormUrlEncodedContent(new Dictionary<string, string>
                    {
                        { "MERCHANTID", request.MerchantId},
                        { "POSID", request.PosId},
                        { "BRANCHID", request.BranchId},
                        { "ccbParam", request.ToCCBParam(secretKey)}
                    });

                ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(
                    (object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) => { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; }
                    );

                Task<string> response = httpClient.PostAsync(url, content).Result.EnsureSuccessStatusCode().Content.ReadAsStringAsync();

                logger.Info("Resp:<{0}>", response.Result);

                result = new Tuple<bool, string, PAY101Response>(true, string.Empty, JsonUtils.Deserialize<PAY101Response>(response.Result));
            }
            catch (Exception ex)
            {
                logger.Error(ex, "建行聚合支付交易状态查询异常");
                // Deserialization errors land here too, so a 2xx reply that is not valid
                // PAY101Response JSON also gives a failure tuple.
                result = new Tuple<bool, string, PAY101Response>(false, "建行聚合支付交易状态查询异常", null);
            }
            finally
            {
                logger.Info("建行聚合支付交易状态查询调用耗时<{0}>毫秒", stopwatch.ElapsedMilliseconds);
            }

            return result;
        }

        /// <summary>
        /// 交易撤销
        /// </summary>
        /// <param name="gateway"></param>
        /// <param name="secretKey"></param>
        /// <param name="request"></param>
        /// <returns>Item1.请求是否成功  Item2.失败原因 Item3.返回实例</returns>
        public Tuple<bool, string, PAY103Response> PostVoid(string gateway, string secretKey, PAY103Request request)
        {
            Tuple<bool, string, PAY103Response> result = null;

            var stopwatch = Stopwatch.StartNew();
            try
            {
                // Unlike PostPay and PostQuery, this method does not log the request; only the
                // response and the timing are logged.
                var url = string.Format("{0}", gateway);

                var content = new FormUrlEncodedContent(new Dictionary<string, string>
                    {
                        { "MERCHANTID", request.MerchantId},
                        { "POSID", request.PosId},
                        { "BRANCHID", request.BranchId},
                        { "ccbParam", request.ToCCBParam(secretKey)}
                    });

                ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(
                    (object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) => { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; }
                    );

                Task<string> response = httpClient.PostAsync(url, content).Result.EnsureSuccessStatusCode().Content.ReadAsStringAsync();

                logger.Info("Resp:<{0}>", response.Result);

                result = new Tuple<bool, string, PAY103Response>(true, string.Empty, JsonUtils.Deserialize<PAY103Response>(response.Result));
            }
            catch (Exception ex)
            {
                logger.Error(ex, "建行聚合支付撤销异常");
                result = new Tuple<bool, string, PAY103Response>(false, "建行聚合支付撤销", null);
            }
            finally
            {
                logger.Info("建行聚合支付撤销调用耗时<{0}>毫秒", stopwatch.ElapsedMilliseconds);
            }

            return result;
        }

        /// <summary>
        /// Static and independent of Instance: sends the request as an XML form field through
        /// RequestUtility and wraps the raw reply in PAY104Response.
        /// </summary>
        public static PAY104Response PosPay104(PAY104Request request)
        {
            // The endpoint comes from PayGateway.Of with this literal as its argument; unlike the
            // Post methods, no gateway parameter is taken.
            string url = PayGateway.Of(@"http://203.0.113.10:8100");
            
            // The XML from ToCCBParamXML is appended as it is, with no URL encoding, after the
            // field name requestXml.
            string param = "requestXml=" + request.ToCCBParamXML();
            logger.Info("请求报文" + param);
            
            byte[] data = param == null ? new byte[] { } : Encoding.UTF8.GetBytes(param);
            
            MemoryStream stream = new MemoryStream();
            stream.Write(data, 0, data.Length);
            // Rewinds the stream so RequestUtility reads the body from its first byte.
            stream.Seek(0L, SeekOrigin.Begin);
            
            string rsp = POSV.Utils.RequestUtility.HttpPostCCB(url, null, stream, null, null, null, null, 30000, false);
           
            logger.Info("响应报文" + rsp);
            
            // No try/catch in this method, so network or parsing errors from RequestUtility or the
            // PAY104Response constructor reach the caller.
            return new PAY104Response(rsp);
        }
    }
}
