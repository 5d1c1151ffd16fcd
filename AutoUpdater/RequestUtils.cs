using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;

namespace AutoUpdater
{
    public static class RequestUtils
    {
        /// <summary>
        /// Posts the parameters as a UTF-8 form and returns the reply text; network errors throw.
        /// </summary>
        public static string Post(string url, SortedList<string, string> parameters)
        {
            var form = new NameValueCollection();
            foreach (var p in parameters)
            {
                form.Add(p.Key, p.Value);
            }
            using (var client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                return Encoding.UTF8.GetString(client.UploadValues(url, "POST", form));
            }
        }
    }
}
