using System;
using System.IO;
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
    }
}
