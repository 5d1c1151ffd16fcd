/*
 * Posts a text body as JSON and hands back the raw reply bytes in memory.
 */
using System.IO;
using System.Net;
using System.Text;

namespace POSV.Utils
{
    public static class RequestUtils
    {
        /// <summary>
        /// POST 文本（JSON），返回应答内容
        /// </summary>
        public static MemoryStream Post(string url, string content, int timeout, Encoding encoding)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.Timeout = timeout;
            // The charset comes from the encoding's web name, for example utf-8, matching the
            // bytes written below.
            request.ContentType = "application/json;charset=" + encoding.WebName;
            var bytes = encoding.GetBytes(content);
            using (var stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            var result = new MemoryStream();
            using (var response = request.GetResponse())
            {
                response.GetResponseStream().CopyTo(result);
            }
            // CopyTo leaves the position at the end, so a caller must seek to 0 before reading.
            return result;
        }
    }
}
