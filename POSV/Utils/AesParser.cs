/*
 * Turns hexadecimal text into key bytes, either as a 4x4 grid or as a flat array, with
 * InterpretChars decoding each two-character pair, high digit first.
 */
using System;

namespace POSV.Utils
{
    /// <summary>
    /// Aes加密辅助类
    /// </summary>
    public class AesParser
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public AesParser()
        {
        }

        /// <summary>
        /// 转换成二维密钥数组
        /// </summary>
        /// <param name="hexStr"></param>
        /// <returns></returns>
        public byte[,] ParseHexString(string hexStr)
        {
            var result = new byte[4, 4];
            for (var i = 0; i < 4; i++)
            {
                for (var j = 0; j < 4; j++)
                {
                    // Row i starts at character i*8 and column j adds j*2, so i=1, j=2 reads
                    // characters 12 and 13.
                    result[i, j] = InterpretChars(hexStr[i * 2 * 4 + j * 2], hexStr[i * 2 * 4 + j * 2 + 1]);
                }
            }
            return result;
        }

        /// <summary>
        /// 转换byte[]
        /// </summary>
        /// <param name="hexStr"></param>
        /// <returns></returns>
        public byte[] ParseKey(string hexStr)
        {
            // Rounds down to whole four-byte groups, so 20 hex characters give 8 bytes.
            var length = hexStr.Length / 2 / 4;

            var result = new byte[length * 4];
            for (int i = 0; i < length * 4; i++)
            {
                result[i] = InterpretChars(hexStr[i * 2], hexStr[i * 2 + 1]);
            }

            return result;
        }

        /// <summary>
        /// 十六进制字符解析
        /// </summary>
        /// <param name="inChar">高位字符</param>
        /// <param name="inChar2">低位字符</param>
        /// <returns></returns>
        public byte InterpretChars(char inChar, char inChar2)
        {
            int i = Convert.ToInt32(inChar);
            int j = Convert.ToInt32(inChar2);
            // Below 58 means a digit, below 97 an uppercase letter, otherwise lowercase, so 'B'
            // (66) and 'b' (98) both give 11.
            byte first = (byte)(i - (i < 58 ? 48 : (i < 97 ? 55 : 87)));
            byte last = (byte)(j - (j < 58 ? 48 : (j < 97 ? 55 : 87)));
            // 'A' and '5' give (10 << 4) | 5, which is 165.
            return (byte)(((byte)(first << 4)) | last);
        }



    }
}
