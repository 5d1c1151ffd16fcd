/*
 * Pairs a download address with a target path; DownloadURLCollection is a plain list of these
 * pairs and adds no behaviour.
 */
using System.Collections.Generic;

namespace AutoUpdater
{
    public class DownloadURL
    {
        public DownloadURL(string url, string path)
        {
            Url = url;
            Path = path;
        }

        public string Url { get; }
        public string Path { get; }
    }

    public class DownloadURLCollection : List<DownloadURL>
    {
    }
}
