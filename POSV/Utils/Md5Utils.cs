/*
 * Hashes text as UTF-8 with MD5 and renders it as 32 lowercase hex characters, two per byte via
 * "x2".
 */
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace POSV.Utils
{
    public static class Md5Utils
    {
        /// <summary>
        /// UTF-8 文本的 MD5，32位小写十六进制
        /// </summary>
        public static string MD5Encrypt32(string text)
        {
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }
    }
}
