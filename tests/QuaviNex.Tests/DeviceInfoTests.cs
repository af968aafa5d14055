/*
 * Tests device helpers that read their inputs from environment variables set here. Location comes
 * from QUAVINEX_GEO_POSITION, and Mp3Player's MCI commands are written to the file named in
 * QUAVINEX_MCI_LOG. The local IP lookup is checked against DNS. These variables are process-wide,
 * which is why the assembly runs its tests one at a time.
 */
using System;
using System.IO;
using System.Net;
using QuaviNex.Common;
using Xunit;

namespace QuaviNex.Tests
{
    public class DeviceInfoTests
    {
        [Fact]
        public void LocationIsStoredWhenKnownAndKeptWhenUnknown()
        {
            // The position is written as "latitude,longitude", with decimal points.
            Environment.SetEnvironmentVariable("QUAVINEX_GEO_POSITION", "31.2304,121.4737");
            Assert.True(LocationHelper.GetLocationInfo(100));
            Assert.Equal(31.2304, LocationHelper.Latitude);
            Assert.Equal(121.4737, LocationHelper.Longitude);

            // With the variable unset the lookup reports false, and the static Latitude and
            // Longitude keep their last good values.
            Environment.SetEnvironmentVariable("QUAVINEX_GEO_POSITION", null);
            Assert.False(LocationHelper.GetLocationInfo(100));
            Assert.Equal(31.2304, LocationHelper.Latitude);
            Assert.Equal(121.4737, LocationHelper.Longitude);
        }

        [Fact]
        public void Mp3PlayerWritesTheSoundOnceAndPlaysIt()
        {
            string folder = Path.Combine(Path.GetTempPath(), "mp3" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string log = Path.Combine(folder, "mci.log");
            Environment.SetEnvironmentVariable("QUAVINEX_MCI_LOG", log);

            var player = new Mp3Player(new byte[] { 1, 2, 3 }, folder, IntPtr.Zero, "ding.mp3");
            // A second player with the same file name leaves the existing file alone, so it still
            // holds 1, 2, 3.
            new Mp3Player(new byte[] { 9 }, folder, IntPtr.Zero, "ding.mp3");
            string sound = Path.Combine(folder, "ding.mp3");
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(sound));

            player.Open();
            // Open sends exactly two commands, open and then play, each naming the full path of
            // the sound file.
            Assert.Equal(new[] { "open " + sound, "play " + sound }, File.ReadAllLines(log));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void LocalIpIsAnIPv4AddressOfThisHost()
        {
            Assert.NotNull(StandIns.Cloud);
            string ip = Computer.GetLocalIP();
            // The address must parse and be one of this host's DNS addresses. The cached
            // LocalIPAddress property must hold the same text.
            Assert.Contains(IPAddress.Parse(ip), Dns.GetHostEntry(Dns.GetHostName()).AddressList);
            Assert.Equal(ip, Computer.LocalIPAddress);
        }
    }
}
