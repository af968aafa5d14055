/*
 * Tests the static MosquittoClient wrapper against a real broker that needs a user and password.
 * The mosquitto_pub and mosquitto_sub command-line programs act as the other party. The
 * constructor routes the wrapper's static connection and message delegates into blocking queues,
 * and every wait on them has a timeout. Dispose disconnects. Topics are unique per instance, so
 * retained messages from other runs cannot interfere.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using mosquitto.net;
using QuaviNex.Mosquitto;
using Xunit;

namespace QuaviNex.Tests
{
    /// <summary>Against the broker that build.sh starts on 127.0.0.1:18933.</summary>
    public sealed class MosquittoClientTests : IDisposable
    {
        const int Port = 18933;
        const string User = "quavinex", Password = "quavinex-test";
        /// <summary>
        /// A new topic per instance; subscribing to topic/# covers the subtopics published below
        /// it.
        /// </summary>
        readonly string topic = "quavinex/" + Guid.NewGuid().ToString("N");
        readonly BlockingCollection<ConnectionResult> connections = new BlockingCollection<ConnectionResult>();
        readonly BlockingCollection<string> messages = new BlockingCollection<string>();

        public MosquittoClientTests()
        {
            // These delegates are static, so each new instance replaces the handlers of the
            // previous one.
            MosquittoClient.delegateMosquittoClientConnection = result => connections.Add(result);
            MosquittoClient.delegateMosquittoClientMessage = (t, text) => messages.Add(t + " " + text);
        }

        public void Dispose()
        {
            // The result is ignored, because disconnecting without a connection just returns
            // false.
            MosquittoClient.mqtt_Disconnect();
        }

        /// <summary>Runs a mosquitto client program; its exit code.</summary>
        static int Run(string program, string arguments, out string output)
        {
            // Host, port and credentials come before the per-call arguments.
            var info = new ProcessStartInfo(program, "-h 127.0.0.1 -p " + Port + " -u " + User + " -P " + Password + " " + arguments)
            { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(info))
            {
                // Output is read to the end before WaitForExit, so a full pipe cannot block the
                // child process.
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        void ConnectAndWait(string subscription)
        {
            // mqtt_Connect returns true once the attempt starts. The broker's verdict arrives
            // later through the connection delegate.
            Assert.True(MosquittoClient.mqtt_Connect("127.0.0.1", Port, Qos.AtLeastOnce, subscription, true, User, Password));
            Assert.True(connections.TryTake(out ConnectionResult result, 10000));
            Assert.Equal(ConnectionResult.Success, result);
        }

        [Fact]
        public void PublishedMessageReachesTheDelegate()
        {
            ConnectAndWait(topic + "/#");
            // Gives the subscription time to reach the broker before anything is published.
            System.Threading.Thread.Sleep(500);
            Assert.Equal(0, Run("mosquitto_pub", "-t " + topic + "/news -m \"hello mqtt\"", out _));
            Assert.True(messages.TryTake(out string message, 10000));
            Assert.Equal(topic + "/news hello mqtt", message);
            Assert.True(MosquittoClient.mqtt_Disconnect());
            // A second disconnect finds no connection and returns false.
            Assert.False(MosquittoClient.mqtt_Disconnect());
        }

        [Fact]
        public void RetainedMessageIsClearedNotForwarded()
        {
            // -r makes the broker keep "old" as the topic's retained message.
            Assert.Equal(0, Run("mosquitto_pub", "-r -t " + topic + " -m old", out _));
            // ConnectAndWait passes true as the fifth argument. With it, the checks below find the
            // retained message cleared, not delivered.
            ConnectAndWait(topic);
            // Only the clearing publish, which is empty, comes back to the client.
            while (messages.TryTake(out string message, 2000))
                Assert.Equal(topic + " ", message);
            // A second subscriber finds no retained message left and times out (exit code 27).
            Assert.Equal(27, Run("mosquitto_sub", "-C 1 -W 2 -t " + topic, out string seen));
            Assert.Equal("", seen);
        }

        [Fact]
        public void WrongPasswordIsRefusedByTheBroker()
        {
            // The call itself succeeds. The refusal comes back only as a non-Success connection
            // result.
            Assert.True(MosquittoClient.mqtt_Connect("127.0.0.1", Port, Qos.AtLeastOnce, topic, false, User, "wrong"));
            Assert.True(connections.TryTake(out ConnectionResult result, 10000));
            Assert.NotEqual(ConnectionResult.Success, result);
        }

        [Fact]
        public void RefusedConnectionReachesTheDisconnectDelegateWithItsMessage()
        {
            var errors = new BlockingCollection<ReturnCode>();
            MosquittoClient.delegateMosquittoClientDisconnect = code => errors.Add(code);
            Assert.False(MosquittoClient.mqtt_Connect("127.0.0.2", Port + 1, Qos.AtLeastOnce, topic, false, User, Password));
            Assert.True(errors.TryTake(out ReturnCode error, 10000));
            Assert.Equal(ReturnCode.Code.Errno, error.Value);
            Assert.Matches(@"^Errno \(.+\)$", error.ToString());
        }

        [Fact]
        public void MissingHostOrPortConnectsNothing()
        {
            // An empty host or a zero port is rejected before connecting, so no connection is left
            // to disconnect.
            Assert.False(MosquittoClient.mqtt_Connect("", Port, Qos.AtLeastOnce, topic, false, User, Password));
            Assert.False(MosquittoClient.mqtt_Connect("127.0.0.1", 0, Qos.AtLeastOnce, topic, false, User, Password));
            Assert.False(MosquittoClient.mqtt_Disconnect());
        }
    }
}
