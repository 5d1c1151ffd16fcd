/*
 * Mirrors the print header and footer images listed in the local StorePrintImage table into
 * images/bmp under the base directory. For each row it derives a file name from StorageFileName
 * and records it. It downloads the row's Url to that name when the file is missing and the app is
 * online. Afterwards, any file in the folder that was not recorded is deleted. The method returns
 * false only when an exception escapes the work, after logging it.
 */
using JumpKick.HttpLib;
using NLog;
using NPoco;
using POSV.Entity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace POSV.HttpApi
{
    public class DownloadSorePrintImage
    {
        protected static Logger logger = LogManager.GetCurrentClassLogger();

        public static bool SorePrintImage()
        {
            bool query = true;
            try
            {
                string serverFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images/bmp");

                if (!Directory.Exists(serverFilePath))
                {
                    Directory.CreateDirectory(serverFilePath);
                }

                List<StorePrintImage> printImages = null;
                using (var db = Global.Instance.OpenDataBase)
                {
                    //查询票头票尾图片信息
                    printImages = db.Query<StorePrintImage>().ToList();
                }
                List<string> fileNames = new List<string>();
                //遍历如果是已经存在的图片信息
                if (printImages != null && printImages.Count > 0)
                {
                    foreach (StorePrintImage pi in printImages)
                    {
                        string imageFileName = string.Empty;
                        // Only names containing '/' are used: "img/head.bmp" gives "head.bmp". A
                        // name without '/' is skipped and not recorded, so its local file is
                        // removed below.
                        if (!string.IsNullOrEmpty(pi.StorageFileName) && pi.StorageFileName.Contains("/"))
                        {
                            imageFileName = pi.StorageFileName.Substring(pi.StorageFileName.LastIndexOf('/') + 1);
                        }

                        if (!string.IsNullOrEmpty(imageFileName))
                        {
                            fileNames.Add(imageFileName);
                            string imagePath = serverFilePath + Path.DirectorySeparatorChar + imageFileName;
                            //检查如果图片在本地已经存在则不再处理
                            if (System.IO.File.Exists(imagePath))
                            {
                                logger.Info("票头图片{0}已经下载，忽略本次操作", pi.StorageFileName);
                            }
                            else
                            {
                                // When offline, the name is still recorded, so nothing is fetched
                                // or deleted and the call can be repeated once online.
                                if (!Global.Instance.Online)
                                {
                                    logger.Info("离线，无法下载图片{0}", pi.StorageFileName);
                                }
                                else
                                {
                                    //将图片文件保存到本地
                                    Http.Get(pi.Url)
                                        .DownloadTo(imagePath, (bytesCopied, totalBytes) =>
                                        {
                                            // Integer percentage: 512 of 2048 bytes logs 25%. No
                                            // progress is logged when the server sends no total
                                            // length.
                                            if (totalBytes.HasValue) logger.Info("Downloading: " + (bytesCopied * 100 / totalBytes) + "%");
                                        },
                                          (header) => logger.Info("Download Complete"))
                                        .Go();
                                }
                            }
                        }
                    }
                }
                //删除
                DirectoryInfo TheFolder = new DirectoryInfo(serverFilePath);
                // This runs even when the table is empty, and then every file in the folder is
                // deleted.
                foreach (FileInfo file in TheFolder.GetFiles())
                {
                    if (!fileNames.Contains(file.Name))
                    {
                        file.Delete();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "票头票尾图片下载异常");
                // Any exception, including one from the deletion loop, ends the method with false.
                query = false;
            }
            return query;
        }
    }
}
