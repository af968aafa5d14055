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
        public static string strURL = "";
        public static ILocalService IServer = null;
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
                strURL = url;
                BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
                basicHttpBinding.Security.Mode = BasicHttpSecurityMode.None;
                basicHttpBinding.MessageEncoding = WSMessageEncoding.Mtom;
                basicHttpBinding.MaxReceivedMessageSize = 2147483647L;
                basicHttpBinding.ReceiveTimeout = new TimeSpan(0, 10, 0);
                basicHttpBinding.OpenTimeout = new TimeSpan(0, 10, 0);
                basicHttpBinding.SendTimeout = new TimeSpan(0, 10, 0);
                basicHttpBinding.CloseTimeout = new TimeSpan(0, 10, 0);
                EndpointAddress endpointAddress = new EndpointAddress(url);
                ChannelFactory<ILocalService> channelFactory = new ChannelFactory<ILocalService>(basicHttpBinding, endpointAddress);
                IServer = channelFactory.CreateChannel();
                err = "";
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
                string[] files = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log"));
                // With no files of its own the main folder is skipped, and Log\Host below is
                // still cleaned.
                if (files != null && files.Length != 0)
                {
                    string[] array = files;
                    foreach (string fi in array)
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
            }
            catch
            {
            }
            try
            {
                string[] files2 = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "Host"));
                if (files2 == null || files2.Length == 0)
                {
                    return;
                }
                string[] array = files2;
                foreach (string fi2 in array)
                {
                    FileInfo fileInfo2 = new FileInfo(fi2);
                    if (fileInfo2 != null && fileInfo2.LastWriteTime.AddDays(iKeepDays) < DateTime.Now)
                    {
                        try
                        {
                            File.Delete(fi2);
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
                if (IServer != null)
                {
                    DateTime serverDateTime = IServer.GetServerDateTime();
                    string text = serverDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                    string text2 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    if (text != text2)
                    {
                        SystemTimeHelper.SetLocalTimeByStr(text);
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
                System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
                string path = Path.Combine(Path.GetTempPath(), "tzxtemp");
                System.Collections.Generic.List<string> list2 = new System.Collections.Generic.List<string>();
                DirectoryInfo directoryInfo = new DirectoryInfo(path);
                DirectoryInfo[] directories = directoryInfo.GetDirectories();
                if (directories != null && directories.Length != 0)
                {
                    DirectoryInfo[] array = directories;
                    foreach (DirectoryInfo directoryInfo2 in array)
                    {
                        string[] files = Directory.GetFiles(directoryInfo2.FullName);
                        if (files != null && files.Length != 0)
                        {
                            list2.AddRange(files.ToList());
                        }
                        list.Add(directoryInfo2.FullName);
                    }
                }
                string[] files2 = Directory.GetFiles(path);
                if (files2 != null && files2.Length != 0)
                {
                    list2.AddRange(files2.ToList());
                }
                if (list2 == null || list2.Count == 0)
                {
                    if (list != null)
                    {
                        foreach (string path2 in list)
                        {
                            try
                            {
                                Directory.Delete(path2);
                            }
                            catch
                            {
                            }
                        }
                    }
                    return;
                }
                foreach (string fi in list2)
                {
                    try
                    {
                        FileInfo fileInfo = new FileInfo(fi);
                        if (fileInfo == null)
                        {
                            continue;
                        }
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
