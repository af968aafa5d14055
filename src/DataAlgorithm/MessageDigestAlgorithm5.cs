/*
 * Computes MD5 digests of a string's UTF-8 bytes and returns them as uppercase hexadecimal text,
 * either the full digest or a middle slice of it.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace QuaviNex.DataAlgorithm
{
    public class MessageDigestAlgorithm5
    {
        /// <summary>
        /// MD5加密
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetMd5_32(string str)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] source = Encoding.UTF8.GetBytes(str);
            return BitConverter.ToString(md5.ComputeHash(source)).Replace("-", "");
        }

        public static string GetMd5_16(string str)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] source = Encoding.UTF8.GetBytes(str);
            // Takes 8 of the 16 digest bytes, starting at index 4 (bytes 4 through 11), giving 16
            // hex characters instead of 32.
            return BitConverter.ToString(md5.ComputeHash(source), 4, 8).Replace("-", "");
        }
    }
}
