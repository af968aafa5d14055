using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using QuaviNex.Core;
using QuaviNex.ZenrarenMemLocalServiceProxy;
using Xunit;

namespace QuaviNex.Tests
{
    public class LocalServiceTests
    {
        static LocalServiceClient Client()
        {
            Assert.NotNull(StandIns.LocalService);
            var binding = new BasicHttpBinding { MessageEncoding = WSMessageEncoding.Mtom };
            // Each call builds a new proxy. The binding is set in code, not taken from a
            // configuration file.
            return new LocalServiceClient(binding, new EndpointAddress(StandIns.LocalServiceUrl));
        }

        /// <summary>Connects, and waits for the background time sync to have asked the server.</summary>
        static void Connect()
        {
            // This snapshot of the call count lets the loop below tell when the background sync
            // has asked the server.
            int calls = StandIns.LocalService.Service.ServerDateTimeCalls;
            Assert.True(DataServerHelper.Connect(StandIns.LocalServiceUrl, false, out string err), err);
            // Waits at most about 10 seconds (100 × 100 ms) without failing. A timeout shows up in
            // the callers' assertions instead.
            for (int i = 0; i < 100 && StandIns.LocalService.Service.ServerDateTimeCalls == calls; i++)
                Thread.Sleep(100);
            // The extra half second lets the work that follows the server's answer finish.
            Thread.Sleep(500);
        }

        /// <summary>
        /// Returns the lines recorded by the clock-setting code during one Connect, or none if it
        /// wrote nothing. A new log name per call keeps earlier runs out of the result.
        /// </summary>
        static string[] ConnectAndReadClock(TimeSpan offset)
        {
            string clockLog = Path.Combine(Path.GetTempPath(), "clock" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("QUAVINEX_CLOCK_LOG", clockLog);
            StandIns.LocalService.Service.ClockOffset = offset;
            Connect();
            StandIns.LocalService.Service.ClockOffset = TimeSpan.Zero;
            return File.Exists(clockLog) ? File.ReadAllLines(clockLog) : new string[0];
        }

        [Fact]
        public void ConnectSetsTheClockToTheServersTimeOnlyWhenTheyDiffer()
        {
            // With a one-hour offset exactly one time is recorded. It is in yyyy-MM-dd HH:mm:ss
            // form and lies within 5 seconds before to 1 second after local time plus an hour.
            string[] recorded = ConnectAndReadClock(TimeSpan.FromHours(1));
            Assert.Single(recorded);
            DateTime time = DateTime.ParseExact(recorded[0], "yyyy-MM-dd HH:mm:ss", null);
            Assert.InRange((time - DateTime.Now.AddHours(1)).TotalSeconds, -5, 1);

            // The two clocks may fall on either side of a second's edge; three tries in a row don't.
            bool nothingRecorded = false;
            for (int i = 0; i < 3 && !nothingRecorded; i++)
                nothingRecorded = ConnectAndReadClock(TimeSpan.Zero).Length == 0;
            Assert.True(nothingRecorded);
        }

        [Fact]
        public void ConnectCleansOldLogsAndTempFiles()
        {
            // Logs live under the application base directory, and temp files under tzxtemp in the
            // system temp folder. The subfolder makes the cleanup reach below the top level.
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            string temp = Path.Combine(Path.GetTempPath(), "tzxtemp", "sub");
            Directory.CreateDirectory(log);
            Directory.CreateDirectory(temp);
            string oldLog = Path.Combine(log, "old.log"), newLog = Path.Combine(log, "new.log");
            string oldTemp = Path.Combine(temp, "old.tmp"), newTemp = Path.Combine(temp, "new.tmp");
            foreach (string file in new[] { oldLog, newLog, oldTemp, newTemp })
                File.WriteAllText(file, "x");
            // A log 31 days old and a temp file 3 days old must be removed, while the freshly
            // written ones must stay.
            File.SetLastWriteTime(oldLog, DateTime.Now.AddDays(-31));
            File.SetLastWriteTime(oldTemp, DateTime.Now.AddDays(-3));

            Assert.NotNull(StandIns.LocalService);
            Connect();
            // Cleanup runs after Connect returns, so this waits up to 5 seconds for both old files
            // to go.
            for (int i = 0; i < 50 && (File.Exists(oldLog) || File.Exists(oldTemp)); i++)
                Thread.Sleep(100);
            Assert.False(File.Exists(oldLog));
            Assert.False(File.Exists(oldTemp));
            Assert.True(File.Exists(newLog));
            Assert.True(File.Exists(newTemp));
        }

        [Fact]
        public void SyncBeginEndAndAsyncCallsAnswer()
        {
            // The completions are posted to the caller's synchronization context: here, the pool.
            SynchronizationContext.SetSynchronizationContext(null);
            var client = Client();
            // GetTime returns local time as text beginning yyyy-MM-dd HH:mm, checked to the
            // minute.
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd HH:mm"), client.GetTime().Substring(0, 16));

            var begun = client.BeginGetSvrClientVersion(null, null);
            Assert.Equal("", client.EndGetSvrClientVersion(begun));

            // GetLicenseCompleted is raised by its name, GetServerDateTimeCompleted through the
            // field behind its accessors. Mono's channel takes one call at a time.
            var done = new AutoResetEvent(false);
            LicenseData licence = null;
            DateTime serverTime = default(DateTime);
            client.GetLicenseCompleted += (s, e) => { licence = e.Result; done.Set(); };
            client.GetServerDateTimeCompleted += (s, e) => { serverTime = e.Result; done.Set(); };
            client.GetLicenseAsync(new ClientStation { MacAddress = "00:11:22:33:44:55" });
            Assert.True(done.WaitOne(10000));
            client.GetServerDateTimeAsync();
            Assert.True(done.WaitOne(10000));
            Assert.Equal(ELicenseStatus.Invalid, licence.Status);
            Assert.InRange((serverTime - DateTime.Now).TotalSeconds, -5, 5);
        }

        [Fact]
        public void LicenceCallsAreRefused()
        {
            var client = Client();
            var station = new ClientStation { MacAddress = "00:11:22:33:44:55" };
            // No licence call reaches Normal. Keep-alive reports false, and the online client list
            // is empty.
            Assert.NotEqual(ELicenseStatus.Normal, client.GetLicense(station).Status);
            Assert.NotEqual(ELicenseStatus.Normal, client.LoginServer(station).Status);
            Assert.False(client.KeepLiveToServer(station.MacAddress));
            Assert.Empty(client.GetOnlineClient());
        }

        [Fact]
        public void LockedMemberIsReportedUntilItsSiteUnlocks()
        {
            var client = Client();
            // The lock is stored under the member number together with the site's MAC.
            // UnlockMember takes the MAC, and after it the member's status is null.
            client.LockMember(new SiteMemberModel { MemberNo = "M001", SiteMemeberMac = "AA", SiteMemStatus = EMemberStatus.Recharge });
            var status = client.GetSiteMemberStatus("M001");
            Assert.Equal("AA", status.SiteMemeberMac);
            Assert.Equal(EMemberStatus.Recharge, status.SiteMemStatus);
            client.UnlockMember("AA");
            Assert.Null(client.GetSiteMemberStatus("M001"));
        }
    }
}
