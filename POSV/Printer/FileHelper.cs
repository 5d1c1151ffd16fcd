/*
 * Deletes a file that may still be in use, retrying after an IOException.
 */
using System.IO;
using System.Threading;

namespace POSV.Printer
{
    public static class FileHelper
    {
        /// <summary>
        /// 删除文件，失败时最多重试 retry 次（wait 为真时每次间隔100毫秒）；全部失败且 throwError 为真时抛出异常
        /// </summary>
        public static void KillFile(string fileName, int retry, bool wait, bool throwError)
        {
            // i counts failures: with retry 2 the delete is tried three times before giving up; a
            // missing file returns at once, and other exception types escape on the first try.
            for (int i = 0; ; i++)
            {
                try
                {
                    if (File.Exists(fileName)) File.Delete(fileName);
                    return;
                }
                catch (IOException)
                {
                    if (i >= retry)
                    {
                        if (throwError) throw;
                        return;
                    }
                    if (wait) Thread.Sleep(100);
                }
            }
        }
    }
}
