/*
 * Computes a 32-bit hash of a string's UTF-8 bytes. ByteHash starts from the fixed seed, folds
 * each full 4-byte block in with ExtendHash, mixes any one to three leftover bytes, XORs in the
 * length, and scrambles the result with FinalizeHash. The bits are returned as a signed int, which
 * may be negative.
 */
using System.Text;

namespace POSV.LoadBalance
{
    /// <summary>
    /// 32-bit MurmurHash3 pieces used to place nodes and keys on the consistent-hash ring.
    /// </summary>
    internal static class MurmurHash
    {
        private const uint Seed = 0x9747b28c;
        private const uint C1 = 0xcc9e2d51;
        private const uint C2 = 0x1b873593;

        public static uint StartHash(uint seed)
        {
            return seed;
        }

        public static uint ExtendHash(uint hash, uint value, uint c1, uint c2)
        {
            var k = RotateLeft(value * c1, 15) * c2;
            hash = RotateLeft(hash ^ k, 13);
            return hash * 5 + 0xe6546b64;
        }

        public static uint FinalizeHash(uint hash)
        {
            hash ^= hash >> 16;
            hash *= 0x85ebca6b;
            hash ^= hash >> 13;
            hash *= 0xc2b2ae35;
            return hash ^ (hash >> 16);
        }

        public static int StringHash(string text)
        {
            return ByteHash(Encoding.UTF8.GetBytes(text));
        }

        public static int ByteHash(byte[] bytes)
        {
            var hash = StartHash(Seed);
            var blocks = bytes.Length / 4;
            for (var i = 0; i < blocks; i++)
            {
                // The shifts bind tighter than |, so each block is read little-endian: bytes 01 02
                // 03 04 give 0x04030201.
                hash = ExtendHash(hash, (uint)(bytes[i * 4] | bytes[i * 4 + 1] << 8 | bytes[i * 4 + 2] << 16 | bytes[i * 4 + 3] << 24), C1, C2);
            }
            uint tail = 0;
            // Walking backwards puts the first leftover byte in the low bits. Leftover bytes b0,
            // b1, b2 give b2<<16 | b1<<8 | b0.
            for (var i = bytes.Length - 1; i >= blocks * 4; i--)
            {
                tail = (tail << 8) | bytes[i];
            }
            if (bytes.Length % 4 != 0)
            {
                // Leftover bytes get the multiply-rotate-multiply step of a block, but not the
                // rotate and add applied to the running hash.
                hash ^= RotateLeft(tail * C1, 15) * C2;
            }
            // XORing in the length makes inputs that differ only by trailing zero bytes hash
            // differently. An empty array hashes as FinalizeHash(Seed).
            return (int)FinalizeHash(hash ^ (uint)bytes.Length);
        }

        private static uint RotateLeft(uint x, int r)
        {
            // Valid only for r between 1 and 31, and this class calls it with 13 and 15.
            return (x << r) | (x >> (32 - r));
        }
    }
}
