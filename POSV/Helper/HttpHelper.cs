using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace POSV.Helper
{
    /// <summary>
    /// 简单的HTTP请求类：设置头、编码和内容类型后发GET/POST，返回应答文本
    /// </summary>
    public class HttpHelper
    {
        /// <summary>
        /// Every request copies these headers, and adding an existing name again replaces its
        /// value.
        /// </summary>
        private readonly Dictionary<string, string> _headers = new Dictionary<string, string>();
        private Encoding _encoding = Encoding.UTF8;
        private string _contentType = "application/x-www-form-urlencoded";

        public void SetContentType(string contentType)
        {
            _contentType = contentType;
        }

        public void SetEncoding(Encoding encoding)
        {
            _encoding = encoding;
        }

        public void AddHeader(string name, string value)
        {
            _headers[name] = value;
        }

        public string HttpGet(string url)
        {
            return Send(CreateRequest(url, "GET"));
        }

        public string HttpPost(string url, string body, string contentType)
        {
            var request = CreateRequest(url, "POST");
            // A null argument falls back to SetContentType, which defaults to form-urlencoded.
            request.ContentType = contentType ?? _contentType;
            var data = _encoding.GetBytes(body ?? "");
            // This is the byte count in _encoding, not the character count. It must be set before
            // the request stream is opened.
            request.ContentLength = data.Length;
            using (var stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            return Send(request);
        }

        private HttpWebRequest CreateRequest(string url, string method)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            // The value is in milliseconds, so this is 30 seconds.
            request.Timeout = 30000;
            foreach (var kv in _headers)
            {
                request.Headers[kv.Key] = kv.Value;
            }
            return request;
        }

        private string Send(HttpWebRequest request)
        {
            // The reply is decoded with the same _encoding as the request, whatever charset the
            // server declares. Error status codes make GetResponse throw WebException, so no text
            // is returned for them.
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), _encoding))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
