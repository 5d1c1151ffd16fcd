/*
 * Downloads an update package in the background and later installs it. The constructor downloads a
 * zip into an "update" folder under the application directory, next to an empty marker file whose
 * name holds the expected checksum. BackUpload later reads that folder and checks the zip's MD5
 * against the marker's name. Only on a match does it kill the running start application, wait a
 * second, extract the zip into the startup directory, delete the folder and relaunch the
 * application. The update folder is the only state the two steps share, so the download must
 * finish before BackUpload can succeed. Errors are logged, not thrown.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Diagnostics;
using System.Security.Cryptography;
using System.IO.Compression;
using System.Windows.Forms;

namespace AutoUpdater
{
    /// <summary>
    /// 系统静默升级
    /// </summary>
    public class BackDownload
    {
        /// <summary>
        /// 升级路径
        /// </summary>
        static readonly string updatePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"update\");

        /// <summary>
        /// 版本对象
        /// </summary>
        private VersionObject vobject;
        /// <summary>
        /// 构造函数
        /// </summary>
        public BackDownload(VersionObject vobject)
        {
            // The field is set before Downloading runs because Downloading reads it; the
            // constructor returns only after the download finishes or fails.
            this.vobject = vobject;
            Downloading();
        }

        /// <summary>
        /// 进行下载
        /// </summary>
        private void Downloading()
        {
            try
            {
                // For a domain D and an UploadFile of "a/b/app.zip", the URL is "D/a/b/app.zip".
                string downUrl = vobject.DfsAccessDomain + "/" + vobject.UploadFile;
                // Keeps the text after the last '/': "a/b/app.zip" gives "app.zip". With no slash,
                // LastIndexOf returns -1, so the start index is 0 and the whole name is kept.
                string newFilename = vobject.UploadFile.Substring(vobject.UploadFile.LastIndexOf('/') + 1);
                string downloadedfilename = Path.Combine(BackDownload.updatePath, newFilename);
                // Clearing the folder first leaves only this package and its marker, so CheckFile
                // cannot pair a stale zip or marker with the new one.
                DeleteFolder(BackDownload.updatePath);  //删除原有文件夹
                if (!Directory.Exists(BackDownload.updatePath)) Directory.CreateDirectory(BackDownload.updatePath); //创建文件夹  
                // The marker stays empty; its name carries CheckNum, which CheckFile later
                // compares with the zip's MD5.
                File.Create(Path.Combine(BackDownload.updatePath, string.Format(@"{0}.backCheck", vobject.CheckNum)));
                WebClient Client = new WebClient();
                // A synchronous download. If it throws, the marker already exists but no zip
                // follows, and CheckFile treats that as nothing to upgrade.
                Client.DownloadFile(downUrl, downloadedfilename);
            }
            catch (Exception e)
            {
                Logger.Log("静默下载发生异常：" + e.Message);
            }
        }
        /// <summary>
        /// 进行静默升级
        /// </summary>
        public static bool BackUpload()
        {
            // Stays false on every path except the full install.
            bool r = false;
            try
            {
                //检查文件
                if (!CheckFile().Item1)
                {
                    r = false;
                }
                else
                {
                    // Processes are matched by the start application's name without its extension,
                    // and every match is killed so its files can be overwritten.
                    if (IsAppInstanceExist(getProcessName()))
                    {
                        Process[] processes = Process.GetProcessesByName(getProcessName());
                        foreach (var p in processes)
                        {
                            p.Kill();  //结束进程
                        }
                    }
                    // Kill does not wait for the process to exit, so this pause gives the killed
                    // processes time to release their files before extraction.
                    System.Threading.Thread.Sleep(1000); //等待1秒

                    //解压到目录
                    UnZip(updatePath);
                    //删除更新文件夹
                    DeleteFolder(updatePath);
                    //重启以升级
                    StartApplication(Global.Instance.StartApplication);
                    // Still set to true when StartApplication launches nothing because the file is
                    // missing.
                    r = true;
                }
            }
            catch (Exception e)
            {
                Logger.Log("静默升级发生异常：" + e.Message);
                r = false;
            }
            return r;
        }


        /// <summary>
        /// 解压压缩文件（修复了文件只读属性的Bug）
        /// </summary>
        private static void UnZip(string srcPath)
        {
            // Every file in the folder is scanned; only those whose extension is ".zip" in any
            // letter case are extracted.
            string[] ZipFilenames = Directory.GetFiles(srcPath);
            foreach (string Filename in ZipFilenames)
            {
                FileInfo file = new FileInfo(Filename);
                if (file.Extension.ToLower().Equals(".zip"))  //说明是Zip文件
                {
                    var zip = ZipStorer.Open(Filename, FileAccess.Read);
                    var zipFileEntryList = zip.ReadCentralDir();
                    // A trailing separator keeps the prefix test exact: a base of "C:\App\" does
                    // not match an entry that resolves to "C:\App2\x.dll".
                    string baseDir = Path.GetFullPath(Application.StartupPath);
                    if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        baseDir += Path.DirectorySeparatorChar;
                    foreach (var zipFileEntry in zipFileEntryList)
                    {
                        // GetFullPath resolves ".." segments, so an entry named "../x.dll"
                        // resolves outside the base directory and is skipped.
                        var dirFullPath = Path.GetFullPath(Path.Combine(Application.StartupPath, zipFileEntry.FilenameInZip));
                        if (!dirFullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                        {
                            Logger.Log("跳过位于程序目录之外的压缩项：" + zipFileEntry.FilenameInZip);
                            continue;
                        }
                        zip.ExtractFile(zipFileEntry, dirFullPath);

                    }
                    // The archive is closed before the read-only flag is cleared and the zip
                    // deleted.
                    zip.Close();
                    //去除只读属性
                    if (file.Attributes.ToString().IndexOf("ReadOnly") != -1)
                        file.Attributes = FileAttributes.Normal;
                    //不再保留ZIP
                    File.Delete(Filename);
                }
            }
        }

        /// <summary>
        /// 启动最新程序
        /// </summary>
        /// <param name="appFilePath"></param>
        internal static void StartApplication(string appFilePath)
        {
            // If the file is not found under the base directory, nothing is launched and no error
            // is raised.
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, appFilePath)))
            {
                Process p = new Process();
                p.StartInfo.FileName = appFilePath;
                p.Start();
            }
        }

        /// <summary>
        ///  检查文件是否完整
        /// </summary>
        /// <returns></returns>
        private static Tuple<bool, string, string> CheckFile()
        {
            // Item1 reports success, Item2 holds the zip path or an error message, and Item3 holds
            // the marker's file name.
            try
            {
                string localUpgradefilePath = null, md5 = null;
                if (!Directory.Exists(updatePath)) return new Tuple<bool, string, string>(false, "文件路径不存在", null);
                else
                {
                    string[] files = Directory.GetFiles(updatePath);

                    foreach (string Filename in files)
                    {

                        if (File.Exists(Filename))
                        {
                            FileInfo file = new FileInfo(Filename);
                            // Lowercasing the extension lets the ".backCheck" marker written by
                            // Downloading match the ".backcheck" case.
                            switch (file.Extension.ToLower())
                            {
                                case ".zip":
                                    // If the folder holds several zips or markers, the last one
                                    // enumerated wins.
                                    localUpgradefilePath = Filename;
                                    break;
                                case ".backcheck":
                                    md5 = file.Name;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    if (string.IsNullOrEmpty(localUpgradefilePath) || string.IsNullOrEmpty(md5))
                    {
                        Logger.Log("未发现可静默升级的文件信息");
                        return new Tuple<bool, string, string>(false, null, null);
                    }

                    var result = GetMD5HashFromFile(localUpgradefilePath);
                    if (result.Item1)
                    {
                        // The marker's extension is stripped: "abc.backCheck" gives "abc". Equals
                        // is case-sensitive and the hash is lowercase hex, so a match needs
                        // CheckNum in lowercase 32-digit hex.
                        if (md5.Substring(0, md5.LastIndexOf(".")).Equals(result.Item2))
                            return new Tuple<bool, string, string>(true, localUpgradefilePath, md5);
                        else
                            return new Tuple<bool, string, string>(false, localUpgradefilePath, md5);
                    }
                    else return new Tuple<bool, string, string>(false, result.Item2, null);
                }
            }
            catch (Exception e)
            {
                Logger.Log("校验升级文件异常:" + e.Message);
                return new Tuple<bool, string, string>(false, "校验升级文件异常", null);
            }
        }
        /// <summary>
        /// 获取MD5码
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private static Tuple<bool, string> GetMD5HashFromFile(string fileName)
        {
            try
            {
                // FileMode.Open throws if the file is missing; that is caught below and reported
                // as Item1 false.
                FileStream file = new FileStream(fileName, System.IO.FileMode.Open);
                MD5 md5 = new MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(file);
                file.Close();

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < retVal.Length; i++)
                {
                    // "x2" writes two lowercase hex digits per byte, so the 16-byte MD5 becomes a
                    // 32-character string.
                    sb.Append(retVal[i].ToString("x2"));
                }
                return new Tuple<bool, string>(true, sb.ToString());
            }
            catch (Exception e)
            {
                Logger.Log("获取升级文件MD5值发生异常:" + e.Message);
                return new Tuple<bool, string>(false, "获取升级文件MD5值发生异常");
            }
        }

        /// <summary>
        /// 获取进程名（启动程序名去掉扩展名）
        /// </summary>
        /// <returns></returns>
        private static string getProcessName()
        {
            // "App.exe" gives "App". Without a dot the index is -1 and Substring throws; in
            // BackUpload that exception is caught, logged, and the result is false.
            int index = Global.Instance.StartApplication.LastIndexOf(".");
            return Global.Instance.StartApplication.Substring(0, index);
        }
   
        /// <summary>
        /// 检查另一个进程实例是否存在
        /// </summary>
        /// <param name="instanceName"></param>
        /// <returns></returns>
        private static bool IsAppInstanceExist(string instanceName)
        {
            Process[] myExistingInstanceName = Process.GetProcessesByName(instanceName);
            // One or more processes with that name count as running.
            if (myExistingInstanceName.Length >= 1)//程序实例大于等于1
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 删除文件夹，遍历子文件夹并删除文件
        /// </summary>
        /// <param name="dir"></param>
        private static void DeleteFolder(string dir)
        {
            if (Directory.Exists(dir))
            {
                // GetFileSystemEntries returns both files and subfolders; files are deleted here
                // and subfolders are handled by recursion.
                foreach (string d in Directory.GetFileSystemEntries(dir))
                {
                    if (File.Exists(d))
                    {
                        //去除只读属性
                        FileInfo fileInfo = new FileInfo(d);
                        // File.Delete fails on read-only files, so the attribute is reset to
                        // Normal first.
                        if (fileInfo.Attributes.ToString().IndexOf("ReadOnly") != -1)
                            fileInfo.Attributes = FileAttributes.Normal;
                        File.Delete(d);
                    }//直接删除其中的文件							
                    else
                        DeleteFolder(d);//递归删除子文件夹
                }
                // The non-recursive Directory.Delete requires an empty folder, which the loop
                // above has produced.
                Directory.Delete(dir);//删除已空文件夹	
            }
        }    



    }



}
