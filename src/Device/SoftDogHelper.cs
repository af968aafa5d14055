/*
 * Finds a hardware lock and reads or writes an encoded key string on it, through one of two
 * independent driver APIs. On the first path, InitYT88Drv creates m_yt88SoftKey and scans for a
 * device whose memory starts with a length-prefixed marker string, storing that device's path in
 * m_deviceOutKeyPath. ReadYT88Dog and WriteYT88Dog then use that path for a second length-prefixed
 * string placed right after the marker. On the second path, InitUDrv initializes oPass, then
 * ReadDog and WriteDog go through oPass. Because state is shared through static fields, each
 * path's Init method must run before its read and write calls, and read results pass through
 * CEncoder.Decode.
 */
using System;

namespace QuaviNex.Device
{
    public static class SoftDogHelper
    {
        //使用yt88的加密锁
        public static SoftKeyYT88 m_yt88SoftKey;
        /// <summary>
        /// Filled in by the device scan and reused as the device path by every later read and write
        /// on this lock.
        /// </summary>
        public static string m_deviceOutKeyPath;

        /// <summary>
        /// Evaluates to 16: byte 0 holds the marker length and bytes 1–15 hold the 15-character
        /// marker. The key data's 2-byte length therefore sits at address 16, and its text starts
        /// at 18.
        /// </summary>
        private static short nKeyDataStringAddr = (short)(1 + "Zenraren2017626".Length);

        /// <summary>
        /// Created when the type is first used, before InitUDrv has configured it.
        /// </summary>
        public static iCanUPass5.epassMain5 oPass = new iCanUPass5.epassMain5Class();

        //初始化YT88硬件加密锁
        public static bool InitYT88Drv(out string err)
        {
            QuaviNex.Log.LogHelper.WriteDebugLog(typeof(SoftDogHelper), "InitYT88Drv(...)");
            err = "";

            //yt88加密锁
            DateTime Curdate = DateTime.Now;
            QuaviNex.Log.LogHelper.WriteDebugLog(typeof(SoftDogHelper), "InitYT88Drv(...), Curdate = " + Curdate.ToString());
            m_yt88SoftKey = new SoftKeyYT88();
            // Any nonzero result, not only -92, is treated as "no lock found".
            if (0 != CheckKeyByReadEpromForZenraren(ref m_deviceOutKeyPath))
            {
                err = "未找到加密锁，请插入加密锁后，再进行操作！";
                QuaviNex.Log.LogHelper.WriteDebugLog(typeof(SoftDogHelper), "InitYT88Drv(...), err = " + err);
                return false;
            }

            //加载后读取命令
            string sKeyOut = "";
            // The returned string, either decoded key text or a read error message, is placed in
            // err, and the method returns true once a lock has been found.
            err = ReadYT88Dog(out sKeyOut);
            return true;
        }

        /// <summary>
        /// 判断指定的EPROM中是否存在tzx的密码
        /// </summary>
        /// <param name="strOutDevicePath"></param>
        /// <returns></returns>
        public static int CheckKeyByReadEpromForZenraren(ref string strOutDevicePath)
        {
            int nDeviceIndex = 0;

            string sFeiTian2 = "";
            // Tries device indexes 0 through 254 and stops at the first one where the port lookup,
            // the marker read and the string comparison all succeed. The conditions short-circuit,
            // so the marker is only read from a port that was found.
            for (nDeviceIndex = 0; nDeviceIndex < 255; nDeviceIndex++)
            {
                if (0 == m_yt88SoftKey.FindPort(nDeviceIndex, ref strOutDevicePath) &&
                    0 == SoftDogYinShui2(0, ref sFeiTian2, strOutDevicePath) &&
                    0 == sFeiTian2.CompareTo("Zenraren2017626"))
                {
                    return 0;
                }
            }
            // Returned when none of the 255 indexes holds the marker.
            return -92;

        }

        /// <summary>
        /// Reads a one-byte length at nAddr, then that many characters starting at nAddr+1, so the
        /// string is capped at 255. Returns the first nonzero driver code, or the string read's
        /// code.
        /// </summary>
        private static int SoftDogYinShui2(int nAddr, ref string sFeiTian2, string sPath)
        {
            int nYnshui_ret;
            int nStrLen2;
            byte[] aNewFeiTianOut2 = new byte[1];

            nYnshui_ret = m_yt88SoftKey.YReadEx(aNewFeiTianOut2, (short)nAddr, 1, "YT88_PASSWORD_PLACEHOLDER", "YT88_PASSWORD_PLACEHOLDER", sPath);
            if (0 != nYnshui_ret)
            {
                return nYnshui_ret;
            }
            nStrLen2 = (int)aNewFeiTianOut2[0];
            nYnshui_ret = m_yt88SoftKey.YReadString(ref sFeiTian2, nAddr + 1, nStrLen2, "YT88_PASSWORD_PLACEHOLDER", "YT88_PASSWORD_PLACEHOLDER", sPath);
            return nYnshui_ret;
        }

        public static string ReadYT88Dog(out string err)
        {
            QuaviNex.Log.LogHelper.WriteInfoLog(typeof(SoftDogHelper), "ReadYT88Dog()");
            string str = "";
            err = "";

            int nRtn;
            short nStrLenUse;
            byte[] lpBuf = new byte[2];
            string lpString = "";
            short m_nLenth = nKeyDataStringAddr;

            nRtn = m_yt88SoftKey.YReadEx(lpBuf, m_nLenth, 2, "YT88_PASSWORD_PLACEHOLDER", "YT88_PASSWORD_PLACEHOLDER", m_deviceOutKeyPath);
            // Little-endian: lpBuf {0x2C, 0x01} gives 44 + 256 = 300. Values above 32767 turn
            // negative when cast to short. The length is computed before nRtn is checked, but it
            // is only used after the check passes.
            nStrLenUse = (short)(lpBuf[0] + (lpBuf[1] << 8));
            if (nRtn != 0)
            {
                err = "读取字符串长度错误。错误码：" + nRtn.ToString();
                return err;
            }

            // Text begins two bytes past the length field, at address 18.
            nRtn = m_yt88SoftKey.YReadString(ref lpString, m_nLenth + 2, nStrLenUse, "YT88_PASSWORD_PLACEHOLDER", "YT88_PASSWORD_PLACEHOLDER", m_deviceOutKeyPath);
            if (nRtn != 0)
            {
                err = "读取字符串错误。错误码：" + nRtn.ToString();
                return err;
            }
            // A successful read returns the decoded text. Failures return the error message, which
            // also goes in err, so callers must check err to tell the two apart.
            str = QuaviNex.Common.CEncoder.Decode(lpString);

            QuaviNex.Log.LogHelper.WriteDebugLog(typeof(SoftDogHelper), "ReadYT88Dog() success!");
            return str;
        }

        //写服务端的密钥
        public static bool WriteYT88Dog(string skey, out string err)
        {
            err = "";

            int nRtn;
            string lpStr;
            byte[] buf = new byte[2];
            int m_nLenth = nKeyDataStringAddr;

            //写入字符串
            lpStr = skey;
            // The length is whatever lstrlenA counts for skey. The string is stored exactly as
            // given, with no encoding here.
            int nStrLen = SoftKeyYT88.lstrlenA(lpStr);
            // Splits the length into low and high bytes, mirroring the read in ReadYT88Dog: 300
            // becomes 0x2C, 0x01. Bits above 16 are lost.
            byte tt0 = (byte)(nStrLen & 0xff);
            byte tt1 = (byte)((nStrLen >> 8) & 0xff);
            buf[0] = tt0;
            buf[1] = tt1;
            // The text is written before its length, so a failed text write leaves the old length
            // header untouched.
            nRtn = m_yt88SoftKey.YWriteString(lpStr, m_nLenth + 2, "YT88_PASSWORD_PLACEHOLDER", "YT88_PASSWORD_PLACEHOLDER", m_deviceOutKeyPath);
            if (nRtn != 0)
            {
                System.Console.WriteLine("写入字符串错误。错误码：" + nRtn.ToString());
                err = "写入字符串错误。错误码：" + nRtn.ToString();
                return false;
            }

            //写入字符串长度
            nRtn = m_yt88SoftKey.YWriteEx(buf, m_nLenth, 2, "YT88_PASSWORD_PLACEHOLDER", "YT88_PASSWORD_PLACEHOLDER", m_deviceOutKeyPath);
            if (nRtn != 0)
            {
                System.Console.WriteLine("写入字符串长度错误。错误码：" + nRtn.ToString());
                err = "写入字符串长度错误。错误码：" + nRtn.ToString();
                return false;
            }
            System.Console.WriteLine("写入字符串成功。写入的字符串的长度是：" + SoftKeyYT88.lstrlenA(lpStr).ToString());
            // On success err holds a success message rather than being empty.
            err = "秘钥生成成功";
            return true;
        }

        //初始化ICanUPass驱动，加密锁工作
        public static bool InitUDrv(out string err)
        {
            QuaviNex.Log.LogHelper.WriteDebugLog(typeof(SoftDogHelper), "InitUDrv(...)");
            err = "";

            DateTime Curdate = DateTime.Now;
            bool IsUseDiskWord = false;
            string ZenrarenManagerSystemCode = "ZenrarenManagerSystem2017.06.26";
            string USBKeyTag = "USB_KEY_TAG_PLACEHOLDER";
            string UKeyString = "UKEY_STRING_PLACEHOLDER";
            string m_pDevelopDVR = "DEVELOP_KEY_PLACEHOLDER";

            QuaviNex.Log.LogHelper.WriteDebugLog(typeof(SoftDogHelper), "InitUDrv(...), Curdate = " + Curdate.ToString());

            // Every argument is passed by ref, so the driver may change these locals. On failure
            // the message comes from oPass.Get_strErr.
            bool ret = oPass.InitUDrv(ref ZenrarenManagerSystemCode, ref USBKeyTag, ref Curdate, ref IsUseDiskWord, ref UKeyString, ref m_pDevelopDVR);
            if (!ret)
            {
                err = oPass.Get_strErr;

                QuaviNex.Log.LogHelper.WriteDebugLog(typeof(SoftDogHelper), "InitUDrv(...), err = " + err);
                return false;
            }

            //加载后读取命令
            ReadDog(out err);
            // The decoded result of ReadDog is not used, and its err is overwritten below. Success
            // depends only on a non-empty driver key number, which is then returned through err.
            if (oPass.Get_StrDrvKeyNumber == "")
            {
                err = oPass.Get_strErr + "DrvKeyNumber == null";
                return false;
            }
            err = oPass.Get_StrDrvKeyNumber;

            return true;
        }

        public static string ReadDog(out string err)
        {
            QuaviNex.Log.LogHelper.WriteInfoLog(typeof(SoftDogHelper), "ReadDog()");
            string str = "";
            err = "";

            bool Readed = false;
            string UValue = "";
            bool isLocal = false;
            //尝试读指定编码密钥盘中的数据
            if (!oPass.ReadKey(ref Readed, ref UValue, ref isLocal))
            {
                // On failure the error text is both the return value and err.
                err = oPass.Get_strErr;
                QuaviNex.Log.LogHelper.WriteErrorLog(typeof(SoftDogHelper), "ReadDog() err = " + err, null);
                return err;
            }
            // Available only after ReadKey has returned true.
            str = oPass.Get_StrDrvSavedText;

            //解码
            str = QuaviNex.Common.CEncoder.Decode(str);

            QuaviNex.Log.LogHelper.WriteDebugLog(typeof(SoftDogHelper), "ReadDog() success!");
            return str;
        }

        //写服务端的密钥
        public static bool WriteDog(string skey, out string err)
        {
            // The disk password used for the write comes from whatever the driver currently holds,
            // as set by InitUDrv.
            QuaviNex.Log.LogHelper.WriteInfoLog(typeof(SoftDogHelper), "WriteDog(...), UseDiskWord: " + oPass.Get_StrCurUseDiskWord);
            err = "";

            string strToRegInfo = skey; //需要写入的字符串
            string strErrInfo = ""; //返回的错误消息
            bool blResult = false;    //操作结果标志
            string strUseDiskWord = oPass.Get_StrCurUseDiskWord;  //编码盘口令        

            int nInitial = 1;
            int nUkeyStartAddr = 0;
            int nMaxUkeyLength = 0;
            bool blRecreate = false;
            int nCountFlag = 0;
            string strErrMsg = "";
            int nCountPC = 0;
            bool blIsCancelPro = false;
            string strUseAddPassword = "";
            string strAddPasswordOut = "";
            string strProductSN1 = "";
            string strProductSN2 = "";
            string strProductSN3 = "";

            //写入加密狗信息
            blResult = oPass.WriteKey(ref strToRegInfo, ref strErrInfo, ref blResult, ref strUseDiskWord, ref nInitial, ref nUkeyStartAddr, ref nMaxUkeyLength,
     ref blRecreate, ref nCountFlag, ref strErrMsg, ref nCountPC, ref blIsCancelPro, ref strUseAddPassword, ref strAddPasswordOut,
    ref strProductSN1, ref  strProductSN2, ref strProductSN3);
            // blResult is both passed by ref and assigned from the return value, and the return
            // value is what decides the outcome.
            if (!blResult)
            {
                err = oPass.Get_strErr;
                QuaviNex.Log.LogHelper.WriteErrorLog(typeof(SoftDogHelper), "WriteDog(...) return: " + err, null);
                return false;
            }
            return true;
        }
    }
}
