/*
 * Swaps the scheme and host of a payment URL for the POSV_PAY_GATEWAY value when that variable is
 * set, keeping path and query; otherwise returns the URL unchanged.
 */
using System;

namespace POSV.Utils
{
    /// <summary>
    /// 支付网关地址：环境变量 POSV_PAY_GATEWAY（如 http://127.0.0.1:8900）设置时，固定的网关主机换成该地址（网关替身）
    /// </summary>
    public static class PayGateway
    {
        public static string Of(string url)
        {
            var gateway = Environment.GetEnvironmentVariable("POSV_PAY_GATEWAY");
            if (string.IsNullOrEmpty(gateway)) return url;
            return gateway.TrimEnd('/') + url.Substring(new Uri(url).GetLeftPart(UriPartial.Authority).Length);
        }
    }
}
