// Stand-in for the mosquitto.net wrapper, which no registry serves: the types and members that
// MosquittoClient calls, handing the real work to Debian's libmosquitto (libmosquitto.so.1)
// through P/Invoke. The broker is a real one.
using System;
using System.Runtime.InteropServices;
using System.Web;

namespace mosquitto.net
{
    public enum Qos { AtMostOnce = 0, AtLeastOnce = 1, ExactlyOnce = 2 }

    public enum LogPriority { Info = 0x01, Notice = 0x02, Warning = 0x04, Error = 0x08, Debug = 0x10 }

    /// <summary>The broker's answer to a connect (the MQTT CONNACK code).</summary>
    public enum ConnectionResult
    {
        Success = 0,
        UnacceptableProtocolVersion = 1,
        IdentifierRejected = 2,
        BrokerUnavailable = 3,
        BadUserNameOrPassword = 4,
        NotAuthorized = 5
    }

    public static class ConnectionResultExtensions
    {
        public static string Description(this ConnectionResult result) => Marshal.PtrToStringAnsi(Native.mosquitto_connack_string((int)result));
    }

    /// <summary>A libmosquitto result code.</summary>
    public class ReturnCode
    {
        public enum Code { Success = 0, NoMemory = 1, Protocol = 2, Invalid = 3, NoConnection = 4, ConnectionRefused = 5, NotFound = 6, ConnectionLost = 7, Tls = 8, PayloadSize = 9, NotSupported = 10, Auth = 11, AclDenied = 12, Unknown = 13, Errno = 14 }

        public ReturnCode(int value)
        {
            Value = (Code)value;
        }

        public Code Value { get; }

        /// <summary>For a system error the message is the C library's, in the locale's encoding.</summary>
        public override string ToString() => Value + " (" + Native.LocaleText(Native.mosquitto_strerror((int)Value)) + ")";
    }

    public class Message
    {
        public int Mid { get; set; }
        public string Topic { get; set; }
        public byte[] Payload { get; set; }
        public bool Retain { get; set; }
    }

    /// <summary>
    /// The connection settings in an mqtt:// URI: host, port, the topic as its path, and the
    /// query values debug, qos, username, password, keepalive and clean.
    /// </summary>
    public class Arguments
    {
        public Arguments(Uri uri, int processId)
        {
            var query = HttpUtility.ParseQueryString(uri.Query);
            Host = uri.Host;
            Port = uri.Port > 0 ? uri.Port : 1883;
            Topic = Uri.UnescapeDataString(uri.AbsolutePath.TrimStart('/'));
            Debug = query["debug"] == "true";
            Qos = (Qos)int.Parse(query["qos"] ?? "0");
            Username = query["username"];
            Password = query["password"];
            KeepAlive = int.Parse(query["keepalive"] ?? "60");
            Clean = query["clean"] != "false";
            Id = "mosquitto.net-" + processId;
        }

        public string Host { get; }
        public int Port { get; }
        public string Topic { get; }
        public bool Debug { get; }
        public Qos Qos { get; }
        public string Username { get; }
        public string Password { get; }
        public int KeepAlive { get; }
        public bool Clean { get; }
        public string Id { get; }
    }

    public interface IMosquitto
    {
        string Version { get; }
        event Action<IMosquitto, ReturnCode> OnError;
        event Action<IMosquitto, ConnectionResult> OnConnection;
        event Action<IMosquitto, ReturnCode> OnDisconnect;
        event Action<IMosquitto, LogPriority, string> OnLog;
        event Action<IMosquitto, int, byte[]> OnSubscribe;
        event Action<IMosquitto, Message> OnMessage;
        void InitialiseLog();
        void SetUserNamePassword(string username, string password);
        ReturnCode.Code Connect(string host, int port, int keepAlive);
        void Start();
        void Subscribe(ref int mid, string topic, Qos qos);
        void Publish(ref ushort mid, string topic, byte[] payload, Qos qos, bool retain);
        ReturnCode Disconnect();
    }

    public static class MosquittoFactory
    {
        public static IMosquitto Default(string id, bool clean) => new Mosquitto(id, clean);
    }
}
