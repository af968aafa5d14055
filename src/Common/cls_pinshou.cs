/*
 * Turns a string into an upper-case abbreviation. Each two-byte non-ASCII character in the default
 * encoding becomes one letter, found by comparing its byte value with a sorted table. ASCII
 * letters and digits are copied, and other bytes are dropped. HZToPYSimple walks the bytes and
 * hands each two-byte pair to HZToCode, which does the table lookup.
 */
using System;
using System.Text;

namespace QuaviNex.Common
{
    /// <summary>
    /// 拼音首字母
    /// </summary>
    public static class cls_pinshou
    {
        /// <summary>
        /// 获取拼音首字母，返回大写字符串
        /// </summary>
        public static string HZToPYSimple(string chineseStr)
        {
            try
            {
                // On .NET Framework, Encoding.Default is the system ANSI code page, so the byte
                // pairs depend on the machine's code page. A null input throws, and the error is
                // rethrown wrapped.
                byte[] bytes = System.Text.Encoding.Default.GetBytes(chineseStr);
                //定义一个保存一个汉字的拼音首字母的字符串
                string pyStr = "";
                int i = 0;
                // A lone final byte cannot start a pair, so it is kept only if it reads as a
                // letter or digit. Any earlier byte over 127 consumes two bytes. For example "ab1"
                // gives "AB1" and "a-b" gives "AB".
                while (i < bytes.Length)
                {
                    //最后一个汉字的拼音首字母
                    if (i == bytes.Length - 1)
                    {
                        //大于上标0-128的都不是字母,不同汉字编码方式编码出来的不一值
                        if (char.IsNumber((char)bytes[i]) || char.IsLetter((char)bytes[i]))
                        {
                            pyStr += ((char)bytes[i++]).ToString();//如果是数字或字母，直接添加到拼音字符中
                        }
                        else
                        {
                            i++;
                        }
                    }
                    else if (Convert.ToByte(bytes[i]) > 127)//如果大于127肯定是汉字了
                    {
                        string str = System.Text.Encoding.Default.GetString(bytes, i, 2);
                        str = HZToCode(str);
                        if (str.Length > 0)
                        {
                            pyStr += (str)[0];//汉字的全拼首地母
                        }
                        // Advances past both bytes whether or not HZToCode found a letter.
                        i = i + 2;
                    }
                    else if (char.IsNumber((char)bytes[i]) || char.IsLetter((char)bytes[i]))
                    {
                        pyStr += ((char)bytes[i]).ToString();//不是汉字直接加入
                        i++;
                    }
                    else
                    {
                        i++;
                    }
                }
                // Upper-cases the copied ASCII letters; letters from the table are already upper
                // case.
                return pyStr.ToUpper();
            }
            catch (Exception e)
            {
                throw new Exception("错误:", e);//抛出错误
            }
        }

        /// <summary>
        ///获得汉字拼音的首字母
        /// </summary>
        /// <param name="chineseStr">汉字</param>
        /// <returns>汉字首字母</returns>
        public static string HZToCode(string chineseStr)
        {
            try
            {
                string pyStr = "";
                byte[] v_Bytes = System.Text.Encoding.Default.GetBytes(chineseStr);
                if (v_Bytes.Length > 1)
                {
                    int i = v_Bytes[0];
                    int j = v_Bytes[1];
                    // k packs the first two bytes high byte first, so bytes 176 and 244 give
                    // 176*256+244 = 45300. Any further bytes are ignored, and a one-byte input
                    // returns an empty string.
                    int k = (i << 8) + j;
                    int[] letterStarts = new int[]
				 {
					 45217,
					 45253,
					 45761,
					 46318,
					 46826,
					 47010,
					 47297,
					 47614,
					 48119,
					 48119,
					 49062,
					 49324,
					 49896,
					 50371,
					 50614,
					 50622,
					 50906,
					 51387,
					 51446,
					 52218,
					 52698,
					 52698,
					 52698,
					 52980,
					 53689,
					 54481
				 };
                    // Entry i covers letterStarts[i] up to, but not including, the next entry; the
                    // last entry ends at 55290. So 45300 falls in [45253, 45761) at i = 1, giving
                    // 'B'. Equal neighbours make empty ranges, so indices 8, 20 and 21 ('I', 'U',
                    // 'V') never match. A k outside the whole table returns an empty string.
                    for (i = 0; i < 26; i++)
                    {
                        int m = 55290;
                        if (i != 25)
                        {
                            m = letterStarts[i + 1];
                        }
                        int n = letterStarts[i];
                        if (n <= k && k < m)
                        {
                            // Byte 65 + i decodes to 'A' + i.
                            pyStr = System.Text.Encoding.Default.GetString(new byte[]
						{
							(byte)(65 + i)
						});
                            break;
                        }
                    }

                }
                return pyStr;
            }
            catch (Exception ex)
            {
                throw new Exception("错误:", ex);
            }
        }

    }
}
