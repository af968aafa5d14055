/*
 * Produces SHA-1 digests of strings as 40 uppercase hexadecimal characters for the 20-byte digest.
 * The single-argument Sha1Sign passes UTF-8 to the two-argument overload. Sha1Signature computes
 * the same UTF-8 digest but formats it byte by byte, so Sha1Sign(s) and Sha1Signature(s) return
 * identical text.
 */
using System.Security.Cryptography;
using System.Text;
using System;

namespace QuaviNex.DataAlgorithm
{
    /// <summary>
    /// SHA1 加密算法
    /// </summary>
    public class SecureHashAlgorithm
    {
        /// <summary>
        /// SHA1 加密，默认使用UTF8编码
        /// </summary>
        /// <param name="content">需要加密的内容</param>
        /// <returns></returns>
        public static string Sha1Sign(string content)
        {
            return SecureHashAlgorithm.Sha1Sign(content, Encoding.UTF8);
        }

        /// <summary>
        /// SHA1 加密
        /// </summary>
        /// <param name="content"></param>
        /// <param name="encode"></param>
        /// <returns></returns>
        public static string Sha1Sign(string content, Encoding encode)
        {
            try
            {
                SHA1 sha1 = new SHA1CryptoServiceProvider();
                byte[] bytes_in = encode.GetBytes(content);
                byte[] bytes_out = sha1.ComputeHash(bytes_in);
                sha1.Dispose();
                return BitConverter.ToString(bytes_out).Replace("-", "");
            }
            catch (Exception ex)
            {
                // Any failure, including a null content or encoding, is rethrown as a plain
                // Exception that carries only the original message text, without the original
                // exception attached.
                throw new Exception("SHA1加密出错：" + ex.Message);
            }
        }

        /// <summary>
        /// SHA1签名信息
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Sha1Signature(string str)
        {
            try
            {
                byte[] strRes = Encoding.UTF8.GetBytes(str);
                HashAlgorithm iSha = SHA1.Create();
                strRes = iSha.ComputeHash(strRes);
                StringBuilder enText = new StringBuilder();
                foreach (byte iByte in strRes)
                {
                    // X2 writes each byte as two uppercase hex digits and keeps leading zeros,
                    // e.g. 10 becomes 0A, matching BitConverter's output once its dashes are
                    // removed.
                    enText.Append(iByte.ToString("X2"));
                }
                return enText.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception("SHA1加密出错：" + ex.Message);
            }
        }
    }
}
