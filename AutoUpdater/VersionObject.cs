/*
 * Holds the reply of the version check as plain settable properties. Program tests HasNew to
 * decide whether to show MainForm, then passes the whole object to MainForm and BackDownload.
 */
namespace AutoUpdater
{
    /// <summary>
    /// The answer of posversioncheck; only HasNew is set when there is no newer version.
    /// </summary>
    public class VersionObject
    {
        /// <summary>
        /// When false, Program starts POSV.exe without showing any dialog.
        /// </summary>
        public bool HasNew { get; set; }
        public string AppSign { get; set; }
        public string AppName { get; set; }
        public string TerminalType { get; set; }
        public int VersionType { get; set; }
        public string VersionNum { get; set; }
        public string NewVersionNum { get; set; }
        public string MinVersionNum { get; set; }
        public string DfsAccessDomain { get; set; }
        public int ForceUpload { get; set; }
        public int Length { get; set; }
        public string CheckNum { get; set; }
        public string FileName { get; set; }
        public string UploadLog { get; set; }
        public string UploadFile { get; set; }
        public string Description { get; set; }
        public string Url { get; set; }
        public string StartApplication { get; set; }
    }
}
