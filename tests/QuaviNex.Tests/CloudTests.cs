/*
 * Tests ZenrarenCloudConnectionManager's calls to a cloud server, run against a local server from
 * StandIns, and Computer.PublicIpAddress. The status report rewrites local_config.ini in the base
 * directory and stores the stop flag with both key and value passed through CEncoder.Encode.
 * Feedback submission returns a flag and a message. Tests that call StandIns.StopCloud check the
 * failure paths, and the last feedback test serves its own replies on a fixed local port.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using QuaviNex.Common;
using QuaviNex.Core;
using Xunit;

namespace QuaviNex.Tests
{
    public class CloudTests
    {
        static readonly string IniPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "local_config.ini");

        /// <summary>
        /// Sends one status report for dogId and returns the ini line whose key is the encoded
        /// "stop", or null when the report wrote none.
        /// </summary>
        static string StopLine(string dogId)
        {
            Assert.NotNull(StandIns.Cloud);
            Assert.True(ZenrarenCloudConnectionManager.ConnctionToZenrarenCloud(true, dogId, 8, 0, "1.0"));
            string[] lines = File.ReadAllLines(IniPath);
            return Array.Find(lines, l => l.StartsWith(CEncoder.Encode("stop") + "="));
        }

        [Fact]
        public void StatusReportWritesTheStopFlagEncodedAndKeepsTheOtherSections()
        {
            File.WriteAllText(IniPath, "[server]\r\nurl=x\r\n");
            // The stopped dog is reported with stop 1 and any other dog with 0; both reports
            // rewrite the same ini.
            Assert.Equal(CEncoder.Encode("stop") + "=" + CEncoder.Encode("1"), StopLine(StandIns.StoppedDogId));
            Assert.Equal(CEncoder.Encode("stop") + "=" + CEncoder.Encode("0"), StopLine("DOG-RUNNING"));
            string ini = File.ReadAllText(IniPath);
            Assert.Contains("[server]", ini);
            Assert.Contains("url=x", ini);
            // Splitting on "[about]" gives one more piece than there are occurrences, so this
            // checks that two reports left exactly one such section rather than appending another.
            Assert.Equal(1, ini.Split(new[] { "[about]" }, StringSplitOptions.None).Length - 1);
            Assert.Equal("DOG-RUNNING", (string)StandIns.Cloud.Reports[StandIns.Cloud.Reports.Count - 1]["dog_id"]);
        }

        [Fact]
        public void StatusReportWithTheCloudDownLeavesTheIniAsItWas()
        {
            StandIns.StopCloud();
            File.WriteAllText(IniPath, "[about]\r\nstop=x\r\n");
            // With the cloud down, the report fails and the ini, including its unencoded stop
            // line, stays byte for byte as written.
            Assert.False(ZenrarenCloudConnectionManager.ConnctionToZenrarenCloud(true, "SHOP-A", 8, 2, "2.4.1"));
            Assert.Equal("[about]\r\nstop=x\r\n", File.ReadAllText(IniPath));
        }

        [Fact]
        public void FeedbackGivesSuccessOrTheServersMessage()
        {
            Assert.NotNull(StandIns.Cloud);
            var model = new UserFeedbackModel { shopPhone = "13800000000", content = "很好用" };
            Assert.True(ZenrarenCloudConnectionManager.SubmitUserFeedbackToZenrarenCloud(model, out string msg));
            Assert.Equal("用户反馈信息提交成功，谢谢您的宝贵意见！", msg);

            model.shopPhone = "";
            Assert.False(ZenrarenCloudConnectionManager.SubmitUserFeedbackToZenrarenCloud(model, out msg));
            Assert.Equal("shopPhone is required", msg);

            Assert.False(ZenrarenCloudConnectionManager.SubmitUserFeedbackToZenrarenCloud(null, out msg));
            Assert.Equal("反馈对象不能为空", msg);
        }

        [Fact]
        public void FeedbackWithTheServerDownGivesTheNetworkMessage()
        {
            StandIns.StopCloud();
            var model = new UserFeedbackModel { shopPhone = "13800000000", content = "x" };
            Assert.False(ZenrarenCloudConnectionManager.SubmitUserFeedbackToZenrarenCloud(model, out string msg));
            Assert.Equal("您的网络可能存在问题暂时无法提交,请稍后再试！", msg);
        }

        [Fact]
        public void FeedbackWithAnEmptyOrNullReplyOrNoErrcodeFails()
        {
            StandIns.StopCloud();
            using (var server = new HttpListener())
            {
                // Each reply is sent with KeepAlive off, so every pass of the loop gets its own
                // request. GetContextAsync is set up before the submit, and answered.Wait lets
                // each reply finish before the next pass begins.
                server.Prefixes.Add("http://127.0.0.1:18931/");
                server.Start();
                // An empty body, the JSON null, and an object without errcode each make the submit
                // return false with an empty message.
                foreach (string reply in new[] { "", "null", "{}" })
                {
                    var answered = server.GetContextAsync().ContinueWith(context =>
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(reply);
                        context.Result.Response.KeepAlive = false;
                        context.Result.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        context.Result.Response.Close();
                    });
                    var model = new UserFeedbackModel { shopPhone = "13800000000", content = "x" };
                    Assert.False(ZenrarenCloudConnectionManager.SubmitUserFeedbackToZenrarenCloud(model, out string msg));
                    Assert.Equal("", msg);
                    answered.Wait();
                }
            }
        }

        [Fact]
        public void PublicIpIsTheIpInfoServicesAnswer()
        {
            Assert.NotNull(StandIns.Cloud);
            Assert.Equal("127.0.0.1", Computer.PublicIpAddress);
        }
    }
}
