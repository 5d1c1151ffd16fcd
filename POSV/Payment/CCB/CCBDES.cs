/*
 * Encrypts and decrypts string parameters with single DES in ECB mode and PKCS7 padding, giving
 * URL-encoded Base64 text. Encryption puts a UTF-16 big-endian byte-order mark in front of the
 * text, and decryption drops the first two bytes before decoding. Decryption therefore undoes
 * encryption when both use the same 8-character key.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web;
namespace POSV.Payment.CCB
{
    public class CCBDES
    {
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="encryptString"></param>
        /// <param name="sKey"></param>
        /// <returns></returns>
        public static string ToDESEncrypt(string encryptString, string sKey)
        {
            try
            {
                // ISO-8859-1 maps each character to one byte, so an 8-character key gives the
                // 8-byte key DES needs; any other length makes CreateEncryptor throw, which the
                // catch logs and rethrows.
                Encoding gb2312 = Encoding.GetEncoding("iso-8859-1");
                byte[] bytesKey = gb2312.GetBytes(sKey);

                byte[] rgbIV = bytesKey;

                // Example: "AB" becomes 00 41 00 42; with the two-byte prefix that is 6 bytes,
                // PKCS7 pads it to one 8-byte block, and the result is 12 Base64 characters.
                byte[] bytes = Encoding.BigEndianUnicode.GetBytes(encryptString);
                byte[] inputByteArray = new byte[bytes.Length + 2];
                // Prefix 0xFE 0xFF is the UTF-16 big-endian byte-order mark; ToDESDecrypt strips
                // exactly these two bytes, so both methods must keep this prefix.
                inputByteArray[0] = 254;
                inputByteArray[1] = 255;
                Buffer.BlockCopy(bytes, 0, inputByteArray, 2, bytes.Length);
                using (DESCryptoServiceProvider dESCryptoServiceProvider = new DESCryptoServiceProvider())
                {
                    dESCryptoServiceProvider.Mode = CipherMode.ECB;
                    dESCryptoServiceProvider.Padding = PaddingMode.PKCS7;
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        using (CryptoStream cryptoStream = new CryptoStream(memoryStream, dESCryptoServiceProvider.CreateEncryptor(bytesKey, rgbIV), CryptoStreamMode.Write))
                        {
                            cryptoStream.Write(inputByteArray, 0, inputByteArray.Length);
                            // FlushFinalBlock writes the PKCS7 padding block; the memory stream
                            // has to be read after it, or the last block would be missing.
                            cryptoStream.FlushFinalBlock();
                            string text = Convert.ToBase64String(memoryStream.ToArray()).Replace(@"\+", ",");
                            // UrlEncode escapes the Base64 characters '+', '/' and '=' so the
                            // result can be sent as a form or query value.
                            return HttpUtility.UrlEncode(text, gb2312);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                // Errors are written to the console and rethrown unchanged, unlike ToDESDecrypt,
                // which swallows them.
                throw;
            }
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="decryptString"></param>
        /// <param name="sKey"></param>
        /// <returns></returns>
        public static string ToDESDecrypt(string decryptString, string sKey)
        {
            try
            {
                Encoding gb2312 = Encoding.GetEncoding("iso-8859-1");

                // Undoes the encoding steps in reverse: URL-decode, turn commas back into '+',
                // then Base64-decode into the ciphertext (held in rgbKey); malformed input throws
                // into the catch below.
                byte[] rgbKey = Convert.FromBase64String(HttpUtility.UrlDecode(decryptString, gb2312).Replace(",", "+"));
                byte[] bytesKey = gb2312.GetBytes(sKey);
                byte[] rgbIV = bytesKey;
                using (DESCryptoServiceProvider dESCryptoServiceProvider = new DESCryptoServiceProvider())
                {
                    dESCryptoServiceProvider.Mode = CipherMode.ECB;
                    dESCryptoServiceProvider.Padding = PaddingMode.PKCS7;
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        using (CryptoStream cryptoStream = new CryptoStream(memoryStream, dESCryptoServiceProvider.CreateDecryptor(bytesKey, rgbIV), CryptoStreamMode.Write))
                        {
                            cryptoStream.Write(rgbKey, 0, rgbKey.Length);
                            cryptoStream.FlushFinalBlock();
                            byte[] array = memoryStream.ToArray();
                            byte[] array2 = new byte[array.Length - 2];
                            // Drops the two-byte prefix written by ToDESEncrypt; a plaintext
                            // shorter than two bytes makes the array size negative, which throws
                            // and lands in the catch.
                            Buffer.BlockCopy(array, 2, array2, 0, array.Length - 2);
                            return Encoding.BigEndianUnicode.GetString(array2);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                // On any failure (bad Base64, wrong key, bad padding) the input comes back
                // unchanged, so the return value alone cannot tell a failed decryption from plain
                // text.
                return decryptString;
            }
        }
    }
}
