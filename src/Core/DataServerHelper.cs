/*
 * Opens a WCF channel to a local service over basic HTTP with MTOM encoding, keeps it in static
 * fields, then starts three background housekeeping jobs: pruning old log files, pruning old files
 * under the temp folder's tzxtemp directory, and aligning the machine clock with the server.
 * Connect must run first, because the clock job reads IServer. The jobs run fire-and-forget, and
 * each one swallows its own exceptions, so their failures stay silent.
 */
using log4net;
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Windows.Forms;
using QuaviNex.ZenrarenMemLocalServiceProxy;
using QuaviNex.Common;

namespace QuaviNex.Core
{
    public class DataServerHelper
    {
        /// <summary>
        /// Holds the last url passed to Connect; it is set even when channel creation then fails.
        /// </summary>
        public static string strURL = "";
        /// <summary>
        /// Channel proxy shared by all callers; null until the first successful Connect, and left
        /// at its previous value if a later Connect throws before CreateChannel returns.
        /// </summary>
        public static ILocalService IServer = null;
        /// <summary>
        /// Age limit in days for files under Log and Log\Host; temp files use a separate two-day
        /// limit.
        /// </summary>
        private static int iKeepDays = 30;

        /// <summary>
        /// 连接前置服务
        /// </summary>
        /// <param name="url">连接地址</param>
        /// <param name="httpBinary">是否采用了二进制消息编码</param>
        /// <param name="err">返回错误</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Connect(string url, bool httpBinary, out string err)
        {
            try
            {
                // Assigned before anything that can throw, so a failed Connect still records the
                // address.
                strURL = url;
                BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
                basicHttpBinding.Security.Mode = BasicHttpSecurityMode.None;
                basicHttpBinding.MessageEncoding = WSMessageEncoding.Mtom;
                // Lifts the binding's default size cap so large responses are accepted; all four
                // timeouts below are ten minutes.
                basicHttpBinding.MaxReceivedMessageSize = int.MaxValue;
                basicHttpBinding.ReceiveTimeout = new TimeSpan(0, 10, 0);
                basicHttpBinding.OpenTimeout = new TimeSpan(0, 10, 0);
                basicHttpBinding.SendTimeout = new TimeSpan(0, 10, 0);
                basicHttpBinding.CloseTimeout = new TimeSpan(0, 10, 0);
                EndpointAddress endpointAddress = new EndpointAddress(url);
                ChannelFactory<ILocalService> channelFactory = new ChannelFactory<ILocalService>(basicHttpBinding, endpointAddress);
                // Creating the channel does not contact the server, so a true result does not
                // prove the address is reachable; a bad endpoint usually shows up at the first
                // service call.
                IServer = channelFactory.CreateChannel();
                err = "";
                // Each job runs on the thread pool and is never awaited, so Connect returns before
                // they finish and their results are never observed.
                new MethodInvoker(DeleteOldLogs).BeginInvoke(null, null);
                new MethodInvoker(DeleteOldTempFile).BeginInvoke(null, null);
                new MethodInvoker(updateServerTime).BeginInvoke(null, null);
                return true;
            }
            catch (Exception e)
            {
                err = e.Message;
            }
            return false;
        }

        /// <summary>
        /// 删除老日志文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void DeleteOldLogs()
        {
            try
            {
                // GetFiles throws if the Log folder is missing; the outer catch absorbs that, so
                // the Host section below still runs.
                string[] files = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log"));
                // With no files of its own the main folder is skipped, and Log\Host below is
                // still cleaned.
                if (files != null && files.Length != 0)
                {
                    foreach (string fi in files)
                    {
                        FileInfo fileInfo = new FileInfo(fi);
                        // A file last written 31 days ago gives a date one day in the past, so it
                        // is deleted; a file from 29 days ago gives a date one day ahead, so it is
                        // kept.
                        if (fileInfo != null && fileInfo.LastWriteTime.AddDays(iKeepDays) < DateTime.Now)
                        {
                            try
                            {
                                File.Delete(fi);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            try
            {
                // Same age rule for the Host subfolder; returning on an empty folder just ends the
                // method.
                string[] hostFiles = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "Host"));
                if (hostFiles == null || hostFiles.Length == 0)
                {
                    return;
                }
                foreach (string fi in hostFiles)
                {
                    FileInfo fileInfo = new FileInfo(fi);
                    if (fileInfo != null && fileInfo.LastWriteTime.AddDays(iKeepDays) < DateTime.Now)
                    {
                        try
                        {
                            File.Delete(fi);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 更新服务端时间
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void updateServerTime()
        {
            try
            {
                // Normally set, because Connect assigns IServer before starting this job.
                if (IServer != null)
                {
                    DateTime serverDateTime = IServer.GetServerDateTime();
                    // Both times are formatted identically, so the comparison is to the second,
                    // and any displayed difference triggers a reset. For example, server 10:00:05
                    // against local 10:00:04 differs, while the call's own latency is ignored.
                    string serverTime = serverDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                    string localTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    if (serverTime != localTime)
                    {
                        SystemTimeHelper.SetLocalTimeByStr(serverTime);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 删除老临时文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void DeleteOldTempFile()
        {
            try
            {
                System.Collections.Generic.List<string> tempFolders = new System.Collections.Generic.List<string>();
                // If tzxtemp does not exist, GetDirectories throws and the outer catch ends the
                // job without doing anything.
                string path = Path.Combine(Path.GetTempPath(), "tzxtemp");
                System.Collections.Generic.List<string> tempFiles = new System.Collections.Generic.List<string>();
                DirectoryInfo directoryInfo = new DirectoryInfo(path);
                // Only one level of subfolders is scanned; files nested deeper are neither
                // collected nor deleted.
                DirectoryInfo[] directories = directoryInfo.GetDirectories();
                if (directories != null && directories.Length != 0)
                {
                    foreach (DirectoryInfo folder in directories)
                    {
                        string[] files = Directory.GetFiles(folder.FullName);
                        if (files != null && files.Length != 0)
                        {
                            tempFiles.AddRange(files.ToList());
                        }
                        // Every subfolder is recorded, whether or not it holds files.
                        tempFolders.Add(folder.FullName);
                    }
                }
                string[] topFiles = Directory.GetFiles(path);
                if (topFiles != null && topFiles.Length != 0)
                {
                    tempFiles.AddRange(topFiles.ToList());
                }
                // Subfolders are removed only when no file was found anywhere. A non-recursive
                // Directory.Delete fails on any folder that still has content, and that failure is
                // ignored.
                if (tempFiles == null || tempFiles.Count == 0)
                {
                    if (tempFolders != null)
                    {
                        foreach (string folderPath in tempFolders)
                        {
                            try
                            {
                                Directory.Delete(folderPath);
                            }
                            catch
                            {
                            }
                        }
                    }
                    return;
                }
                foreach (string fi in tempFiles)
                {
                    try
                    {
                        FileInfo fileInfo = new FileInfo(fi);
                        if (fileInfo == null)
                        {
                            continue;
                        }
                        // Two-day limit: a file written 50 hours ago is deleted, one written 40
                        // hours ago is kept.
                        if (fileInfo.LastWriteTime.AddDays(2.0) < DateTime.Now)
                        {
                            try
                            {
                                File.Delete(fi);
                            }
                            catch
                            {
                                continue;
                            }
                        }
                        // Pauses 10 ms after each examined file to spread disk load; 1000 files
                        // add about ten seconds. A failed delete skips this pause.
                        System.Threading.Thread.Sleep(10);
                        continue;
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }
    }
}
