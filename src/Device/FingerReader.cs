/*
 * Drives a fingerprint scanner through the libzkfpcsharp library and keeps one in-memory template
 * database for enrollment, identification and single-template matching. The caller must run
 * InitLibrary, then OpenDevice, which starts a background loop that fills the capture buffers and
 * invokes the registered callback with the current register and identify flags. Inside that
 * callback the caller picks RegisteredFingerprints or IdentifyFingerprintsInDB, both of which read
 * the template from the latest capture. EnrollFingerprint, IdentifyFingerprint and
 * VerifyFingerprint switch the mode and reload the database beforehand. CloseDevice stops the loop
 * and releases the handles, and FreeLibrary ends the library.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaviNex.Log;

namespace QuaviNex.Device
{
    /// <summary>
    /// 指纹机
    /// </summary>
    public class FingerReader
    {
        /// <summary>
        /// 指纹注册返回值
        /// </summary>
        public enum RegisteredReturnCode
        {
            /// <summary>
            /// 失败
            /// </summary>
            RegisteredFail = -1,
            /// <summary>
            /// 成功
            /// </summary>
            RegisteredOK,
            /// <summary>
            /// 已经注册
            /// </summary>
            RegisteredAlreadyRegister,
            /// <summary>
            /// 不同手指
            /// </summary>
            RegisteredDifferentFingers,
            /// <summary>
            /// 未按三次
            /// </summary>
            RegisteredRegisterCountNotThreeTimes
        }

        /// <summary>
        /// Device handle from OpenDevice; the capture thread reads it and CloseDevice releases it.
        /// </summary>
        private IntPtr mDevHandle = IntPtr.Zero;
        /// <summary>
        /// Template database handle from DBInit; enrollment, identification and matching all run
        /// against it, and EnrollFingerprint, IdentifyFingerprint and VerifyFingerprint clear it.
        /// </summary>
        private IntPtr mDBHandle = IntPtr.Zero;

        /// <summary>
        /// Set only when Init succeeded and at least one device was found; OpenDevice refuses to
        /// run without it.
        /// </summary>
        private bool bIsInit = false;
        /// <summary>
        /// Guards CloseDevice so the handles are released at most once per successful OpenDevice.
        /// </summary>
        private bool bIsOpen = false;

        /// <summary>
        /// Stop flag that DoCapture checks between passes; OpenDevice clears it before starting a
        /// thread and CloseDevice sets it.
        /// </summary>
        private bool bIsTimeToDie = false;

        /// <summary>
        /// Passed to the callback as its first argument; EnrollFingerprint sets it, and it is
        /// cleared once three presses are merged or when identify or verify mode is chosen.
        /// </summary>
        private bool IsRegister = false;
        /// <summary>
        /// Passed to the callback as its second argument; it is true after IdentifyFingerprint and
        /// false after VerifyFingerprint.
        /// </summary>
        private bool bIdentifyMode = true;

        /// <summary>
        /// Number of presses stored for the current enrollment, 0 to 2 between calls; the third
        /// press wraps it back to 0.
        /// </summary>
        private int RegisterCount = 0;
        /// <summary>
        /// One template slot per enrollment press; OpenDevice allocates each 2048-byte slot, so
        /// RegisteredFingerprints needs OpenDevice to have run first.
        /// </summary>
        private byte[][] RegTmps = new byte[3][];
        /// <summary>
        /// Receives the merged enrollment template, and in verify mode is replaced by the decoded
        /// single template that matching compares against.
        /// </summary>
        private byte[] RegTmp = new byte[2048];
        /// <summary>
        /// Template of the most recent capture, overwritten by every successful pass of the capture
        /// loop.
        /// </summary>
        private byte[] CapTmp = new byte[2048];
        /// <summary>
        /// Value == 2048
        /// </summary>
        private int cbCapTmp = 2048;
        /// <summary>
        /// Length of the merged template in RegTmp, used when converting it to Base64.
        /// </summary>
        private int cbRegTmp = 0;
        /// <summary>
        /// Next database ID to assign; IDs start at 1, so ID k belongs to the k-th template added.
        /// </summary>
        private int iFid = 1;

        /// <summary>
        /// Image width and height read from the device in OpenDevice; their product sizes FPBuffer,
        /// and both are passed when building the bitmap.
        /// </summary>
        private int mfpWidth = 0;
        private int mfpHeight = 0;

        /// <summary>
        /// 采集指纹图像
        /// </summary>
        private byte[] FPBuffer = null;

        /// <summary>
        /// 指纹数据（Base64编码）
        /// </summary>
        List<string> m_listStrFingerprintBase64 = new List<string>();

        /// <summary>
        /// 采集的指纹数据OK后回调方法（两个布尔参数：1 - 注册标识，2 - 识别标识）
        /// </summary>
        /// <param name="bIsRegister"></param>
        /// <param name="bIdentify"></param>
        public delegate void CapturedFingerprintDataOKDelegate(bool bIsRegister, bool bIdentify);

        /// <summary>
        /// 采集的指纹数据OK后回调方法登记
        /// </summary>
        public CapturedFingerprintDataOKDelegate delegateCapturedFingerprintDataOK = null;

        /// <summary>
        /// Stores the callback that the capture thread invokes after each successful capture; it
        /// may be null, and then captures only beep.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FingerReader(CapturedFingerprintDataOKDelegate delegateCapturedData)
        {
            delegateCapturedFingerprintDataOK = delegateCapturedData;
        }

        #region
        /// <summary>初始化指纹库，用入前必须</summary>
        /// <returns>指纹设备数量</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int InitLibrary()
        {
            LogHelper.WriteDebugLog(GetType(), "InitLibrary()");

            // Stays 0 on every failure path, so a return of 0 means the library is not usable and
            // bIsInit is still false.
            int cnt = 0;
            int ret = libzkfpcsharp.zkfperrdef.ZKFP_ERR_OK;
            if ((ret = libzkfpcsharp.zkfp2.Init()) == libzkfpcsharp.zkfperrdef.ZKFP_ERR_OK)
            {
                int nCount = libzkfpcsharp.zkfp2.GetDeviceCount();
                if (nCount > 0)
                {
                    cnt = nCount;

                    // 本手指库已初始化
                    bIsInit = true;
                }
                else
                {
                    // With no device attached the library is terminated at once, leaving nothing
                    // for FreeLibrary to release.
                    libzkfpcsharp.zkfp2.Terminate();
                    MessageBox.Show("No device connected!");
                }
            }
            else
            {
                LogHelper.WriteInfoLog(GetType(), "Initialize fail, ret=" + ret + " !");
            }

            LogHelper.WriteInfoLog(GetType(), "Init Library GetDeviceCount = " + cnt);

            return cnt;
        }

        /// <summary>释放指纹库需要</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FreeLibrary()
        {
            LogHelper.WriteInfoLog(GetType(), "Free Library");

            // Terminate runs only for a library this instance initialized, so repeated calls, or a
            // call after a failed InitLibrary, do nothing.
            if (bIsInit)
            {
                libzkfpcsharp.zkfp2.Terminate();
                cbRegTmp = 0;
                // Cached Base64 templates are dropped, so identification returns false until
                // IdentifyFingerprint or VerifyFingerprint reloads them.
                m_listStrFingerprintBase64.Clear();

                // 释放
                bIsInit = false;
            }
        }

        /// <summary>打开设备（注意：调用InitLibrary()成功之后再调用）</summary>
        /// <param name="indexDevice">设备的序号，一般为0</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool OpenDevice(int indexDevice)
        {
            LogHelper.WriteDebugLog(GetType(), "OpenDevice(indexDevice = " + indexDevice + ")");

            bool ret = false;

            // Returns false without any message box if InitLibrary did not succeed.
            if (!bIsInit)
            {
                return ret;
            }

            // A zero handle means the device did not open; mDevHandle then stays zero and bIsOpen
            // stays false.
            if (IntPtr.Zero == (mDevHandle = libzkfpcsharp.zkfp2.OpenDevice(indexDevice)))
            {
                MessageBox.Show("OpenDevice fail");
                return ret;
            }

            // If the database cannot be created, the device that was just opened is closed and its
            // handle cleared, so bIsOpen stays false and CloseDevice will skip it.
            if (IntPtr.Zero == (mDBHandle = libzkfpcsharp.zkfp2.DBInit()))
            {
                MessageBox.Show("Init DB fail");
                libzkfpcsharp.zkfp2.CloseDevice(mDevHandle);
                mDevHandle = IntPtr.Zero;
                return ret;
            }

            ret = true;

            // 本手指设备已打开
            bIsOpen = true;

            // Enrollment progress and the ID counter are reset for the new session, and the three
            // press slots are reallocated.
            RegisterCount = 0;
            cbRegTmp = 0;
            iFid = 1;
            for (int i = 0; i < 3; i++)
            {
                RegTmps[i] = new byte[2048];
            }

            byte[] paramValue = new byte[4];
            int size = 4;
            // Each value is read as 4 bytes and converted to an int; size is passed by ref, so it
            // is set back to 4 before the second read.
            libzkfpcsharp.zkfp2.GetParameters(mDevHandle, 1, paramValue, ref size);
            libzkfpcsharp.zkfp2.ByteArray2Int(paramValue, ref mfpWidth);

            size = 4;
            libzkfpcsharp.zkfp2.GetParameters(mDevHandle, 2, paramValue, ref size);
            libzkfpcsharp.zkfp2.ByteArray2Int(paramValue, ref mfpHeight);

            // Raw image buffer sized from the device, one byte per width-height cell; for example,
            // a width of 300 and a height of 400 give 120000 bytes.
            FPBuffer = new byte[mfpWidth * mfpHeight];

            // Must be cleared before the thread starts, or a loop started after CloseDevice would
            // exit at its first check.
            bIsTimeToDie = false;

            // A background thread does not keep the process alive; each successful OpenDevice
            // starts a new one.
            new System.Threading.Thread(DoCapture) { IsBackground = true }.Start();

            LogHelper.WriteInfoLog(GetType(), "Open succ");

            return ret;
        }

        /// <summary>采集指纹线程工作方法</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DoCapture()
        {
            while (!bIsTimeToDie)
            {
                // cbCapTmp is passed by ref to AcquireFingerprint, so it is set back to CapTmp's
                // full 2048 bytes before every attempt.
                LogHelper.WriteInfoLog(GetType(), "Do Capture...");

                // 未采集完毕
                cbCapTmp = 2048;

                // 采集指纹成功
                if (libzkfpcsharp.zkfp2.AcquireFingerprint(mDevHandle, FPBuffer, CapTmp, ref cbCapTmp) == libzkfpcsharp.zkfp.ZKFP_ERR_OK)
                {
                    // 采集指纹的回调方法不为空
                    if (delegateCapturedFingerprintDataOK != null)
                    {
                        // 调用回调方法
                        delegateCapturedFingerprintDataOK(IsRegister, bIdentifyMode);
                    }

                    // 发出声音
                    System.Media.SystemSounds.Beep.Play();
                }

                // Every pass, successful or not, waits 200 ms; the callback and the beep above run
                // on this background thread, so a handler that updates Windows Forms controls has
                // to marshal to the UI thread.
                System.Threading.Thread.Sleep(200);
            }
        }

        #region 指纹注册

        /// <summary>指纹注册</summary>
        /// <param name="strRegBase64">指纹信息</param>
        /// <returns>注册是否成功</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RegisteredReturnCode RegisteredFingerprints(ref string strRegBase64)
        {
            // Called once per press during enrollment, using the template the latest capture left
            // in CapTmp; progress is kept in RegisterCount and RegTmps between calls.
            LogHelper.WriteDebugLog(GetType(), "RegisteredFingerprints(...)");

            RegisteredReturnCode ret = RegisteredReturnCode.RegisteredFail;
            int ret2 = libzkfpcsharp.zkfp.ZKFP_ERR_OK;

            int fid = 0, score = 0;
            // A hit against any template already in the database rejects the press; after
            // EnrollFingerprint has cleared it, that covers only fingers enrolled since then.
            ret2 = libzkfpcsharp.zkfp2.DBIdentify(mDBHandle, CapTmp, ref fid, ref score);
            if (libzkfpcsharp.zkfp.ZKFP_ERR_OK == ret2) // 指纹已经注册过了
            {
                LogHelper.WriteInfoLog(GetType(), "This finger was already register by " + fid + "!");

                ret = RegisteredReturnCode.RegisteredAlreadyRegister;
                return ret;
            }

            // From the second press on, the new template must score above 0 against the previous
            // press; a mismatch leaves RegisterCount unchanged, so the user retries that same
            // press.
            if (RegisterCount > 0)
            {
                if (libzkfpcsharp.zkfp2.DBMatch(mDBHandle, CapTmp, RegTmps[RegisterCount - 1]) <= 0)
                {
                    LogHelper.WriteInfoLog(GetType(), "Please press the same finger 3 times for the enrollment");

                    ret = RegisteredReturnCode.RegisteredDifferentFingers;
                    return ret;
                }
            }

            // 拷贝指纹数据
            System.Array.Copy(CapTmp, RegTmps[RegisterCount], cbCapTmp);
            // The capture was copied into the slot at the current count, cbCapTmp bytes long; for
            // example, the first press fills RegTmps[0] and makes the count 1.
            RegisterCount++;
            // The count is reset before merging, so a failed merge or add also restarts enrollment
            // from the first press.
            if (RegisterCount >= 3) // 成功按了三次指纹
            {
                // 重置计数为零次
                RegisterCount = 0;
                // The three presses are merged into RegTmp and added under iFid; the && skips
                // DBAdd when the merge fails, and ret2 holds whichever code failed for the log.
                if (libzkfpcsharp.zkfp.ZKFP_ERR_OK == (ret2 = libzkfpcsharp.zkfp2.DBMerge(mDBHandle, RegTmps[0], RegTmps[1], RegTmps[2], RegTmp, ref cbRegTmp)) // 融合指纹指纹
                    && libzkfpcsharp.zkfp.ZKFP_ERR_OK == (ret2 = libzkfpcsharp.zkfp2.DBAdd(mDBHandle, iFid, RegTmp)))
                {
                    // The ID advances only when the add succeeded, so IDs stay consecutive.
                    iFid++;

                    LogHelper.WriteInfoLog(GetType(), "enroll succ");

                    ret = RegisteredReturnCode.RegisteredOK;

                    // The merged template is returned as Base64 only on success; on any other
                    // outcome strRegBase64 keeps the caller's value.
                    strRegBase64 = libzkfpcsharp.zkfp2.BlobToBase64(RegTmp, cbRegTmp);
                }
                else
                {
                    LogHelper.WriteInfoLog(GetType(), "enroll fail, error code=" + ret2);

                    ret = RegisteredReturnCode.RegisteredFail;
                }

                // 指纹不是注册状态了
                IsRegister = false;

                // IsRegister was cleared above on both success and failure, so another enrollment
                // needs EnrollFingerprint again.
                return ret;
            }
            else
            {
                // Remaining presses are 3 minus the count; after the first press the message asks
                // for 2 more.
                LogHelper.WriteInfoLog(GetType(), "You need to press the " + (3 - RegisterCount) + " times fingerprint");

                ret = RegisteredReturnCode.RegisteredRegisterCountNotThreeTimes;
                return ret;
            }
        }

        #endregion

        #region 指纹识别

        /// <summary>
        /// 识别按压的指纹
        /// </summary>
        /// <param name="bIdentify">识别还是比对</param>
        /// <param name="strFingerprintBase64">指纹标识</param>
        /// <returns>是否识别成功</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IdentifyFingerprintsInDB(bool bIdentify, ref string strFingerprintBase64, ref int alignmentScore)
        {
            // 无任何指纹
            if (m_listStrFingerprintBase64 == null || m_listStrFingerprintBase64.Count == 0)
            {
                // Returns false before touching the library when no templates are cached;
                // strFingerprintBase64 and alignmentScore are left unchanged.
                return false;
            }

            LogHelper.WriteDebugLog(GetType(), "IdentifyFingerprintsInDB(bIdentify = " + bIdentify + ", ...)");

            bool ret = false;
            // True searches the whole database that IdentifyFingerprint loaded; false compares
            // against the single template VerifyFingerprint put in RegTmp.
            if (bIdentify) // 识别指纹
            {
                int ret2 = libzkfpcsharp.zkfp.ZKFP_ERR_OK, fid = 1, score = 0;
                ret2 = libzkfpcsharp.zkfp2.DBIdentify(mDBHandle, CapTmp, ref fid, ref score);
                if (libzkfpcsharp.zkfp.ZKFP_ERR_OK == ret2) // 识别成功
                {
                    LogHelper.WriteInfoLog(GetType(), "Identify succ, fid= " + fid + ",score=" + score + "!");

                    // IDs were assigned from 1 in the same order strings were appended to the
                    // list, so ID k maps to index k-1; for example, fid 2 returns the second
                    // loaded string. An ID outside the list leaves ret false.
                    if (fid > 0 && fid <= m_listStrFingerprintBase64.Count)
                    {
                        strFingerprintBase64 = m_listStrFingerprintBase64[fid - 1];
                        alignmentScore = score;
                        ret = true;
                    }
                }
                else
                {
                    LogHelper.WriteInfoLog(GetType(), "Identify fail, ret= " + ret2);

                    ret = false;
                }
            }
            else // 匹配指纹
            {
                // In match mode strFingerprintBase64 is not set; any positive score counts as a
                // match and is returned in alignmentScore.
                int score = libzkfpcsharp.zkfp2.DBMatch(mDBHandle, CapTmp, RegTmp);
                if (0 < score) // 匹配成功
                {
                    LogHelper.WriteInfoLog(GetType(), "Match finger succ, score=" + score + "!");

                    alignmentScore = score;
                    ret = true;
                }
                else
                {
                    LogHelper.WriteInfoLog(GetType(), "Match finger fail, ret= " + score);

                    ret = false;
                }
            }

            return ret;
        }
        #endregion

        #region 获取指纹图像

        /// <summary>获取指纹图像</summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Drawing.Bitmap GetCurrentFingerprintsImage()
        {
            // Converts the raw image in FPBuffer, which the capture thread keeps overwriting, so
            // the bitmap shows whatever was captured last.
            LogHelper.WriteDebugLog(GetType(), "GetCurrentFingerprintsImage()");

            // 指纹图像字节流为空
            if (FPBuffer == null)
            {
                // FPBuffer stays null until OpenDevice has run.
                return null;
            }

            // 转换为流对象
            System.IO.MemoryStream memStream = new System.IO.MemoryStream();
            // The raw buffer is written into the stream using the width and height from
            // OpenDevice, and that stream then backs the returned Bitmap.
            BitmapFormat.GetBitmap(FPBuffer, mfpWidth, mfpHeight, ref memStream);

            // 返回对应的位图对象
            return new System.Drawing.Bitmap(memStream);
        }

        #endregion

        /// <summary>关闭设备</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CloseDevice()
        {
            LogHelper.WriteDebugLog(GetType(), "CloseDevice()");

            // Does nothing unless OpenDevice succeeded, so repeated calls do nothing.
            if (bIsOpen)
            {
                bIsTimeToDie = true;

                RegisterCount = 0;

                iFid = 1;
                // The loop sleeps 200 ms between passes; this pause gives it time to see the stop
                // flag before the database and device handles it uses are released.
                System.Threading.Thread.Sleep(1000);
                // Templates are cleared and the database freed before the device is closed; the
                // handle fields are cleared afterwards, so no later call passes a freed handle.
                libzkfpcsharp.zkfp2.DBClear(mDBHandle);
                libzkfpcsharp.zkfp2.DBFree(mDBHandle);
                libzkfpcsharp.zkfp2.CloseDevice(mDevHandle);
                mDBHandle = IntPtr.Zero;
                mDevHandle = IntPtr.Zero;

                // 本手指设备已关闭
                bIsOpen = false;
            }
        }
        #endregion

        #region 注册指纹
        /// <summary>是否已初始化指纹库</summary>
        public bool IsInit { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return bIsInit; }
        }

        /// <summary>是否打开指纹仪设备</summary>
        public bool IsOpenDevice {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return bIsOpen; }
        }

        /// <summary>开始注册指纹</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool EnrollFingerprint()
        {
            // Starts an enrollment session only if one is not already active; calling it again
            // mid-session keeps the presses made so far.
            LogHelper.WriteDebugLog(GetType(), "EnrollFingerprint()");

            if (!IsRegister)
            {
                IsRegister = true;

                // 登记指纹重置计数为零次
                RegisterCount = 0;
                cbRegTmp = 0;
                // After this clear, the duplicate check in RegisteredFingerprints sees only
                // fingers enrolled from now on, and templates loaded for identification are gone;
                // iFid is not reset, so numbering continues.
                libzkfpcsharp.zkfp2.DBClear(mDBHandle);
                LogHelper.WriteInfoLog(GetType(), "Please press your finger 3 times!");
            }
            // Always returns true, because IsRegister was set either here or by an earlier call.
            return IsRegister;
        }
        #endregion

        #region 验证指纹
        /// <summary>开始验证指纹</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IdentifyFingerprint(List<string> listStrFingerprintBase64)
        {
            // Loads the given Base64 templates into a fresh database for identify mode and mirrors
            // each one that was added into m_listStrFingerprintBase64.
            LogHelper.WriteDebugLog(GetType(), "IdentifyFingerprint(listStrFingerprintBase64 = " + listStrFingerprintBase64 + ")");

            bool ret = false;

            // A null or empty list returns false and leaves the mode, cache and database
            // untouched.
            if (listStrFingerprintBase64 == null || listStrFingerprintBase64.Count == 0)
            {
                return ret;
            }

            bIdentifyMode = true;
            IsRegister = false;

            // ret starts true and turns false if any entry fails to decode or add, but the loop
            // keeps going, so a false result can still leave the other templates loaded.
            ret = true;
            int ret2 = libzkfpcsharp.zkfp.ZKFP_ERR_OK;

            // 从1开始
            iFid = 1;

            // 清空缓存
            m_listStrFingerprintBase64.Clear();

            // 清除所有指纹模板
            libzkfpcsharp.zkfp2.DBClear(mDBHandle);

            // 遍历指纹库
            foreach (string currStrFingerprintBase64 in listStrFingerprintBase64)
            {
                // 转换为指纹字节流
                byte[] currByteData = libzkfpcsharp.zkfp2.Base64ToBlob(currStrFingerprintBase64);

                // 转换不为空
                if (currByteData != null)
                {
                    // 插入指纹库中
                    if (libzkfpcsharp.zkfp.ZKFP_ERR_OK == (ret2 = libzkfpcsharp.zkfp2.DBAdd(mDBHandle, iFid, currByteData)))
                    {
                        // The ID and the cached string advance together only on success, which
                        // keeps database IDs and list positions aligned for
                        // IdentifyFingerprintsInDB.
                        iFid++;

                        // 添加记录
                        m_listStrFingerprintBase64.Add(currStrFingerprintBase64);
                    }
                    else // 插入失败
                    {
                        ret = false;
                    }
                }
                else // 没有转换成功
                {
                    ret = false;
                }
            }

            string strLog = string.Format("IdentifyFingerprint(listStrFingerprintBase64.Count = {0}), m_listStrFingerprintBase64.Count = {1}, return {2}", listStrFingerprintBase64.Count, m_listStrFingerprintBase64.Count, ret);
            LogHelper.WriteDebugLog(GetType(), strLog);
            LogHelper.WriteInfoLog(GetType(), "Please press your finger!");

            return ret;
        }
        /// <summary>开始用单个指纹验证识别</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void VerifyFingerprint(string strFingerprintBase64)
        {
            // Loads one template for verify mode; after the next capture, IdentifyFingerprintsInDB
            // with bIdentify false matches against it through RegTmp. The log text names
            // IdentifyFingerprint.
            LogHelper.WriteDebugLog(GetType(), "IdentifyFingerprint(strFingerprintBase64.Length = " + (strFingerprintBase64 == null ? 0 : strFingerprintBase64.Length) + ")");

            // 无指纹信息
            if (strFingerprintBase64 == null || strFingerprintBase64.Length == 0)
            {
                // Null or empty input returns without changing the mode or clearing anything.
                return;
            }

            bIdentifyMode = false;
            IsRegister = false;

            // 清空缓存
            m_listStrFingerprintBase64.Clear();

            // 清除所有指纹模板
            libzkfpcsharp.zkfp2.DBClear(mDBHandle);

            // 转换为字节流
            // A string that is no template leaves RegTmp as it was and the cache empty.
            byte[] blob = libzkfpcsharp.zkfp2.Base64ToBlob(strFingerprintBase64);
            if (blob == null)
            {
                return;
            }
            RegTmp = blob;

            // 添加到缓存队列中
            m_listStrFingerprintBase64.Add(strFingerprintBase64);

            // The string added above makes the cache non-empty, which IdentifyFingerprintsInDB
            // requires; the database itself stays empty, so matching uses RegTmp alone.
            LogHelper.WriteInfoLog(GetType(), "Please press your finger!");
        }
        #endregion
    }
}
