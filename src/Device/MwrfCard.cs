/*
 * Wraps the mwrf32.dll card reader API and keeps a membership card's fields one per sector. InitIC
 * opens the reader and keeps its handle in an instance field. LoadKey loads a key built from a
 * numeric password into sectors 0–15. readCard and writeCard then reset the reader, select a card
 * and authenticate sector by sector, reading or writing block 4n+1 of sector n. The card fields
 * live in static properties shared by every instance, so readCard fills them for the caller and
 * writeCard writes back whatever the caller left in them. Block 1 holds a shop string that must
 * equal the given password before any other block is read or written, and WriteICCardPassword is
 * what stores that string.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using QuaviNex.Log;

namespace QuaviNex.Device
{
    /// <summary>
    /// 卡片连接
    /// </summary>
    public class MwrfCard
    {
        public static string storedValueCardType = "IC卡";

        /// <summary>
        /// 从卡片读取的 SN
        /// </summary>
        public static string m1SerialNumber = "";

        /// <summary>
        /// Every entry point below binds to mwrf32.dll with stdcall, and the class treats a return
        /// of 0 from any of them as success.
        /// </summary>
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int rf_init(short port, int baud);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_exit(int icdev);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_beep(int icdev, int msec);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_get_status(int icdev, Byte[] state);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_load_key(int icdev, int mode, int secnr, Byte[] keybuff);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_load_key_hex(int icdev, int mode, int secnr, Byte[] keybuff);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 a_hex(Byte[] asc, Byte[] hex, int len);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 hex_a(Byte[] hex, Byte[] asc, int len);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_reset(int icdev, int msec);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_request(int icdev, int mode, out UInt16 tagtype);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_anticoll(int icdev, int bcnt, out UInt32 snr);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_select(int icdev, UInt32 snr, out Byte size);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_card(int icdev, int mode, out UInt32 snr);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_authentication(int icdev, int mode, int secnr);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_authentication_2(int icdev, int mode, int keynr, int blocknr);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_read(int icdev, int blocknr, Byte[] databuff);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_read_hex(int icdev, int blocknr, Byte[] databuff);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_write_hex(int icdev, int blocknr, Byte[] databuff);
        /// <summary>
        /// Bound privately to the DLL's rf_write entry, so the public rf_write below can take that
        /// name and pad the buffer first.
        /// </summary>
        [DllImport("mwrf32.dll", EntryPoint = "rf_write", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern Int16 rf_write_block(int icdev, int blocknr, Byte[] databuff);
        // The reader writes a whole 16-byte block, so a shorter value is padded with zeros.
        public static Int16 rf_write(int icdev, int blocknr, Byte[] databuff)
        {
            // For example, "12.50" becomes a 16-byte array with 11 trailing zeros, while a value
            // of 16 bytes or more is copied without padding.
            Byte[] block = new Byte[Math.Max(16, databuff.Length)];
            databuff.CopyTo(block, 0);
            return rf_write_block(icdev, blocknr, block);
        }
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_halt(int icdev);

        /// <summary>
        /// Used only by WriteModifyPassword, which passes the same new key as both key arguments.
        /// </summary>
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_changeb3(int icdev, int sector, Byte[] keya, int B0, int B1, int B2, int B3, int Bk, Byte[] keyb);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_pro_rst(int icdev, Byte[] _Data);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_pro_trn(int icdev, Byte[] problock, Byte[] recv); 
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_ctl_mode(int icdev, Byte mode);
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_CtlBackLight(int icdev, Byte cOpenFlag);//背光控制
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_LcdClrScrn(int icdev, Byte cLine);//清行
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_DispMainMenu(int icdev);//显示主菜单
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_DispLcd(int icdev, Byte line, Byte type);//showmessge
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_DispInfo(int icdev, Byte line, Byte offset, Byte[] data);//显示字符串
        [DllImport("mwrf32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern Int16 rf_disp8(int icdev, int disp_len, Byte[] disp_str);//显示8个数码管

        /// <summary>
        /// 卡片连接成功后的句柄
        /// </summary>
        private int m_iIcDev = -1;
        /// <summary>
        /// Exposes the same handle that the methods use directly as m_iIcDev, so setting it changes
        /// which reader every later call talks to.
        /// </summary>
        public int IcDev
        {
            get { return m_iIcDev; }
            set { m_iIcDev = value; }
        }

        //静态变量key
        public static string vipShopID
        {
            // Filled from block 1 by readCard and compared there, and in writeCard, against the
            // shop password; a mismatch in writeCard resets only this field to an empty string.
            get;
            set;
        }
        public static string vipUserName
        {
            get;
            set;
        }
        public static string vipCardID
        {
            get;
            set;
        }
        /// <summary>
        /// 是否已经退出取消Key
        /// </summary>
        public static bool IsExit
        {
            // Set to false by InitIC, and set to true only by ExitIC once a non-negative handle
            // has been closed.
            get;
            set;
        }
        public static string vipUserPhone
        {
            get;
            set;
        }
        /// <summary>
        /// The three amount properties start as "0.00", but clearVipCardInfo sets them to an empty
        /// string, and readCard falls back to "0.00" only when a block read fails after its sector
        /// authenticated.
        /// </summary>
        public static string vipUseMoney
        {
            get;
            set;
        } = "0.00";
        public static string vipLeaveSumMoney
        {
            get;
            set;
        } = "0.00";
        public static string vipLeaveZengSong
        {
            get;
            set;
        } = "0.00";
        public static string vipCardTypeName
        {
            get;
            set;
        }
        public static string vipCardKind
        {
            get;
            set;
        }

        /// <summary>
        /// Must run before the other card methods, because every one of them passes m_iIcDev to the
        /// DLL.
        /// </summary>
        public void InitIC(short port, int baudRate)
        {
            IsExit = false;//重新初始化
            // The return is kept without a check; readCard and writeCard proceed only when it is
            // above 0, and ExitIC closes it only when it is not negative.
            m_iIcDev = rf_init(port, baudRate);
        }

        /// <summary>
        /// 加载Key
        /// </summary>
        public bool LoadKey(string strShopPassword)
        {
            // Returns true only if all 16 sectors took the key; the loop stops at the first
            // failure, leaving the sectors below it loaded.
            bool bIsLoad = true;

            //存储卡的数据时，用A密钥，口令还是那个
            byte[] bIDbuf2 = new byte[6] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };

            //门店密码
            if (strShopPassword != null && strShopPassword.Length > 0)
            {
                // The password is treated as decimal digits, one byte per digit, so "123456"
                // becomes 01 02 03 04 05 06; with no password the six 0xFF bytes above are used.
                bIDbuf2 = StringToHexByteArray(strShopPassword);
            }

            //门店Key
            int keyMode = 0x00;
            //密码的sector序列
            int sector = 0x00;
            // Sectors 0–15 each get the same key in mode 0, which is the mode every
            // rf_authentication call in this class passes.
            for (int i = 0; i < 16; i++)
            {
                if (rf_load_key(m_iIcDev, keyMode, sector, bIDbuf2) != 0)
                {
                    bIsLoad = false;
                    break;
                }
                sector++;
            }

            return bIsLoad;
        }
        /// <summary>
        /// 写修改后的Key
        /// </summary>
        public bool WriteModifyPassword(string strNewPassword)
        {
            // Stays false unless a card was found and all 16 sectors were both authenticated and
            // rekeyed.
            bool bIsCorrect = false;//密码是否正确
            UInt32 m_sSnr = 0; //卡号
            int cardMode = 0x00;
            int resetMsec = 0x00;
            int sector = 0x00;

            // Authentication below uses mode 0, which LoadKey fills with the current password's
            // bytes, so LoadKey should have run with the card's current password before this call.
            if (rf_reset(IcDev, resetMsec) == 0)
            {
                if (rf_card(IcDev, cardMode, out m_sSnr) == 0)
                {
                    bIsCorrect = true;
                    for (int j = 0; j < 16; j++)
                    {
                        // A failed sector ends the loop, but the sectors before it have already
                        // been given the new key.
                        if (rf_authentication(IcDev, 0, sector) != 0)
                        {
                            LogHelper.WriteDebugLog(typeof(MwrfCard), "rf_authentication error!");
                            bIsCorrect = false;
                            break;
                        }

                        byte[] tempbyte = new byte[6] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
                        byte[] tempbyte2 = new byte[6] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };

                        if (strNewPassword != null && strNewPassword.Length > 0)
                        {
                            // Both key arguments get the digit bytes that LoadKey would build from
                            // the same string, so a later LoadKey with this password produces
                            // matching bytes.
                            tempbyte = StringToHexByteArray(strNewPassword);
                            tempbyte2 = StringToHexByteArray(strNewPassword);
                        }

                        // The four middle arguments and Bk are fixed values, passed unchanged for
                        // every sector.
                        if (rf_changeb3(m_iIcDev, sector, tempbyte, 0, 0, 0, 1, 0, tempbyte2) != 0)
                        {
                            LogHelper.WriteErrorLog(typeof(MwrfCard), "rf_changeb3 error!");
                            bIsCorrect = false;
                            break;
                        }
                        sector++;
                    }
                    // The card is halted after the loop, whether the loop finished or ended early.
                    rf_halt(m_iIcDev);
                }
            }
            return bIsCorrect;
        }

        /// <summary>
        /// 写密码
        /// </summary>
        public int WriteICCardPassword(string strICCardPassword)
        {
            // Result codes are 0 when written, 3 when no card is found, 1 when sector 0 is not
            // authenticated and 2 when the write is rejected.
            int iRet = 0;
            // The reset result is ignored; a missing card shows up as the rf_card failure below.
            rf_reset(IcDev, 0);
            UInt32 snr = 0;
            if (rf_card(m_iIcDev, 0, out snr) != 0)
            {
                Console.Write("rf_card falied");
                iRet = 3;
            }
            else if (rf_authentication(m_iIcDev, 0, 0) != 0)
            {
                Console.Write("rf_authentication falied");
                iRet = 1;
            }
            else
            {
                Byte[] bData = new byte[16];

                string str = strICCardPassword;
                // Block 1 is where readCard and writeCard read the shop string they compare with
                // their password argument, so later calls must pass this same text. The zero
                // padding in rf_write only lengthens values shorter than 16 bytes.
                bData = Encoding.GetEncoding("GB2312").GetBytes(str);
                if (rf_write(m_iIcDev, 1, bData) != 0)
                {
                    iRet = 2;
                }

                // The card is halted only on this branch, after authentication succeeded.
                rf_halt(m_iIcDev);

            }
            return iRet;
        }
        /// <summary>
        /// 卡片关闭
        /// </summary>
        public void ExitIC()
        {
            // After a close the handle is -1, so a second call returns here and leaves IsExit
            // unchanged.
            if (m_iIcDev < 0)
            {
                return;
            }
            rf_exit(m_iIcDev);
            m_iIcDev = -1;
            IsExit = true;
        }

        /// <summary>
        /// 获取串号
        /// </summary>
        public string ReadICCardSerialNumber()
        {
            int mode = 0x00;
            UInt32 snr = 0;
            // No reset is done here, unlike the read and write paths. A failure returns the empty
            // string; otherwise the serial comes back as a decimal number, the same form readCard
            // stores in m1SerialNumber.
            if (rf_card(m_iIcDev, mode, out snr) != 0)
            {
                return string.Empty;
            }
            return snr.ToString();
        }
        /// <summary>
        /// 发出警报
        /// </summary>
        public void Beep()
        {
            rf_beep(m_iIcDev, 5);
        }

        /// <summary>
        /// Turns each decimal digit of str into a byte of that value. For 0–9 the base-16 text
        /// equals the digit, so byte.Parse gives the digit back; "907" gives 09 00 07 00 00 00. Any
        /// other character is logged and its byte is left at 0. The array is never shorter than six
        /// bytes and grows with longer strings.
        /// </summary>
        private static byte[] StringToHexByteArray(string str)
        {
            // A key is 6 bytes, so a shorter password is padded with zeros.
            byte[] ret = new byte[Math.Max(6, str.Length)];
            for (int i = 0; i < str.Length; i++)
            {
                string strOne = str.Substring(i, 1);

                Int32 r = 0;
                if (Int32.TryParse(strOne, out r))
                {
                    ret[i] = byte.Parse(Convert.ToString(r, 16));
                }
                else
                {
                    // Only the string length and the position are logged, not the character
                    // itself.
                    LogHelper.WriteWarningLog(typeof(MwrfCard), "StringToHexByteArray(str.Length = " + str.Length + "), index = " + i);
                }
            }
            return ret;
        }

        /// <summary>
        /// Encodes str with enc and writes each byte as % followed by lower-case hex with no
        /// leading zero, so bytes 0x41 0x0A give "%41%a".
        /// </summary>
        private static string UnicodeStringToString(string str, Encoding enc)
        {
            byte[] bytes = enc.GetBytes(str);
            string newStr = string.Empty;//声明一个空的字符串变量
            foreach (byte byteOne in bytes)
            {
                //将字符转换为对应的16进制字符
                newStr += "%" + Convert.ToString(byteOne, 16);
            }

            return newStr;
        }
        /// <summary>
        /// Reverses UnicodeStringToString by splitting on %, dropping empty pieces, parsing each
        /// piece as hex and decoding the bytes with enc, so "%41%a" gives bytes 0x41 0x0A. A piece
        /// that is not hex makes Convert.ToByte throw.
        /// </summary>
        private static string StringToUnicodeString(string str, Encoding enc)
        {
            string[] strs = str.Split(new char[] { '%' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] bytes = new byte[strs.Length];
            for (int i = 0; i < strs.Length; i++)
            {
                bytes[i] = Convert.ToByte(strs[i], 16);
            }
            return enc.GetString(bytes);
        }


        /// <summary>
        /// Expects each byte as two hex digits followed by one separator character. The byte count
        /// is the length divided by 3, rounded down, so "0A 1B " gives 0A 1B; the separator after
        /// the last pair counts toward the length.
        /// </summary>
        public byte[] Hex2ByteArr(string src)
        {
            int arrayLength = src.Length / 3;
            byte[] target = new byte[arrayLength];
            for (int i = 0; i < arrayLength; i++)
            {
                target[i] = Convert.ToByte(src.Substring(i * 3, 2), 16);
            }
            return target;
        }

        /// <summary>
        /// After trimming, accepts an optional leading + or -, digits and at most one point.
        /// "-12.5" returns true, "1.2.3" returns false because of the second point, and "+" returns
        /// false because it has no digit.
        /// </summary>
        public static bool IsNumeric(string inString)
        {
            inString = inString.Trim();

            bool hasTrailingPoint = false;
            bool hasNum = false;

            for (int i = 0; i < inString.Length; i++)
            {
                // char.IsNumber also accepts numeric characters outside the ASCII digits.
                if (char.IsNumber(inString[i]))
                {
                    hasNum = true;
                }
                else if (inString[i] == '.')
                {
                    if (!hasTrailingPoint)
                    {
                        hasTrailingPoint = true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (i == 0)
                {
                    // A sign is allowed only at index 0; a sign anywhere later falls through to
                    // the final else and fails.
                    if (!(inString[i] == '+' || inString[i] == '-'))
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                // The check runs after the character is accepted, so the string fails at index 21,
                // and a trimmed input of up to 21 characters can still pass.
                if (i > 20)
                {
                    return false;
                }
            }
            // A string made only of signs or points has no digit and fails here, and so does an
            // empty or all-blank string.
            return hasNum;
        }

        /// <summary>
        /// 读卡片数据
        /// </summary>
        public bool readCard(string strICCardPassword, bool bIsPlayBeep = true)
        {
            // Becomes true once block 1 matches the password, even if some later sectors fail to
            // authenticate or read; those fields then keep their cleared or fallback values.
            bool bIsSuccess = false;
            // Clearing first means that a failed read never leaves the previous card's fields in
            // the static properties.
            clearVipCardInfo();

            // A handle of 0 or below skips all card access and returns false, with the fields
            // already cleared.
            if (m_iIcDev > 0)
            {
                //发出蜂鸣
                if (bIsPlayBeep)
                {
                    rf_beep(m_iIcDev, 5);
                }

                //卡号
                UInt32 m_sSnr = 0;
                int cardMode = 0x00;
                int resetMsec = 0x00;

                if (rf_reset(IcDev, resetMsec) == 0)
                {
                    if (rf_card(IcDev, cardMode, out m_sSnr) == 0)
                    {
                        // Set before any authentication and never reset by clearVipCardInfo, so it
                        // keeps the serial of the last card selected even when the rest of the
                        // read fails.
                        m1SerialNumber = m_sSnr.ToString(); 

                        // Sector n is authenticated before block 4n+1 is read: sector 0 gives
                        // block 1, sector 3 gives block 13 and sector 8 gives block 33.
                        if (rf_authentication(IcDev, 0, 0) == 0)
                        {
                            // The 64-byte buffer is larger than a 16-byte block. The unused zeros,
                            // like the zero padding that rf_write adds, are removed by TrimEnd
                            // after GB2312 decoding.
                            Byte[] senddata = new byte[64];
                            if (rf_read(m_iIcDev, 1, senddata) == 0)
                            {
                                vipShopID = Encoding.GetEncoding("GB2312").GetString(senddata).TrimEnd((Char)0);

                                // Any mismatch clears the fields and returns false at once.
                                if (vipShopID != strICCardPassword)
                                {
                                    clearVipCardInfo();
                                    return bIsSuccess;
                                }

                                // From here each sector is handled on its own. A failed
                                // authentication leaves its field as cleared, and a failed read
                                // sets the field to empty or, for the three amounts, to "0.00".
                                if (rf_authentication(IcDev, 0, 1) == 0)
                                {
                                    Byte[] senddata7 = new byte[64];
                                    if (rf_read(m_iIcDev, 5, senddata7) == 0)
                                    {
                                        vipCardKind = Encoding.GetEncoding("GB2312").GetString(senddata7).TrimEnd((Char)0);
                                    }
                                    else
                                    {
                                        vipCardKind = string.Empty;
                                    }
                                }

                                if (rf_authentication(IcDev, 0, 2) == 0)
                                {
                                    Byte[] senddata1 = new byte[64];
                                    if (rf_read(m_iIcDev, 9, senddata1) == 0)
                                    {
                                        vipCardID = Encoding.GetEncoding("GB2312").GetString(senddata1).TrimEnd((Char)0);
                                    }
                                    else
                                    {
                                        vipCardID = string.Empty;
                                    }
                                }
                                if (rf_authentication(IcDev, 0, 3) == 0)
                                {
                                    Byte[] senddata2 = new byte[64];
                                    if (rf_read(m_iIcDev, 13, senddata2) == 0)
                                    {
                                        vipUserName = Encoding.GetEncoding("GB2312").GetString(senddata2).TrimEnd((Char)0);
                                    }
                                    else
                                    {
                                        vipUserName = string.Empty;
                                    }
                                }
                                if (rf_authentication(IcDev, 0, 4) == 0)
                                {
                                    Byte[] senddata3 = new byte[64];
                                    if (rf_read(m_iIcDev, 17, senddata3) == 0)
                                    {
                                        vipUserPhone = Encoding.GetEncoding("GB2312").GetString(senddata3).TrimEnd((Char)0);
                                    }
                                    else
                                    {
                                        vipUserPhone = string.Empty;
                                    }
                                }

                                if (rf_authentication(IcDev, 0, 5) == 0)
                                {
                                    Byte[] senddata4 = new byte[64];
                                    if (rf_read(m_iIcDev, 21, senddata4) == 0)
                                    {
                                        vipLeaveZengSong = Encoding.GetEncoding("GB2312").GetString(senddata4).TrimEnd((Char)0);
                                    }
                                    else
                                    {
                                        vipLeaveZengSong = "0.00";
                                    }
                                }

                                if (rf_authentication(IcDev, 0, 6) == 0)
                                {
                                    Byte[] senddata5 = new byte[64];
                                    if (rf_read(m_iIcDev, 25, senddata5) == 0)
                                    {
                                        vipLeaveSumMoney = Encoding.GetEncoding("GB2312").GetString(senddata5).TrimEnd((Char)0);
                                    }
                                    else
                                    {
                                        vipLeaveSumMoney = "0.00";
                                    }
                                }
                                if (rf_authentication(IcDev, 0, 7) == 0)
                                {
                                    Byte[] senddata6 = new byte[64];
                                    if (rf_read(m_iIcDev, 29, senddata6) == 0)
                                    {
                                        vipUseMoney = Encoding.GetEncoding("GB2312").GetString(senddata6).TrimEnd((Char)0);
                                    }
                                    else
                                    {
                                        vipUseMoney = "0.00";
                                    }
                                }
                                if (rf_authentication(IcDev, 0, 8) == 0)
                                {
                                    Byte[] senddata8 = new byte[64];
                                    if (rf_read(m_iIcDev, 33, senddata8) == 0)
                                    {
                                        vipCardTypeName = Encoding.GetEncoding("GB2312").GetString(senddata8).TrimEnd((Char)0);
                                    }
                                    else
                                    {
                                        vipCardTypeName = string.Empty;
                                    }
                                }
                                bIsSuccess = true;
                            }
                            else
                            {
                                // A failed read of block 1 also clears the fields, and a failed
                                // authentication of sector 0 returns false with the fields already
                                // cleared at the start.
                                clearVipCardInfo();
                            }
                        }
                        // Runs after the sector reads, or after sector 0 failed to authenticate or
                        // to read.
                        rf_halt(m_iIcDev);
                    }
                }
            }
            return bIsSuccess;
        }

        /// <summary>
        /// 写入卡数据
        /// </summary>
        public bool writeCard(string strICCardPassword, bool bIsWriteCardID = true)
        {
            // Writes the static fields to the same blocks that readCard reads, so values filled by
            // readCard and then changed go back to the blocks they came from.
            bool bIsSuccess = false;
            if (m_iIcDev > 0)
            {
                //发出蜂鸣
                if (rf_beep(m_iIcDev, 5) == 0)
                {
                    //卡号
                    UInt32 m_sSnr = 0;
                    int cardMode = 0x00;
                    int resetMsec = 0x00;

                    if (rf_reset(IcDev, resetMsec) == 0)
                    {
                        int iRet = rf_card(IcDev, cardMode, out m_sSnr);
                        if (iRet != 0)
                        {
                            return false;
                        }
                        // iRet is always 0 at this point, since a non-zero rf_card result has
                        // already returned above.
                        if (iRet == 0)
                        {
                            if (rf_authentication(IcDev, 0, 0) == 0)
                            {
                                Byte[] senddata = new byte[64];
                                if (rf_read(m_iIcDev, 1, senddata) == 0)
                                {
                                    vipShopID = Encoding.GetEncoding("GB2312").GetString(senddata).TrimEnd((Char)0);

                                    // On a mismatch only vipShopID is cleared; the other fields
                                    // keep the values the caller set.
                                    if (vipShopID != strICCardPassword)
                                    {
                                        vipShopID = "";
                                        return false;
                                    }

                                    if (rf_authentication(IcDev, 0, 1) == 0)
                                    {
                                        // A null field is skipped and its block left as it was. An
                                        // empty string is written as 16 zero bytes, which readCard
                                        // reads back as an empty string, so writing right after
                                        // clearVipCardInfo blanks every block whose sector
                                        // authenticates.
                                        if (vipCardKind != null)
                                        {
                                            // Each failed write shows a message box and returns
                                            // false at once; blocks written before it keep their
                                            // new values.
                                            iRet = rf_write(m_iIcDev, 5, Encoding.GetEncoding("GB2312").GetBytes(vipCardKind));
                                            if (iRet != 0)
                                            {
                                                MessageBox.Show("卡种类出错！");
                                                return false;
                                            }
                                        }
                                    }

                                    // When bIsWriteCardID is false, block 9 keeps its current card
                                    // number.
                                    if (bIsWriteCardID)
                                    {
                                        if (rf_authentication(IcDev, 0, 2) == 0)
                                        {
                                            if (vipCardID != null)
                                            {

                                                iRet = rf_write(m_iIcDev, 9, Encoding.GetEncoding("GB2312").GetBytes(vipCardID));
                                                if (iRet != 0)
                                                {
                                                    MessageBox.Show("会员卡号出错！");
                                                    return false;
                                                }
                                            }
                                        }
                                    }
                                    if (rf_authentication(IcDev, 0, 3) == 0)
                                    {
                                        if (vipUserName != null)
                                        {
                                            iRet = rf_write(m_iIcDev, 13, Encoding.GetEncoding("GB2312").GetBytes(vipUserName));
                                            if (iRet != 0)
                                            {
                                                MessageBox.Show("会员用户姓名出错！");
                                                return false;
                                            }
                                        }
                                    }

                                    if (rf_authentication(IcDev, 0, 4) == 0)
                                    {
                                        if (vipUserPhone != null)
                                        {
                                            iRet = rf_write(m_iIcDev, 17, Encoding.GetEncoding("GB2312").GetBytes(vipUserPhone));
                                            if (iRet != 0)
                                            {
                                                MessageBox.Show("会员用户电话出错！");
                                                return false;
                                            }
                                        }
                                    }
                                    // The amounts are written as the text they hold; for example,
                                    // "12.50" is written as five GB2312 bytes padded to 16.
                                    if (rf_authentication(IcDev, 0, 5) == 0)
                                    {
                                        if (vipLeaveZengSong != null)
                                        {
                                            iRet = rf_write(m_iIcDev, 21, Encoding.GetEncoding("GB2312").GetBytes(vipLeaveZengSong));
                                            if (iRet != 0)
                                            {
                                                MessageBox.Show("赠送金额出错！");
                                                return false;
                                            }
                                        }
                                    }
                                    if (rf_authentication(IcDev, 0, 6) == 0)
                                    {
                                        if (vipLeaveSumMoney != null)
                                        {
                                            iRet = rf_write(m_iIcDev, 25, Encoding.GetEncoding("GB2312").GetBytes(vipLeaveSumMoney));
                                            if (iRet != 0)
                                            {
                                                MessageBox.Show("剩余金额出错！");
                                                return false;
                                            }
                                        }
                                    }
                                    if (rf_authentication(IcDev, 0, 7) == 0)
                                    {
                                        if (vipUseMoney != null)
                                        {
                                            iRet = rf_write(m_iIcDev, 29, Encoding.GetEncoding("GB2312").GetBytes(vipUseMoney));
                                            if (iRet != 0)
                                            {
                                                MessageBox.Show("消费金额出错！");
                                                return false;
                                            }
                                        }
                                    }

                                    if (rf_authentication(IcDev, 0, 8) == 0)
                                    {
                                        if (vipCardTypeName != null)
                                        {

                                            iRet = rf_write(m_iIcDev, 33, Encoding.GetEncoding("GB2312").GetBytes(vipCardTypeName));
                                            if (iRet != 0)
                                            {
                                                MessageBox.Show("卡类型名称出错！");
                                                return false;
                                            }
                                        }
                                    }
                                    // Success is reported even if a sector after sector 0 failed
                                    // to authenticate and so was not written.
                                    bIsSuccess = true;
                                }
                            }
                        }
                    }
                    rf_halt(m_iIcDev);
                }
            }
            return bIsSuccess;
        }

        /// <summary>
        /// Sets all nine card fields to empty strings, including the amounts whose initial value is
        /// "0.00". m1SerialNumber, IsExit and storedValueCardType are not touched.
        /// </summary>
        public static void clearVipCardInfo()
        {
            vipCardTypeName = "";
            vipShopID = "";
            vipLeaveSumMoney = "";
            vipUserName = "";
            vipUserPhone = "";
            vipUseMoney = "";
            vipLeaveZengSong = "";
            vipCardID = "";
            vipCardKind = "";
        }
    }
}
