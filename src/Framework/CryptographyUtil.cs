/*
 * Hashes bytes, strings or files with MD5 into lowercase hex, and converts between Base64 and
 * UTF-8 text.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Framework
{
    public static class CryptographyUtil
    {
        public static string ArrayToHexString(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
            {
                // x2 gives two lowercase digits per byte, so {0x0A, 0xFF} becomes "0aff" and the
                // result is always twice as long as the byte count.
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }

        public static string GetMD5(byte[] bytes)
        {
            return ArrayToHexString(MD5.HashData(bytes));
        }

        public static string GetMD5(string str)
        {
            // The string is hashed as UTF-8 bytes, so the same text always gives the same hash.
            return GetMD5(Encoding.UTF8.GetBytes(str));
        }

        public static string GetMD5File(string filePath)
        {
            // The stream is hashed as it is read and is closed by using even if hashing throws.
            using (FileStream stream = File.OpenRead(filePath))
            {
                return ArrayToHexString(MD5.HashData(stream));
            }
        }

        public static string EncodeBase64(byte[] bytes)
        {
            return Convert.ToBase64String(bytes);
        }

        public static string EncodeBase64(string s)
        {
            return EncodeBase64(Encoding.UTF8.GetBytes(s));
        }

        public static string DecodeBase64(string base64Str)
        {
            // FromBase64String throws FormatException on malformed input; the decoded bytes are
            // read as UTF-8 text.
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64Str));
        }
    }
}
