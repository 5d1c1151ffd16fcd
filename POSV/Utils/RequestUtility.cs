/*
 * Plain HTTP helpers built on HttpWebRequest. They send a GET or a form-encoded POST and read the
 * whole reply as text, using UTF-8 when no encoding is given.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace POSV.Utils
{
    /// <summary>
    /// 建行接口的表单POST
    /// </summary>
    public class RequestUtility
    {
        /// <summary>
        /// GET 请求，返回应答文本
        /// </summary>
        public static string HttpGet(string url, Encoding encoding)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), encoding ?? Encoding.UTF8))
            {
                // GetResponse throws WebException on error status codes, so callers see an
                // exception rather than an error body.
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// 以表单方式POST postStream 的内容，返回应答文本（encoding 为空时按UTF-8读）
        /// </summary>
        public static string HttpPostCCB(string url, CookieContainer cookieContainer, Stream postStream, Dictionary<string, string> fileDictionary, string refererUrl, Encoding encoding, string certPath, int timeOut, bool checkValidationResult)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            // HttpWebRequest.Timeout is in milliseconds.
            request.Timeout = timeOut;
            request.ContentType = "application/x-www-form-urlencoded";
            // A null container means reply cookies are not kept; a shared container carries them
            // to later calls.
            request.CookieContainer = cookieContainer;
            if (!string.IsNullOrEmpty(refererUrl)) request.Referer = refererUrl;
            // The body must be fully written and its stream closed before GetResponse sends the
            // request.
            using (var stream = request.GetRequestStream())
            {
                // Copies from postStream's current position, so a stream that was just written
                // must be rewound first; null sends an empty body.
                postStream?.CopyTo(stream);
            }
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), encoding ?? Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
