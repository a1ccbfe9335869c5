/*
 * Applies a repeating-key XOR to byte arrays in place, and renders bytes as decimal text. Because
 * XOR is its own inverse, encode and decode do the same thing and either one undoes the other.
 */
using System;
using System.Text;

namespace Framework
{
    public class EncryptUtil
    {
        public EncryptUtil()
        {
        }
        /// <summary>
        /// 处理字节流，返回字符形式的字节流
        /// </summary>
        public static string bytesToString(byte[] data)
        {
            // A null array gives an empty string rather than an error.
            if (data == null)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            foreach (byte b in data)
            {
                // Appends each byte's decimal value with no separator, so {1, 23} becomes "123".
                sb.Append(b.ToString());
            }
            return sb.ToString();
        }

        /// <summary>
        /// 字节流加密
        /// </summary>
        public static void encode(byte[] data)
        {
            if (data == null) throw new System.NullReferenceException("data is null");
            for (int cnt = 0; cnt < data.Length; ++cnt)
            {
                // The key repeats every token.Length bytes; with the 15 entries below, byte 16
                // uses token[1].
                char token_char = token[cnt % token.Length];
                byte token_byte = (byte)token_char;
                // Overwrites the caller's array; an empty array is left as is.
                data[cnt] = (byte)(data[cnt] ^ token_byte);
            }
        }

        /// <summary>
        /// 字节流解密
        /// </summary>
        public static void decode(byte[] data)
        {
            if (data == null) throw new System.NullReferenceException("data is null");
            for (int cnt = 0; cnt < data.Length; ++cnt)
            {
                char token_char = token[cnt % token.Length];
                byte token_byte = (byte)token_char;
                data[cnt] = (byte)(data[cnt] ^ token_byte);
            }
        }

        //加密字典
        public static char[] token =
        {
            'K',
            'E',
            'Y',
            '_',
            'P',
            'L',
            'A',
            'C',
            'E',
            'H',
            'O',
            'L',
            'D',
            'E',
            'R'
        };
    }
}
