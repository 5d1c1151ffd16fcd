/*
 * Each call builds a fresh provider and encryptor, so Encrypt keeps no state between calls. With a
 * fixed key and IV, the same text always yields the same Base64 string, and null encrypts as the
 * empty string.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace POSV.Utils
{
    /// <summary>
    /// 会员密码DES加密(CBC/PKCS7,向量同密钥,Base64),会员系统以同一密钥解密
    /// </summary>
    public class DesUtils
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("Pv8c4Rd1");

        public static string Encrypt(string text)
        {
            using (var des = new DESCryptoServiceProvider { Key = Key, IV = Key, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 })
            using (var encryptor = des.CreateEncryptor())
            {
                var data = Encoding.UTF8.GetBytes(text ?? string.Empty);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
