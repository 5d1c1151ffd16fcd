/*
 * Holds one chosen endpoint's addresses, its tenant and app credentials, and the locale, format,
 * client and version values that go into every request built for it.
 */
namespace POSV.HttpApi
{
    /// <summary>
    /// 选中的一个云端接口:地址取自pos_urls,密钥与公共参数取自pos_apis
    /// </summary>
    public class OpenApi
    {
        public string ApiType { get; set; }

        /// <summary>签名接口地址 protocol://url/contextPath</summary>
        public string Url { get; set; }

        /// <summary>开放(不签名)接口地址</summary>
        public string Open { get; set; }

        public string TenantId { get; set; }

        public string AppKey { get; set; }

        public string AppSecret { get; set; }

        public string Locale { get; set; }

        public string Format { get; set; }

        public string Client { get; set; }

        public string Version { get; set; }
    }
}
