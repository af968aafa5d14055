/*
 * Checks where LogHelper writes after InitLogger picks a logger type. A line is found by its GUID
 * text and appears as the source type's name, a space, then the message. The assembly attribute
 * runs every test class one at a time, which the shared log files and environment variables need.
 */
using System;
using System.IO;
using QuaviNex.Core;
using QuaviNex.Log;
using Xunit;
using static QuaviNex.Common.SoftVersion;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuaviNex.Tests
{
    public class LogHelperTests
    {
        static string Read(string relative)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relative);
            // A missing file reads as empty, so Contains fails with a message instead of an
            // exception.
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }

        [Fact]
        public void ClientModeWritesIntoTheClientLog()
        {
            LogHelper.InitLogger(LoggerType.ClientLog);
            string line = "client line " + Guid.NewGuid();
            LogHelper.WriteInfoLog(typeof(LogHelperTests), line);
            Assert.Contains(typeof(LogHelperTests) + " " + line, Read("Log/Client.log"));
        }

        [Fact]
        public void ServerModeSendsHttpHelperToTheHttpLogAndOthersToTheHostLog()
        {
            LogHelper.InitLogger(LoggerType.ServerHostLog);
            string line = "server line " + Guid.NewGuid();
            LogHelper.WriteInfoLog(typeof(HttpHelper), line);
            LogHelper.WriteInfoLog(typeof(LogHelperTests), line);
            // In server mode HttpHelper's lines go to CommonHttp.log under Log/Host, other types
            // go to ServerHost.log, and nothing goes to the client log.
            Assert.Contains(typeof(HttpHelper) + " " + line, Read("Log/Host/CommonHttp.log"));
            Assert.Contains(typeof(LogHelperTests) + " " + line, Read("Log/Host/ServerHost.log"));
            Assert.DoesNotContain(line, Read("Log/Client.log"));
        }
    }
}
