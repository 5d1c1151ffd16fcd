namespace AutoUpdater
{
    /// <summary>
    /// What the update form hands over to the download: versions, package address and the program to start.
    /// </summary>
    public class Global
    {
        /// <summary>
        /// Chooses the server list: 博多 tenants use ServerUrls_Lanrano.
        /// </summary>
        public static TenantVersionType tenantVersionType = TenantVersionType.公版;

        public static Global Instance { get; } = new Global();

        public bool isUpdate { get; set; }
        public string CurrentVersion { get; set; }
        public string NewVersion { get; set; }
        public string StartApplication { get; set; }
        public DownloadURLCollection Urls { get; set; }
        public string DownloadPath { get; set; }
        public string DownloadFileName { get; set; }
    }
}
