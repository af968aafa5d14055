/*
 * Reports this shop client's online state to a cloud service and submits user feedback to a
 * separate feedback endpoint. Both calls build a string dictionary, turn it into JSON, post it
 * through HttpHelper.PostDataGetHtml and count the call a success when the JSON reply has an
 * errcode of 0. The URL parts for the online report are read from app settings once, in the static
 * constructor, before any method of the class runs. The online report also writes the reply's stop
 * value to local_config.ini. The feedback call reads its model's properties by reflection and
 * builds the JSON with ConvertToDictionaryToJson, returning a user-facing message through its out
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using QuaviNex.Log;
using QuaviNex.Common;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace QuaviNex.Core
{
    public class ZenrarenCloudConnectionManager
    {
        /// <summary>
        /// URL pieces joined with no separator between them; set by the static constructor and read
        /// only by ConnctionToZenrarenCloud.
        /// </summary>
        private static String HTTP_PREFIX = "";
        private static String BASE_URL = "";
        private static String API_PATH = "";

        /// <summary>
        /// Runs once, before the first use of the class. The ?? fallback applies only when a
        /// setting key is absent; a key that is present but empty yields an empty string. API_PATH
        /// starts and ends with a slash, so CloudBaseUrl should hold only a host, with no trailing
        /// slash, or the URL gets a double slash.
        /// </summary>
        static ZenrarenCloudConnectionManager()
        {
            HTTP_PREFIX = System.Configuration.ConfigurationManager.AppSettings["CloudHttpPrefix"] ?? "https://";
            BASE_URL = System.Configuration.ConfigurationManager.AppSettings["CloudBaseUrl"] ?? "203.0.113.10";
            API_PATH = "/zenraren/";

        }


        /// <summary>
        /// Posts the shop's online status and machine details to shopOnline.do. When the reply
        /// carries errcode 0 and a "stop" value, that value is written to local_config.ini. Returns
        /// true when the reply carries errcode 0 and a result.
        /// </summary>
        public static bool ConnctionToZenrarenCloud(bool bLoginResult, string shopId, int soft_type, int client_type, string clientVersion)
        {
            bool result = false;

            // Plain concatenation adds no separators, so the prefix must end with :// and the base
            // must not end with a slash.
            string requestUrl = string.Format("{0}{1}{2}shopOnline.do", HTTP_PREFIX, BASE_URL, API_PATH);

            // Every value is a string; longitude and latitude are always sent empty, and
            // login_status is 1 or 0 depending on bLoginResult.
            Dictionary<string, string> param_else = new Dictionary<string, string>();
            param_else.Add("client_type", client_type.ToString());
            param_else.Add("soft_version", clientVersion);
            param_else.Add("soft_type", soft_type.ToString());
            param_else.Add("mac_address", Computer.MacAddress);
            param_else.Add("dog_id", shopId);
            param_else.Add("longitude", "");
            param_else.Add("latitude", "");
            if (bLoginResult)
            {
                param_else.Add("login_status", "1");
            }
            else
            {
                param_else.Add("login_status", "0");
            }



            // Machine details are serialized separately and nested into param_else as a single
            // string value under computer_info, so the server receives that part as JSON text
            // inside a string field.
            Dictionary<string, string> dict_computer_info = new Dictionary<string, string>();
            dict_computer_info.Add("cpu_id", Computer.CpuID);
            dict_computer_info.Add("disk_id", Computer.DiskID);
            dict_computer_info.Add("ip_addr", Computer.IpAddress);
            dict_computer_info.Add("user_name", Computer.LoginUserName);
            dict_computer_info.Add("computer_name", Computer.ComputerName);
            dict_computer_info.Add("system_type", Computer.SystemType);
            dict_computer_info.Add("total_memory", Computer.TotalPhysicalMemory);


            string strComputerInfo = JsonHelper.ToJson(dict_computer_info);

            // computer_info is left out entirely, not sent empty, when its serialization yields
            // null or an empty string.
            if (strComputerInfo != null && strComputerInfo.Length > 0)
            {
                param_else.Add("computer_info", strComputerInfo);
            }

            string strParameters = JsonHelper.ToJson(param_else);
            // If the outer serialization yields nothing, no request is made, nothing is logged and
            // false is returned.
            if (strParameters != null && strParameters.Length > 0)
            {
                // The body is a single form-style field, shopinfo, whose value is the raw JSON
                // text.
                string values = "shopinfo=" + strParameters;

                string postContent = HttpHelper.PostDataGetHtml(requestUrl, values, false, null);

                // A null or empty reply skips parsing and leaves result false; the debug log below
                // is still written.
                if (postContent != null && postContent.Length > 0)
                {
                    Dictionary<string, object> post_result = JsonHelper.FromJson<Dictionary<string, object>>(postContent);

                    LogHelper.WriteInfoLog(typeof(ZenrarenCloudConnectionManager), "zenrarenCloudShopOnline dictMessageResult = " + postContent);

                    // errcode is compared by its string form, so a numeric 0 and the text "0" both
                    // count. A reply with errcode 0 but no result key still returns false.
                    if (post_result != null && post_result.ContainsKey("errcode") && post_result["errcode"].ToString() == "0" && post_result.ContainsKey("result"))
                    {
                        result = true;
                        //{"errcode":0,"errmsg":"数据提交成功","result":{"stop":"0"}}
                        Dictionary<string, object> result_info = JsonHelper.FromJson<Dictionary<string, object>>(post_result["result"].ToString());
                        // Success is already decided at this point, so a result without a stop key
                        // only skips the ini write.
                        if (result_info != null && result_info.ContainsKey("stop"))
                        {
                            // Written to local_config.ini in the application base directory, under
                            // section about. The key name stop and its value both pass through
                            // CEncoder.Encode, so any reader of that file must encode the key the
                            // same way to find it.
                            IniFileManager ini_file = new IniFileManager(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "local_config.ini"));
                            ini_file.iniWriteValue("about", CEncoder.Encode("stop"), CEncoder.Encode(result_info["stop"].ToString()));
                        }

                    }

                }

                // Logged at debug level for every attempt that reached the post, whether or not
                // the reply was usable, including the full request body.
                string strLogResult = string.Format("zenrarenCloudShopOnline(bLoginResult = {0}) respond, post parameter = {1}, return result: {2}", bLoginResult, values, postContent);

                LogHelper.WriteDebugLog(typeof(ZenrarenCloudConnectionManager), strLogResult);
            }

            return result;


        }


        /// <summary>
        /// Returns true only when the reply parses with errcode 0. On a normal return msg holds one
        /// of these: a validation text for a null model, a network text when the reply contains
        /// Network error, a thank-you text on success, the server's errmsg on other replies, or an
        /// empty string when the reply has neither errcode 0 nor errmsg.
        /// </summary>
        public static bool SubmitUserFeedbackToZenrarenCloud(UserFeedbackModel model, out String msg)
        {
            bool bsuccessResult = false;
            msg = "";

            // Feedback uses its own base URL setting, read on every call rather than in the static
            // constructor. commitUserFeedback is appended directly, so this base must end with a
            // slash.
            String baseurl = System.Configuration.ConfigurationManager.AppSettings["FeedbackBaseUrl"] ?? "https://feedback.example/";

            string requestUrl = string.Format("{0}{1}", baseurl, "commitUserFeedback");

            if (model == null)
            {
                msg = "反馈对象不能为空";
                return bsuccessResult;
            }

            //Model对象字典化
            Dictionary<string, string> dict_param = new Dictionary<string, string>();
            // Every public property of the model's runtime type becomes a key named exactly like
            // the property. Renaming a UserFeedbackModel property therefore changes the JSON that
            // is sent. Null values are sent as empty strings.
            foreach (PropertyInfo info in model.GetType().GetProperties())
            {
                //获取属性名字
                string fieldInfoName = info.Name;
                object objVal = info.GetValue(model, null);
                string fieldInfoValue = "";
                if (objVal != null)
                    fieldInfoValue = objVal.ToString();

                dict_param.Add(fieldInfoName, fieldInfoValue);
            }

            //字典Json转换
            string strParameterJson = ConvertToDictionaryToJson(dict_param);

            // Unlike the online report, the body is the bare JSON object, with no form field name
            // around it.
            string resultHtml = HttpHelper.PostDataGetHtml(requestUrl, strParameterJson, true, null);

            // A reply containing the text Network error is treated as a transport failure and is
            // never parsed as JSON.
            if (resultHtml.Contains("Network error"))
            {
                msg = "您的网络可能存在问题暂时无法提交,请稍后再试！";
                bsuccessResult = false;
            }
            else
            {
                // The cast requires the reply to be a JSON object. The ?. lets a reply without
                // errcode fall through to the errmsg branch instead of throwing.
                JObject job = (JObject)JsonConvert.DeserializeObject(resultHtml);
                if (job != null && job["errcode"]?.ToString() == "0")
                {
                    msg = "用户反馈信息提交成功，谢谢您的宝贵意见！";
                    bsuccessResult = true;
                }
                else if (job != null && job["errmsg"] != null)
                {
                    msg = job["errmsg"].ToString();
                }
            }

            return bsuccessResult;
        }

        /// <summary>
        /// Builds a flat JSON object by hand, quoting and escaping each key and value with
        /// JsonConvert.ToString. A comma follows every pair except the one whose key equals the
        /// last enumerated key; keys are unique, so only the final pair lacks it. For example,
        /// pairs a→1 and b→2 give {"a":"1","b":"2"}, and an empty dictionary gives {}. Any
        /// exception, such as the one from a null dictionary in foreach, is swallowed and an empty
        /// string is returned.
        /// </summary>
        public static string ConvertToDictionaryToJson(Dictionary<string, string> dic_params)
        {
            string strResult = "";
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("{");
                foreach (var item in dic_params)
                {
                    if (item.Key != dic_params.LastOrDefault().Key)
                    {
                        sb.Append(JsonConvert.ToString(item.Key) + ":" + JsonConvert.ToString(item.Value) + ",");
                    }
                    else
                    {
                        sb.Append(JsonConvert.ToString(item.Key) + ":" + JsonConvert.ToString(item.Value));
                    }

                }
                sb.Append("}");
                strResult = sb.ToString();
            }
            catch
            {

            }
            return strResult;
        }



    }

    /// <summary>
    /// 反馈用户模型
    /// </summary>
    public class UserFeedbackModel
    {
        /// <summary>
        ///客户端类型
        /// </summary>
        private string m_softType;

        /// <summary>
        ///客户端类型
        /// </summary>
        public string softType
        {
            // Each property only passes through to its backing field.
            // SubmitUserFeedbackToZenrarenCloud reads these by reflection, so the property names
            // are the JSON keys sent to the feedback endpoint.
            get { return m_softType; }
            set { m_softType = value; }
        }

        //客户端程序版本
        private string m_softVersion;

        /// <summary>
        ///客户端程序版本
        /// </summary>
        public string softVersion
        {
            get { return m_softVersion; }
            set { m_softVersion = value; }
        }

        //MAC地址：业务认证设备唯一标识
        private string m_macAddress;

        /// <summary>
        ///MAC地址：业务认证设备唯一标识
        /// </summary>
        public string macAddress
        {
            get { return m_macAddress; }
            set { m_macAddress = value; }
        }

        /// <summary>
        /// 身份标识：客户端注册用户唯一标识
        /// </summary>
        private string m_scode;

        /// <summary>
        /// 身份标识：客户端注册用户唯一标识
        /// </summary>
        public string scode
        {
            get { return m_scode; }
            set { m_scode = value; }
        }


        //客户端IP
        private string m_ipAddress;

        /// <summary>
        ///客户端IP
        /// </summary>
        public string ipAddress
        {
            get { return m_ipAddress; }
            set { m_ipAddress = value; }
        }

        //省
        private string m_sheng;

        /// <summary>
        ///省
        /// </summary>
        public string sheng
        {
            get { return m_sheng; }
            set { m_sheng = value; }
        }

        //市
        private string m_shi;

        /// <summary>
        ///市
        /// </summary>
        public string shi
        {
            get { return m_shi; }
            set { m_shi = value; }
        }

        //县
        private string m_xian;

        /// <summary>
        ///县
        /// </summary>
        public string xian
        {
            get { return m_xian; }
            set { m_xian = value; }
        }

        //详细地址
        private string m_detailAddress;

        /// <summary>
        ///详细地址
        /// </summary>
        public string detailAddress
        {
            get { return m_detailAddress; }
            set { m_detailAddress = value; }
        }

        //反馈内容
        private string m_content;

        /// <summary>
        ///反馈内容
        /// </summary>
        public string content
        {
            get { return m_content; }
            set { m_content = value; }
        }

        /// <summary>
        ///反馈类型
        /// </summary>
        private string m_contentType;
        /// <summary>
        ///反馈类型
        /// </summary>
        public string contentType
        {
            get { return m_contentType; }
            set { m_contentType = value; }
        }

        /// <summary>
        ///店铺名称
        /// </summary>
        private string m_shopName;
        /// <summary>
        ///店铺名称
        /// </summary>
        public string shopName
        {
            get { return m_shopName; }
            set { m_shopName = value; }
        }

        /// <summary>
        /// 店铺预留手机":"必填
        /// </summary>
        private string m_shopPhone;
        /// <summary>
        /// 店铺预留手机":"必填
        /// </summary>
        public string shopPhone
        {
            get { return m_shopPhone; }
            set { m_shopPhone = value; }
        }

        /// <summary>
        ///用户反馈电话"选填
        /// </summary>
        private string m_fbPhone;
        /// <summary>
        ///用户反馈电话"选填
        /// </summary>
        public string fbPhone
        {
            get { return m_fbPhone; }
            set { m_fbPhone = value; }
        }

        /// <summary>
        ///经销商名称"选填
        /// </summary>
        private string m_dealerName;
        /// <summary>
        ///经销商名称"选填
        /// </summary>
        public string dealerName
        {
            get { return m_dealerName; }
            set { m_dealerName = value; }
        }

        /// <summary>
        ///经销商手机号"选填
        /// </summary>
        private string m_dealerPhone;
        /// <summary>
        ///经销商手机号"选填
        /// </summary>
        public string dealerPhone
        {
            get { return m_dealerPhone; }
            set { m_dealerPhone = value; }
        }

        /// <summary>
        ///系统属性"选填
        /// </summary>
        private string m_computerSys;
        /// <summary>
        ///系统属性"选填
        /// </summary>
        public string computerSys
        {
            get { return m_computerSys; }
            set { m_computerSys = value; }
        }

    }


}
