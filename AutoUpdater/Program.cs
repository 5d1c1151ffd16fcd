/*
 * Runs the update check at start-up. It reads tenant, store and POS numbers and an optional
 * version from the command line, then asks OpenApiUtils for a VersionObject. When that object
 * reports a newer version and the user accepts MainForm, it is handed to BackDownload. If
 * BackUpload succeeds, Main returns without starting anything. Otherwise POSV.exe is started at
 * its current version: after a failed check, when nothing is new, when the dialog is declined, or
 * when the upgrade fails.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace AutoUpdater
{
    static class Program
    {
        /// <summary>
        /// AutoUpdater.exe [tenantId storeNo posNo [versionNum]]: asks the cloud for a newer POSV,
        /// offers it, downloads and unpacks it over the program folder, then starts POSV.
        /// Without versionNum the version of POSV.exe beside it is sent.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Relative paths then resolve against the program folder rather than the folder the
            // updater was launched from.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

            const string starter = "POSV.exe";
            var tenantId = args.Length > 0 ? args[0] : string.Empty;
            var storeNo = args.Length > 1 ? args[1] : string.Empty;
            var posNo = args.Length > 2 ? args[2] : string.Empty;
            var versionNum = args.Length > 3 ? args[3] : StarterVersion(starter);

            Global.Instance.StartApplication = starter;
            var vobject = OpenApiUtils.GetVersionObject(tenantId, "x86", storeNo, posNo, "cy2", "1", versionNum, starter);
            // A null reply means the check failed; it is only logged and the current version still
            // starts below.
            if (vobject == null)
            {
                Logger.Log("检查新版本失败");
            }
            else if (vobject.HasNew && new MainForm(vobject).ShowDialog() == DialogResult.OK)
            {
                new BackDownload(vobject);
                // On success Main returns here, so the start at the end is skipped; on failure it
                // falls through to start the current version.
                if (BackDownload.BackUpload())
                {
                    return;
                }
                Logger.Log("升级失败,启动当前版本");
            }
            BackDownload.StartApplication(starter);
        }

        private static string StarterVersion(string starter)
        {
            try
            {
                // Throws if POSV.exe is missing or is not a .NET assembly; the catch below turns
                // either case into the fallback version.
                return AssemblyName.GetAssemblyName(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, starter)).Version.ToString();
            }
            catch (Exception e)
            {
                Logger.Log("读取版本号失败：" + e.Message);
                return "1.0.0.0";
            }
        }
    }
}
