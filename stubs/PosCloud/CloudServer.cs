// Stand-in for the cloud platform's web front: reads the posted form, routes to CloudApi, serves package files.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Collections.Specialized;

namespace PosCloud
{
    public class CloudServer
    {
        private const string OPEN_PATH = "/openApi/open/api/extend";
        private const string FILES_PATH = "/files/";
        private readonly HttpListener _listener = new HttpListener();
        private readonly CloudApi _api;

        public CloudServer(int port, CloudApi api)
        {
            _api = api;
            _listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            _listener.Start();
        }

        public void Run()
        {
            while (_listener.IsListening)
            {
                var context = _listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var path = context.Request.Url.AbsolutePath;
            try
            {
                if (Gateways.TryHandle(context)) return;
                if (path.StartsWith(FILES_PATH))
                {
                    ServeFile(context, path.Substring(FILES_PATH.Length));
                    return;
                }
                var form = ReadForm(context.Request);
                var baseUrl = context.Request.Url.GetLeftPart(UriPartial.Authority);
                var body = path.EndsWith(OPEN_PATH) ? _api.Open(form, baseUrl) : _api.Call(form, baseUrl);
                Console.WriteLine("{0} {1} {2}", path, form["method"] ?? form["type"], body.Length > 200 ? body.Substring(0, 200) : body);
                Write(context.Response, 200, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(body));
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0} failed: {1}", path, ex);
                Write(context.Response, 500, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(ex.Message));
            }
        }

        private static NameValueCollection ReadForm(HttpListenerRequest request)
        {
            var form = HttpUtility.ParseQueryString(request.Url.Query, Encoding.UTF8);
            if (request.HasEntityBody)
            {
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                {
                    form.Add(HttpUtility.ParseQueryString(reader.ReadToEnd(), Encoding.UTF8));
                }
            }
            return form;
        }

        private void ServeFile(HttpListenerContext context, string name)
        {
            var root = Path.GetFullPath(_api.Store.FilesFolder) + Path.DirectorySeparatorChar;
            var file = Path.GetFullPath(Path.Combine(root, Uri.UnescapeDataString(name)));
            if (!file.StartsWith(root) || !File.Exists(file))
            {
                Write(context.Response, 404, "text/plain", Encoding.UTF8.GetBytes("not found"));
                return;
            }
            Console.WriteLine("GET {0}", file);
            Write(context.Response, 200, "application/octet-stream", File.ReadAllBytes(file));
        }

        private static void Write(HttpListenerResponse response, int code, string type, byte[] bytes)
        {
            response.StatusCode = code;
            response.ContentType = type;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
        }
    }
}
