/*
 * Collects a snapshot of this machine's identity into public static string fields: processor ID,
 * adapter addresses, drive model and serial, local and public IP, user and machine names, system
 * type and memory size. The static constructor fills every field once, before the first use of the
 * class, so all the WMI queries, registry reads, DNS lookup and HTTP request happen then. Most
 * values come from WMI classes through ManagementClass or ManagementObjectSearcher. The public IP
 * comes from a JSON-bearing web response that GetSohuIpInfo fetches and JSONStringToDictionary
 * parses. Failed lookups mostly leave a placeholder string, "unknow", "unknown" or empty, rather
 * than an exception.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;

using Microsoft.Win32;

namespace QuaviNex.Common
{
    /// <summary>
    /// 获取计算机的相关信息
    /// </summary>
    public class Computer
    {
        /// <summary>
        /// CPU序列号
        /// </summary>
        public static string CpuID; 

        /// <summary>
        /// MAC地址
        /// </summary>
        public static string MacAddress; 
        
        /// <summary>
        /// 硬盘ID
        /// </summary>
        public static string DiskID;

        
        /// <summary>
        /// IP地址
        /// </summary>
        public static string IpAddress;

        /// <summary>
        /// 登录用户名
        /// </summary>
        public static string LoginUserName;

        /// <summary>
        /// 计算机名
        /// </summary>
        public static string ComputerName;

        /// <summary>
        /// 系统类型
        /// </summary>
        public static string SystemType;

        /// <summary>
        /// 物理内存
        /// </summary>
        public static string TotalPhysicalMemory;


        /// <summary>
        /// 硬盘ID
        /// </summary>
        public static string HardDiskID;
        /// <summary>
        /// 局域网IP
        /// </summary>
        public static string LocalIPAddress;
        /// <summary>
        /// 公网IP
        /// </summary>
        public static string PublicIpAddress;


        /// <summary>
        /// 静态构造函数
        /// </summary>
        static Computer()
        {   
            // First use of the class blocks until every lookup below has finished, including the
            // network request for the public address. Each getter except GetPublicIpAddress wraps
            // its work in try/catch. An exception that still escapes a static constructor surfaces
            // as TypeInitializationException.
            CpuID = GetCpuID();
            MacAddress = GetMacAddress();
            DiskID = GetDiskID();
            IpAddress = GetIPAddress();
            LoginUserName = GetUserName();
            SystemType = GetSystemType();
            TotalPhysicalMemory = GetTotalPhysicalMemory();
            ComputerName = GetComputerName();
            HardDiskID = GetHardDiskID();
            LocalIPAddress = GetLocalIP();
            PublicIpAddress = GetPublicIpAddress();
        }

        /// <summary>
        /// 获取CPU序列号
        /// </summary>
        /// <returns></returns>
        private static string GetCpuID() 
        {
            try
            {
                //获取CPU序列号代码
                string cpuInfo = "";
                // With several processors the loop keeps the last instance's ProcessorId, and with
                // none the result is an empty string. A null ProcessorId throws and gives
                // "unknow".
                ManagementClass mc = new ManagementClass("Win32_Processor");
                foreach (ManagementObject mo in mc.GetInstances())
                {
                    cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                }
                return cpuInfo;
            }
            catch
            {
                return "unknow";
            }
        }

        /// <summary>
        /// 获取网卡硬件地址
        /// </summary>
        /// <returns></returns>
        private static string GetMacAddress()
        {
            // This placeholder survives only if both lookups throw. If EthernetMacAddress finds
            // nothing without throwing, the result is an empty string.
            string macAddress = "unknown";
            try
            {
                //获取网卡硬件地址
                macAddress = EthernetMacAddress();
            }
            catch
            {
                try
                {
                    // Reached only when EthernetMacAddress throws, for example from its own WMI
                    // fallback. It repeats that query and takes the first adapter with
                    // NetConnectionStatus 2 that reports a MACAddress.
                    ManagementObjectSearcher moSearcher = new ManagementObjectSearcher(new SelectQuery("SELECT * FROM Win32_NetworkAdapter WHERE NetConnectionStatus = 2"));
                    foreach (ManagementObject mo in moSearcher.Get())
                    {
                        if (mo["MACAddress"] != null)
                        {
                            macAddress = mo["MACAddress"].ToString();
                            break;                            
                        }

                    }
                    moSearcher.Dispose();
                }
                catch
                {
                    macAddress = "unknown";
                }
            }

            return macAddress;

        }

        /// <summary>
        /// Prefers an Ethernet adapter whose registry Connection key has a PnpInstanceID starting
        /// with "PCI", and formats its address with colons. If none qualifies it falls back to WMI.
        /// Errors in the first pass are written to the console and swallowed, but the fallback is
        /// outside the try, so its failures reach the caller.
        /// </summary>
        private static string EthernetMacAddress()
        {
            string connectionName = @"SYSTEM\CurrentControlSet\Control\Network\{4D36E972-E325-11CE-BFC1-08002BE10318}\";

            string macAddress = string.Empty;

            try
            {
                foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
                {
                    // Adapters with an empty physical address are skipped before any registry
                    // access.
                    if (n.NetworkInterfaceType == NetworkInterfaceType.Ethernet && n.GetPhysicalAddress().ToString().Length != 0)
                    {
                        string path = connectionName + n.Id + @"\Connection";

                        // The path is the fixed prefix, then the adapter's Id, then \Connection. A
                        // missing key yields null and the adapter is passed over. The using
                        // disposes the key after the check.
                        using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(path, false))
                        if (rk != null)
                        {
                            string PnpInstanceID = rk.GetValue("PnpInstanceID", "").ToString();
                            int mediaSubType = Convert.ToInt32(rk.GetValue("MediaSubType", 0));


                            // The length test guards the Substring call. The break stops at the
                            // first qualifying adapter, so the rest are not examined.
                            if (PnpInstanceID.Length > 3 && PnpInstanceID.Substring(0, 3) == "PCI")
                            {
                                macAddress = n.GetPhysicalAddress().ToString();
                                // PhysicalAddress.ToString gives twelve hex digits without
                                // separators. Inserting at 2, 5, 8, 11 and 14 accounts for each
                                // colon already added, so abcdefghijkl becomes ab:cd:ef:gh:ij:kl.
                                for (int i = 1; i < 6; i++)
                                {
                                    macAddress = macAddress.Insert(3 * i - 1, ":");
                                }

                                break;
                            }


                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Console.WriteLine("GetMacAddressByNetworkInformation() - ex.Message = {0}, ex = {1}", exc.Message, exc);
            }

            // Empty means no adapter passed the filters, or the first pass threw before assigning.
            if (string.IsNullOrEmpty(macAddress))
            {

                ManagementObjectSearcher moSearcher = new ManagementObjectSearcher(new SelectQuery("SELECT * FROM Win32_NetworkAdapter WHERE NetConnectionStatus = 2"));
                foreach (ManagementObject mo in moSearcher.Get())
                {
                    if (mo["MACAddress"] != null)
                    {
                        macAddress = mo["MACAddress"].ToString();
                        break;
                    }

                }
                moSearcher.Dispose();
            }
            return macAddress;
        }

        /// <summary>
        /// 获取硬盘ID
        /// </summary>
        /// <returns></returns>
        private static string GetDiskID()
        {
            try
            {
                //获取硬盘ID
                String HDid = "";
                // Reads each drive's Model, not a serial, and keeps the last drive's value. With
                // no drives the result is an empty string.
                ManagementClass mc = new ManagementClass("Win32_DiskDrive");
                foreach (ManagementObject mo in mc.GetInstances())
                {
                    HDid = (string)mo.Properties["Model"].Value;
                }
                return HDid;
            }
            catch
            {
                return "unknow";
            }
        }

        /// <summary>
        /// 获取IP地址
        /// </summary>
        /// <returns></returns>
        private static string GetIPAddress()
        {
            try
            {
                //获取IP地址
                string IpAddr="";
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                // Uses the first configuration with IPEnabled true and takes element 0 of its
                // IpAddress array. With no enabled adapter the result is an empty string. A null
                // array throws and gives "unknow".
                foreach (ManagementObject mo in mc.GetInstances())
                {
                    if ((bool)mo["IPEnabled"] == true)
                    {
                        IpAddr = ((Array)(mo.Properties["IpAddress"].Value)).GetValue(0).ToString();
                        break;
                    }
                }
                return IpAddr;
            }
            catch
            {

                return "unknow";
            }
        }

        /// <summary> 
        /// 获取本机IP地址 
        /// </summary> 
        /// <returns></returns> 
        public static string GetLocalIP()
        {
            try
            {
                // Resolves the machine's own host name through DNS and returns the first
                // InterNetwork (IPv4) entry, so IPv6 entries are skipped.
                IPHostEntry IpEntry = Dns.GetHostEntry(Dns.GetHostName());
                for (int i = 0; i < IpEntry.AddressList.Length; i++)
                {
                    if (IpEntry.AddressList[i].AddressFamily == AddressFamily.InterNetwork)
                    {
                        IpEntry.AddressList[i].ToString();
                        return IpEntry.AddressList[i].ToString();
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                // On failure no address is returned, as when the host has no IPv4 address.
                return "";
            }


        }

        /// <summary>
        /// 获取登录用户名
        /// </summary>
        /// <returns></returns>
        private static string GetUserName()
        {
            try
            {
                //当前程序运行时的用户名
                return Environment.UserName;
            }
            catch
            {
                return "unknow";
            }
        }

        /// <summary>
        /// 获取计算机名
        /// </summary>
        /// <returns></returns>
        private static string GetComputerName()
        {
            try
            {
                return System.Environment.MachineName;
            }
            catch
            {
                return "unknow";
            }
        }

        /// <summary>
        /// 获取系统类型
        /// </summary>
        /// <returns></returns>
        private static string GetSystemType()
        {
            try
            {
                string st = "";
                // The loop keeps the last instance's SystemType, or an empty string if the query
                // returns none.
                ManagementClass mc = new ManagementClass("Win32_ComputerSystem");
                foreach (ManagementObject mo in mc.GetInstances())
                {
                    st = mo["SystemType"].ToString();
                }
                return st;
            }
            catch
            {
                return "unknow";
            }
        }

        /// <summary>
        /// 获取物理内存
        /// </summary>
        /// <returns></returns>
        private static string GetTotalPhysicalMemory()
        {
            try
            {
                string st = "";
                // The result is the WMI byte count turned into a string, with no unit or
                // formatting.
                ManagementClass mc = new ManagementClass("Win32_ComputerSystem");
                foreach (ManagementObject mo in mc.GetInstances())
                {
                    st = mo["TotalPhysicalMemory"].ToString();
                }
                return st;

            }
            catch
            {
                return "unknow";
            }
        }
        /// <summary>
        /// 获取硬盘ID
        /// </summary>
        /// <returns></returns>
        public static string GetHardDiskID()
        {
            try
            {
                // Unlike GetDiskID this queries Win32_PhysicalMedia and returns only the first
                // instance's trimmed SerialNumber. It returns null when there are no instances. It
                // returns an empty string on any exception, including a null SerialNumber.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");

                String HardDriveSerialNumber = null;
                foreach (ManagementObject wmi_HD in searcher.Get())
                {
                    HardDriveSerialNumber = wmi_HD["SerialNumber"].ToString().Trim();
                    break;
                }

                return HardDriveSerialNumber;

            }
            catch
            {
                return "";
            }

        }

        /// <summary>
        /// 把JSON转为字典
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <returns></returns>
        private static Dictionary<string, object> JSONStringToDictionary(string jsonStr)
        {
            // JavaScriptSerializer.DeserializeObject yields a Dictionary<string, object> for a
            // JSON object. Invalid JSON, or a top-level array failing the cast, throws, and the
            // method then returns null.
            Dictionary<string, object> jsonDict = null;
            try
            {
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                jsonDict = (Dictionary<string, object>)serializer.DeserializeObject(jsonStr);
            }
            catch
            {

            }
            return jsonDict;
        }

        /// <summary>
        /// 搜狐API获取IP对应地区
        /// </summary>
        /// <returns></returns>
        private static Dictionary<string, object> GetSohuIpInfo()
        {
            Dictionary<string, object> dict = null;
            try
            {
                // The IpInfoUrl app setting overrides the built-in URL. Each call makes a fresh
                // request, so GetPublicIpAddress and GetPublicIpRegion each go to the network
                // separately.
                var url = System.Configuration.ConfigurationManager.AppSettings["IpInfoUrl"] ?? "http://pv.sohu.com/cityjson?ie=utf-8";
                using (var myWebClient = new WebClient())
                {
                    myWebClient.Encoding = Encoding.UTF8;
                    // UploadString sends a POST with an empty body. A response that names no charset
                    // is decoded as UTF-8, which the URL's ie=utf-8 asks for.
                    string pageHtml = myWebClient.UploadString(url, "");
                    if (pageHtml != null)
                    {
                        // Keeps the text from the first '{' through the first '}', so 'var x =
                        // {"a":1};' becomes '{"a":1}'. With no '{', IndexOf gives -1 and Substring
                        // throws; the catch then leaves dict null.
                        pageHtml = pageHtml.Substring(pageHtml.IndexOf("{"), pageHtml.IndexOf("}") - pageHtml.IndexOf("{") + 1);
                        dict = JSONStringToDictionary(pageHtml);
                    }
                }


            }
            catch
            {

            }
            return dict;
        }

        /// <summary>
        /// 获取公网IP
        /// </summary>
        /// <returns></returns>
        private static string GetPublicIpAddress()
        {
            // Returns the cip field of the parsed response, or an empty string when the request or
            // parse gave nothing or the key is absent.
            Dictionary<string, object> dict = GetSohuIpInfo();
            if (dict != null && dict.ContainsKey("cip"))
            {
                return dict["cip"].ToString();
            }
            return "";
        }
        /// <summary>
        /// 公网IP归属地
        /// </summary>
        /// <returns></returns>
        private static string GetPublicIpRegion()
        {
            // Makes its own request, like GetPublicIpAddress, but reads the cname field instead.
            Dictionary<string, object> dict = GetSohuIpInfo();
            if (dict != null && dict.ContainsKey("cname"))
            {
                return dict["cname"].ToString();
            }
            return "";

        }
    }
}
