using System;
using System.Text;

namespace QuaviNex.Common
{
    /// <summary>
    /// The reversible encoding of values kept in files and on the dongle: Base64 of the text's
    /// UTF-8 bytes.
    /// </summary>
    public class CEncoder
    {
        public static string Encode(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        public static string Decode(string text)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(text));
        }
    }
}
