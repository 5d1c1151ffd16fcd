namespace AutoUpdater
{
    /// <summary>
    /// One entry of the server list: {id, protocol, url, memo}.
    /// </summary>
    public class ServerUrls
    {
        public string Id { get; set; }
        public string Protocol { get; set; }
        public string Url { get; set; }
        public string Memo { get; set; }
    }
}
