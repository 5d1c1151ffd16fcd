// Stand-in for JumpKick.HttpLib's Http and Request: a GET whose body is downloaded to a file, on HttpWebRequest.
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace JumpKick.HttpLib
{
    public static class Http
    {
        public static Request Get(string url)
        {
            return new Request(url);
        }
    }

    public class Request
    {
        private readonly string url;
        private string path;
        private Action<long, long?> onProgress;
        private Action<WebHeaderCollection> onSuccess;

        internal Request(string url)
        {
            this.url = url;
        }

        public Request DownloadTo(string path, Action<long, long?> onProgress, Action<WebHeaderCollection> onSuccess)
        {
            this.path = path;
            this.onProgress = onProgress;
            this.onSuccess = onSuccess;
            return this;
        }

        /// <summary>
        /// Sends the request in the background; the file appears once the body is complete.
        /// </summary>
        public Task Go()
        {
            return Task.Run(() =>
            {
                // Written outside the target folder, so a caller pruning that folder meanwhile leaves it alone.
                var part = Path.GetTempFileName();
                try
                {
                    var request = (HttpWebRequest)WebRequest.Create(url);
                    using (var response = (HttpWebResponse)request.GetResponse())
                    using (var body = response.GetResponseStream())
                    {
                        long? total = response.ContentLength >= 0 ? response.ContentLength : null;
                        long copied = 0;
                        var buffer = new byte[8192];
                        using (var file = File.Create(part))
                        {
                            int n;
                            while ((n = body.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                file.Write(buffer, 0, n);
                                copied += n;
                                onProgress?.Invoke(copied, total);
                            }
                        }
                        if (File.Exists(path)) File.Delete(path);
                        File.Move(part, path);
                        onSuccess?.Invoke(response.Headers);
                    }
                }
                catch (Exception ex)
                {
                    if (File.Exists(part)) File.Delete(part);
                    System.Diagnostics.Trace.TraceError(ex.ToString());
                }
            });
        }
    }
}
