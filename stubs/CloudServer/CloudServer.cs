// Stand-in for the outside web services that QuaviNex calls: the cloud's shop status report
// (shopOnline.do), its user feedback (commitUserFeedback) and the IP-info service. It serves
// plain HTTP on 127.0.0.1 and answers from what it receives.
// Run: mono CloudServer.exe <port> [stopped dog id ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace QuaviNex.Stubs
{
    public class CloudServer
    {
        readonly HttpListener listener = new HttpListener();
        readonly HashSet<string> stopList;

        /// <summary>The shop reports received, newest last.</summary>
        public readonly List<JObject> Reports = new List<JObject>();

        public CloudServer(int port, IEnumerable<string> stoppedDogIds)
        {
            stopList = new HashSet<string>(stoppedDogIds);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    Answer(context);
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        void Answer(HttpListenerContext context)
        {
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            string path = context.Request.Url.AbsolutePath;
            string reply;
            if (path.EndsWith("/shopOnline.do"))
                reply = ShopOnline(body);
            else if (path.EndsWith("/commitUserFeedback"))
                reply = CommitUserFeedback(body);
            else
                reply = "var returnCitySN = " + new JObject { ["cip"] = context.Request.RemoteEndPoint.Address.ToString() } + ";";
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = "text/plain; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        string ShopOnline(string body)
        {
            // The client sends "shopinfo=" followed by the JSON text as it is.
            const string field = "shopinfo=";
            JObject shop = body.StartsWith(field) ? Parse(body.Substring(field.Length)) : null;
            if (shop == null || shop["dog_id"] == null)
                return Error(1, "shopinfo is missing or malformed");
            lock (Reports) Reports.Add(shop);
            string stop = stopList.Contains((string)shop["dog_id"]) ? "1" : "0";
            return new JObject { ["errcode"] = 0, ["errmsg"] = "数据提交成功", ["result"] = new JObject { ["stop"] = stop } }.ToString(Formatting.None);
        }

        string CommitUserFeedback(string body)
        {
            JObject feedback = Parse(body);
            if (feedback == null)
                return Error(1, "feedback is malformed");
            foreach (string required in new[] { "shopPhone", "content" })
                if (string.IsNullOrEmpty((string)feedback[required]))
                    return Error(2, required + " is required");
            return new JObject { ["errcode"] = 0, ["errmsg"] = "ok" }.ToString(Formatting.None);
        }

        static JObject Parse(string json)
        {
            try { return JObject.Parse(json); }
            catch (JsonException) { return null; }
        }

        static string Error(int code, string message)
        {
            return new JObject { ["errcode"] = code, ["errmsg"] = message }.ToString(Formatting.None);
        }

        static void Main(string[] args)
        {
            var server = new CloudServer(int.Parse(args[0]), args.Skip(1));
            server.Start();
            Console.WriteLine("cloud stand-in on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
