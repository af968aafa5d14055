// Stand-in for mosquitto.net (see Mosquitto.cs): the client over libmosquitto's C API.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace mosquitto.net
{
    /// <summary>
    /// Wraps libmosquitto's C client through P/Invoke. Mosquitto owns one native client handle and
    /// turns each native callback into a .NET event on itself. The setup, connect, loop, subscribe,
    /// publish and disconnect calls pass their result code through Checked, which raises OnError
    /// for a non-zero code and then returns it. Events fire on the network thread that Start begins
    /// with mosquitto_loop_start, and log lines arrive only after InitialiseLog. Dispose stops that
    /// loop and frees the handle once; a second Dispose does nothing.
    /// </summary>
    static class Native
    {
        const string Lib = "libmosquitto.so.1";

        public delegate void ConnectCallback(IntPtr mosq, IntPtr obj, int rc);
        public delegate void MessageCallback(IntPtr mosq, IntPtr obj, IntPtr message);
        public delegate void SubscribeCallback(IntPtr mosq, IntPtr obj, int mid, int qosCount, IntPtr grantedQos);
        public delegate void LogCallback(IntPtr mosq, IntPtr obj, int level, string text);

        [StructLayout(LayoutKind.Sequential)]
        public struct mosquitto_message
        {
            public int mid;
            public IntPtr topic;
            public IntPtr payload;
            public int payloadlen;
            public int qos;
            [MarshalAs(UnmanagedType.U1)] public bool retain;
        }

        [DllImport(Lib)] public static extern int mosquitto_lib_init();
        [DllImport(Lib)] public static extern int mosquitto_lib_version(out int major, out int minor, out int revision);
        [DllImport(Lib)] public static extern IntPtr mosquitto_new(string id, [MarshalAs(UnmanagedType.U1)] bool cleanSession, IntPtr obj);
        [DllImport(Lib)] public static extern void mosquitto_destroy(IntPtr mosq);
        [DllImport(Lib)] public static extern int mosquitto_username_pw_set(IntPtr mosq, string username, string password);
        [DllImport(Lib)] public static extern int mosquitto_connect(IntPtr mosq, string host, int port, int keepalive);
        [DllImport(Lib)] public static extern int mosquitto_disconnect(IntPtr mosq);
        [DllImport(Lib)] public static extern int mosquitto_loop_start(IntPtr mosq);
        [DllImport(Lib)] public static extern int mosquitto_loop_stop(IntPtr mosq, [MarshalAs(UnmanagedType.U1)] bool force);
        [DllImport(Lib)] public static extern int mosquitto_subscribe(IntPtr mosq, out int mid, string sub, int qos);
        [DllImport(Lib)] public static extern int mosquitto_publish(IntPtr mosq, out int mid, string topic, int payloadlen, byte[] payload, int qos, [MarshalAs(UnmanagedType.U1)] bool retain);
        [DllImport(Lib)] public static extern void mosquitto_connect_callback_set(IntPtr mosq, ConnectCallback callback);
        [DllImport(Lib)] public static extern void mosquitto_disconnect_callback_set(IntPtr mosq, ConnectCallback callback);
        [DllImport(Lib)] public static extern void mosquitto_message_callback_set(IntPtr mosq, MessageCallback callback);
        [DllImport(Lib)] public static extern void mosquitto_subscribe_callback_set(IntPtr mosq, SubscribeCallback callback);
        [DllImport(Lib)] public static extern void mosquitto_log_callback_set(IntPtr mosq, LogCallback callback);
        [DllImport(Lib)] public static extern IntPtr mosquitto_strerror(int rc);
        [DllImport(Lib)] public static extern IntPtr mosquitto_connack_string(int rc);

        /// <summary>A native string in the locale's encoding (Encoding.Default).</summary>
        public static string LocaleText(IntPtr text)
        {
            int length = 0;
            while (Marshal.ReadByte(text, length) != 0)
                length++;
            byte[] bytes = new byte[length];
            Marshal.Copy(text, bytes, 0, length);
            return Encoding.Default.GetString(bytes);
        }
    }

    class Mosquitto : IMosquitto, IDisposable
    {
        IntPtr handle;
        // The callbacks are kept here so that the collector leaves them while libmosquitto holds them.
        readonly Native.ConnectCallback onConnect, onDisconnect;
        readonly Native.MessageCallback onMessage;
        readonly Native.SubscribeCallback onSubscribe;
        readonly Native.LogCallback onLog;

        public event Action<IMosquitto, ReturnCode> OnError;
        public event Action<IMosquitto, ConnectionResult> OnConnection;
        public event Action<IMosquitto, ReturnCode> OnDisconnect;
        public event Action<IMosquitto, LogPriority, string> OnLog;
        public event Action<IMosquitto, int, byte[]> OnSubscribe;
        public event Action<IMosquitto, Message> OnMessage;

        public Mosquitto(string id, bool clean)
        {
            Native.mosquitto_lib_init();
            handle = Native.mosquitto_new(id, clean, IntPtr.Zero);
            if (handle == IntPtr.Zero)
                throw new InvalidOperationException("mosquitto_new failed");
            onConnect = (m, o, rc) => OnConnection?.Invoke(this, (ConnectionResult)rc);
            onDisconnect = (m, o, rc) => OnDisconnect?.Invoke(this, new ReturnCode(rc));
            onMessage = (m, o, pointer) =>
            {
                var native = (Native.mosquitto_message)Marshal.PtrToStructure(pointer, typeof(Native.mosquitto_message));
                byte[] payload = new byte[native.payloadlen];
                if (native.payloadlen > 0)
                    Marshal.Copy(native.payload, payload, 0, native.payloadlen);
                OnMessage?.Invoke(this, new Message { Mid = native.mid, Topic = Marshal.PtrToStringAnsi(native.topic), Payload = payload, Retain = native.retain });
            };
            onSubscribe = (m, o, mid, count, granted) =>
            {
                byte[] qos = new byte[count];
                for (int i = 0; i < count; i++)
                    qos[i] = (byte)Marshal.ReadInt32(granted, i * 4);
                OnSubscribe?.Invoke(this, mid, qos);
            };
            onLog = (m, o, level, text) => OnLog?.Invoke(this, (LogPriority)level, text);
            Native.mosquitto_connect_callback_set(handle, onConnect);
            Native.mosquitto_disconnect_callback_set(handle, onDisconnect);
            Native.mosquitto_message_callback_set(handle, onMessage);
            Native.mosquitto_subscribe_callback_set(handle, onSubscribe);
        }

        public string Version
        {
            get
            {
                Native.mosquitto_lib_version(out int major, out int minor, out int revision);
                return major + "." + minor + "." + revision;
            }
        }

        /// <summary>Raises OnLog for the library's log lines from now on.</summary>
        public void InitialiseLog() => Native.mosquitto_log_callback_set(handle, onLog);

        ReturnCode.Code Checked(int rc)
        {
            if (rc != 0)
                OnError?.Invoke(this, new ReturnCode(rc));
            return (ReturnCode.Code)rc;
        }

        public void SetUserNamePassword(string username, string password) => Checked(Native.mosquitto_username_pw_set(handle, username, password));

        public ReturnCode.Code Connect(string host, int port, int keepAlive) => Checked(Native.mosquitto_connect(handle, host, port, keepAlive));

        public void Start() => Checked(Native.mosquitto_loop_start(handle));

        public void Subscribe(ref int mid, string topic, Qos qos) => Checked(Native.mosquitto_subscribe(handle, out mid, topic, (int)qos));

        public void Publish(ref ushort mid, string topic, byte[] payload, Qos qos, bool retain)
        {
            Checked(Native.mosquitto_publish(handle, out int sent, topic, payload.Length, payload, (int)qos, retain));
            mid = (ushort)sent;
        }

        public ReturnCode Disconnect() => new ReturnCode((int)Checked(Native.mosquitto_disconnect(handle)));

        public void Dispose()
        {
            if (handle == IntPtr.Zero)
                return;
            Native.mosquitto_loop_stop(handle, false);
            Native.mosquitto_destroy(handle);
            handle = IntPtr.Zero;
        }
    }
}
