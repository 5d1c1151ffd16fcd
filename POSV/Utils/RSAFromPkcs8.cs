/*
 * Encrypts text with RSA PKCS#1 v1.5 under a Base64 DER public key. A small recursive DER walk
 * pulls out the modulus and exponent, which are then imported into RSACryptoServiceProvider.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace POSV.Utils
{
    /// <summary>
    /// RSA加密(PKCS#1 v1.5),公钥为Base64的X.509 SubjectPublicKeyInfo
    /// </summary>
    public class RSAFromPkcs8
    {
        public static string encryptData(string data, string publicKey, string input_charset)
        {
            var integers = new List<byte[]>();
            // For a SubjectPublicKeyInfo, the walk skips the algorithm OID and NULL, enters the
            // BIT STRING's inner SEQUENCE and collects its INTEGERs in order, so integers[0] is
            // the modulus and integers[1] the exponent.
            ReadIntegers(Convert.FromBase64String(publicKey), 0, integers);
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportParameters(new RSAParameters { Modulus = integers[0], Exponent = integers[1] });
                // Passing false to Encrypt selects PKCS#1 v1.5 padding rather than OAEP; the
                // charset name picks the byte encoding of the plaintext.
                return Convert.ToBase64String(rsa.Encrypt(Encoding.GetEncoding(input_charset).GetBytes(data), false));
            }
        }

        /// <summary>
        /// 依次取出DER中的INTEGER(进入SEQUENCE与BIT STRING)
        /// </summary>
        private static int ReadIntegers(byte[] der, int offset, List<byte[]> integers)
        {
            int tag = der[offset++];
            int length = der[offset++];
            // Long-form length: header bytes 0x82 0x01 0x0F give count 2 and length 0x010F = 271.
            if (length > 0x80)
            {
                int count = length - 0x80;
                length = 0;
                while (count-- > 0) length = (length << 8) | der[offset++];
            }
            int end = offset + length;
            if (tag == 0x30)
            {
                while (offset < end) offset = ReadIntegers(der, offset, integers);
            }
            else if (tag == 0x03)
            {
                // Skips the leading unused-bits byte of the BIT STRING, whose content is itself a
                // DER SEQUENCE.
                ReadIntegers(der, offset + 1, integers);
            }
            else if (tag == 0x02)
            {
                // Drops the sign-padding zero byte, so a 257-byte 00 C3 … modulus becomes 256
                // bytes.
                int skip = der[offset] == 0 && length > 1 ? 1 : 0;
                var value = new byte[length - skip];
                Array.Copy(der, offset + skip, value, 0, value.Length);
                integers.Add(value);
            }
            // Returning the element's end lets the SEQUENCE loop step over elements it does not
            // collect, such as the OID.
            return end;
        }
    }
}
