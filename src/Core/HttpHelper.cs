using System;
using System.Net;
using System.Text;
using QuaviNex.Log;

namespace QuaviNex.Core
{
    /// <summary>
    /// Posts to the cloud's web services. Its log lines go to the HTTP log in server mode.
    /// </summary>
    public class HttpHelper
    {
        /// <summary>
        /// POSTs data as a form (application/x-www-form-urlencoded), or as a JSON body when isJson
        /// is true, and returns the response text. A failed request returns a text that starts
        /// with "Network error". A null encoding means UTF-8.
        /// </summary>
        public static string PostDataGetHtml(string url, string data, bool isJson, Encoding encoding)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = encoding ?? Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = isJson ? "application/json" : "application/x-www-form-urlencoded";
                    return client.UploadString(url, "POST", data);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteErrorLog(typeof(HttpHelper), "PostDataGetHtml(" + url + ")", ex);
                return "Network error: " + ex.Message;
            }
        }
    }
}
