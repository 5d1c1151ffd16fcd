/*
 * Talks to the cloud side over HTTP: PostAsync sends a URL-encoded form synchronously and returns
 * the reply text, IsAvailable probes the business API hosts by TCP, and PosMonitor builds a signed
 * heartbeat and sends it through PostAsync. Endpoints and signing come from OpenApiUtils, and
 * terminal identity comes from Global.Instance.Authc. Network failures are logged and become an
 * empty string or false rather than being thrown, so callers must treat an empty reply as failure.
 */
using POSV.HttpApi;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;

namespace POSV.Utils
{
    /// <summary>
    /// 访问云端:表单POST、网络检测、终端心跳
    /// </summary>
    public class HttpClientUtils
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Used for both the connect timeout and the read/write timeout, in milliseconds (30 s).
        /// </summary>
        private const int TIMEOUT = 30000;

        /// <summary>
        /// 同步提交表单,返回应答报文;服务端返回错误状态码时返回其报文,连不上返回空串
        /// </summary>
        public static string PostAsync(OpenApi api, string url, SortedList<string, string> parameters)
        {
            // Keys and values are percent-escaped separately and joined as k=v&k=v in the
            // SortedList's key order; a null value is sent as an empty field instead of failing.
            var form = string.Join("&", parameters.Select(kv => Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value ?? string.Empty)));
            var data = Encoding.UTF8.GetBytes(form);
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded;charset=utf-8";
                request.Timeout = TIMEOUT;
                request.ReadWriteTimeout = TIMEOUT;
                // ContentLength is set before GetRequestStream so the body goes out with a fixed
                // length.
                request.ContentLength = data.Length;
                using (var stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    return ReadBody(response);
                }
            }
            catch (WebException ex)
            {
                logger.Error(ex, "请求<{0}>异常", url);
                // GetResponse throws WebException for HTTP error statuses too; when a response is
                // attached, its body is returned so the caller sees the server's error reply
                // instead of an empty string.
                if (ex.Response != null)
                {
                    using (var response = ex.Response)
                    {
                        return ReadBody(response);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "请求<{0}>异常", url);
            }
            // Reached only when no response at all was obtained.
            return string.Empty;
        }

        private static string ReadBody(WebResponse response)
        {
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// 能连上收银业务接口的主机即为在线;尚无地址配置时看本机网络是否可用
        /// </summary>
        public static bool IsAvailable()
        {
            // Only addresses whose ApiType equals the Business enum name are probed.
            var urls = OpenApiUtils.Instance.Urls.Where(x => ApiType.Business.ToString().Equals(x.ApiType)).ToList();
            if (urls.Count == 0)
            {
                // With no business address configured, the OS report of a usable network interface
                // stands in for reachability.
                return NetworkInterface.GetIsNetworkAvailable();
            }
            foreach (var url in urls)
            {
                try
                {
                    var uri = new Uri(string.Format("{0}://{1}", url.Protocol, url.Url));
                    using (var client = new TcpClient())
                    {
                        var result = client.BeginConnect(uri.Host, uri.Port, null, null);
                        // Waits up to 3 s per host; a timeout or refusal moves on to the next
                        // address, and the first host that accepts makes the result true. The
                        // socket is closed at once by the using block.
                        if (result.AsyncWaitHandle.WaitOne(3000) && client.Connected)
                        {
                            client.EndConnect(result);
                            return true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    logger.Warn(ex, "连接<{0}>失败", url.Url);
                }
            }
            return false;
        }

        /// <summary>
        /// 终端心跳:上报本机状态(pos.monitor),仅在线且已注册时
        /// </summary>
        public static void PosMonitor()
        {
            try
            {
                var authc = Global.Instance.Authc;
                // No heartbeat is sent while offline or before the terminal is registered (Authc
                // null).
                if (!Global.Instance.Online || authc == null)
                {
                    return;
                }
                var api = OpenApiUtils.Instance.NextApi(ApiType.Business);
                var parameters = OpenApiUtils.Instance.NewParameters(api);
                parameters.Add("method", "pos.monitor");
                parameters.Add("storeId", authc.StoreId);
                parameters.Add("posNo", authc.PosNo);
                parameters.Add("ip", DeviceUtils.Instance.IPAddress);
                parameters.Add("mac", DeviceUtils.Instance.MacAddress);
                parameters.Add("versionNum", System.Windows.Forms.Application.ProductVersion);
                parameters.Add("workerNo", Global.Instance.Worker != null ? Global.Instance.Worker.No : string.Empty);
                // The signature is computed once every field is present; Sign skips the sign key
                // itself, so adding it last does not change the digest.
                parameters.Add("sign", OpenApiUtils.Instance.Sign(api, parameters));
                var response = PostAsync(api, api.Url, parameters);
                // A failed heartbeat is only logged; nothing is retried here.
                if (!Constant.IsSuccessful(response))
                {
                    logger.Warn("终端心跳失败:{0}", response);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "终端心跳异常");
            }
        }
    }
}
