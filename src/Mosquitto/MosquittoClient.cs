/*
 * Keeps one process-wide MQTT connection in static fields. mqtt_Connect checks its arguments,
 * packs them into a URI that Arguments parses, creates the client, attaches log, error, connection
 * and disconnection handlers, connects, starts processing, then attaches subscribe and message
 * handlers and subscribes to the single topic. Broker callbacks arrive in the private mqtt_
 * handlers, which log them and forward them to the three public static delegates; errors also go
 * to the disconnect delegate. Retained messages are answered with an empty publish to the same
 * topic instead of being forwarded. mqtt_Disconnect disconnects, disposes and clears the shared
 * client so a later mqtt_Connect starts fresh.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;
using mosquitto.net;
using QuaviNex.Log;

namespace QuaviNex.Mosquitto
{
    /// <summary>
    ///     Mosquitto 服务器对应的MQTT客户端
    /// </summary>
    public class MosquittoClient
    {
        /// <summary>
        ///     连接回调
        /// </summary>
        /// <param name="connectionResultCode">连接结果返回码</param>
        public delegate void MosquittoClientConnectionDelegate(ConnectionResult connectionResultCode);

        /// <summary>
        ///     连接断开回调
        /// </summary>
        /// <param name="disconnectReturnCode">断开连接的返回码</param>
        public delegate void MosquittoClientDisconnectDelegate(ReturnCode disconnectReturnCode);

        /// <summary>
        ///     消息到达处理
        /// </summary>
        /// <param name="strTopic">消息主题</param>
        /// <param name="strPayload">消息内容</param>
        public delegate void MosquittoClientMessageDelegate(string strTopic, string strPayload);

        /// <summary>
        ///     服务器连接结果回调方法变量
        /// </summary>
        public static MosquittoClientConnectionDelegate delegateMosquittoClientConnection;

        /// <summary>
        ///     连接断开回调方法变量
        /// </summary>
        public static MosquittoClientDisconnectDelegate delegateMosquittoClientDisconnect;

        /// <summary>
        ///     订阅数据到达回调方法变量
        /// </summary>
        public static MosquittoClientMessageDelegate delegateMosquittoClientMessage;

        /// <summary>
        /// Holds the parsed connection settings shared by every handler; mqtt_OnMessage reads Topic
        /// and Qos from it, so it must be set before any message can arrive, which mqtt_Connect
        /// ensures by assigning it before creating the client.
        /// </summary>
        private static Arguments mArguments;

        /// <summary>
        /// The single client instance for the process; each successful pass through mqtt_Connect
        /// replaces the reference, and mqtt_Disconnect sets it back to null after disposing it.
        /// </summary>
        private static IMosquitto mMosquitto;


        /// <summary>
        ///     MQTT连接服务器请求
        /// </summary>
        /// <param name="host">服务器IP或域名</param>
        /// <param name="port">服务器端口号</param>
        /// <param name="qos">MQTT的Qos等级</param>
        /// <param name="topicname">MQTT订阅主题名</param>
        /// <param name="isDebug">是否打印调试信息</param>
        /// <param name="username">服务器识别连接的用户名</param>
        /// <param name="passwrod">服务器识别连接的密码</param>
        /// <returns>连接服务器请求是否成功</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool mqtt_Connect(string host, int port, Qos qos, string topicname, bool isDebug,
            string username = "<MQTT_USERNAME>", string passwrod = "<MQTT_PASSWORD>")
        {
            // 默认值
            var bConnected = false;

            // 参数检测
            if ((host == null) || (host.Length == 0)
                || (port == 0)
                || ((int) qos < 0)
                || (username == null) || (username.Length == 0)
                || (passwrod == null) || (passwrod.Length == 0))
                return bConnected;

            // 调试模式
            var debugStr = "false";
            // The flag is written as lowercase text because it travels as a query value in the URI
            // below rather than as a bool.
            if (isDebug)
                debugStr = "true";

            // The topic, user name and password are escaped, so a # wildcard or a reserved
            // character in them reaches Arguments whole.
            mArguments = new Arguments(new Uri(string.Format(
                "mqtt://{0}:{1}/{2}?debug={3}&qos={4}&username={5}&password={6}&keepalive={7}&clean=true",
                host, //服务器IP或域名
                port, //服务器端口号
                Uri.EscapeDataString(topicname ?? ""), //订阅主题
                debugStr, //调试模式
                (int) qos, //Qos等级
                Uri.EscapeDataString(username), //用户名
                Uri.EscapeDataString(passwrod), //密码
                60 //保持心跳时间，单位：（秒）
            )) //以上URL的参数
                , Process.GetCurrentProcess().Id); //返回本进程的进程ID

            // 日志记录
            LogHelper.WriteInfoLog(typeof(MosquittoClient), "mqtt_Connect(...)");

            // 日志记录
            LogHelper.WriteInfoLog(typeof(MosquittoClient), "Host = " + mArguments.Host);
            // These log the values as parsed by Arguments, not the raw parameters, so they show
            // what the client will actually use; the password is the one setting not written out.
            LogHelper.WriteInfoLog(typeof(MosquittoClient), "Port = " + mArguments.Port);
            LogHelper.WriteInfoLog(typeof(MosquittoClient), "Qos = " + mArguments.Qos);
            LogHelper.WriteInfoLog(typeof(MosquittoClient), "debug = " + mArguments.Debug);
            LogHelper.WriteInfoLog(typeof(MosquittoClient), "username = " + mArguments.Username);
            LogHelper.WriteInfoLog(typeof(MosquittoClient), "topic = " + mArguments.Topic);
            LogHelper.WriteInfoLog(typeof(MosquittoClient), "KeepAlive = " + mArguments.KeepAlive);
            LogHelper.WriteInfoLog(typeof(MosquittoClient), "Clean = " + mArguments.Clean);

            // Handlers for errors, connection, disconnection and logging are attached before
            // Connect so that callbacks raised during the connect attempt are not missed.
            try
            {
                // A client from an earlier call is released before it is replaced.
                mqtt_Disconnect();

                // The client is built from the parsed Id and Clean settings, and Clean is always
                // true here because clean=true is fixed in the URI.
                mMosquitto = MosquittoFactory.Default(mArguments.Id, mArguments.Clean);

                // Writes the client's Version to the log.
                LogHelper.WriteInfoLog(typeof(MosquittoClient), "Version = " + mMosquitto.Version);

                // 日志记录
                if (mArguments.Debug)
                    mMosquitto.InitialiseLog();

                // 设置用户名和密码
                if (!string.IsNullOrEmpty(mArguments.Username))
                    mMosquitto.SetUserNamePassword(mArguments.Username, mArguments.Password);

                // 错误通知委托
                mMosquitto.OnError += mqtt_OnError;

                // 服务器连接结果通知委托
                mMosquitto.OnConnection += mqtt_OnConnection;

                // 服务器断开连接通知委托
                mMosquitto.OnDisconnect += mqtt_OnDisconnect;

                // 日志处理
                mMosquitto.OnLog += mqtt_OnLog;

                // MQTT连接服务器
                var connect = mMosquitto.Connect(mArguments.Host, mArguments.Port, mArguments.KeepAlive);
                // Only a Success code goes on to Start and subscribe; any other code leaves
                // mMosquitto assigned but idle and returns false, and mqtt_Disconnect can still
                // release it.
                if (connect == ReturnCode.Code.Success)
                {
                    // 开始处理数据
                    mMosquitto.Start();

                    // 订阅成功通知委托
                    mMosquitto.OnSubscribe += mqtt_OnSubscribe;

                    // 消息达到通知委托
                    mMosquitto.OnMessage += mqtt_OnMessage;

                    // 订阅主题
                    Subscribe(mMosquitto, mArguments);

                    // True means the connect and subscribe requests were issued; the broker's
                    // actual verdict arrives later through mqtt_OnConnection and mqtt_OnSubscribe.
                    bConnected = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception from creating, connecting, starting or subscribing ends up here
                // and the method returns false; mMosquitto may already hold the new instance.
                LogHelper.WriteErrorLog(typeof(MosquittoClient), "ex: " + ex + "ex.Message: " + ex.Message, ex);
            }

            // Returns true only when Connect returned Success and Start and Subscribe ran without
            // throwing.
            return bConnected;
        }

        /// <summary>
        /// MQTT断开服务器请求
        /// </summary>
        /// <returns>断开服务器请求是否成功</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool mqtt_Disconnect()
        {
            // 默认值
            var bSuccess = false;
            // Without a client there is nothing to release, so the call returns false without
            // logging.
            if (mMosquitto == null)
                return bSuccess;

            // Records the disconnect request in the info log.
            LogHelper.WriteInfoLog(typeof(MosquittoClient), "mqtt_Disconnect()");

            // If Disconnect throws, Dispose and the reset below are skipped and the exception is
            // logged, so the client remains assigned.
            try
            {
                // 请求断开
                if (mMosquitto.Disconnect().Value == ReturnCode.Code.Success)
                    bSuccess = true;

                // 释放资源
                ((IDisposable) mMosquitto).Dispose();
                // Clearing the field makes a repeated call return false at once and forces the
                // next mqtt_Connect to build a new client.
                mMosquitto = null;
            }
            catch (Exception ex)
            {
                // Failures are logged and the method returns false rather than letting the
                // exception reach the caller.
                LogHelper.WriteErrorLog(typeof(MosquittoClient), "mqtt_Disconnect(), ex.Message = " + ex.Message, ex);
            }

            // Reports whether the broker disconnect returned Success; the client is disposed even
            // when it did not.
            return bSuccess;
        }

        /// <summary>
        ///     记录日志
        /// </summary>
        /// <param name="mqtt">MQTT实例对象</param>
        /// <param name="priority">优先级</param>
        /// <param name="message">消息主体</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void mqtt_OnLog(IMosquitto mqtt, LogPriority priority, string message)
        {
            // 格式化消息
            var result = string.Format("mqtt_OnLog({0}: {1} - [{2}])",
                priority, //优先级
                message, //格式消息
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff")); //消息时间

            // 将消息记录到日志中
            LogHelper.WriteDebugLog(typeof(MosquittoClient), result);
        }

        /// <summary>
        ///     请求连接时发生错误
        /// </summary>
        /// <param name="mqtt">MQTT实例对象</param>
        /// <param name="returnCode">错误码</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void mqtt_OnError(IMosquitto mqtt, ReturnCode returnCode)
        {
            // 格式化消息
            var result = string.Format("mqtt_OnError(mqtt = {0}, ReturnCode = {1}",
                mqtt, //MQTT实例对象
                returnCode); //错误码

            // 将消息记录到日志中
            LogHelper.WriteErrorLog(typeof(MosquittoClient), result, null);


            // 通知连接断开
            if (delegateMosquittoClientDisconnect != null)
                delegateMosquittoClientDisconnect(returnCode);
        }

        /// <summary>
        ///     发送消息
        /// </summary>
        /// <param name="mqtt">MQTT实例对象</param>
        /// <param name="arguments">相关参数</param>
        /// <param name="message">消息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Publish(IMosquitto mqtt, Arguments arguments, string message)
        {
            // 格式化消息
            var result = string.Format("Publish(mqtt = {0}, args = {1}, strMessage = {2}", mqtt, arguments, message);

            // 将消息记录到日志中
            LogHelper.WriteInfoLog(typeof(MosquittoClient), "Publish: " + result);

            // Unicode编码
            ushort mid = 0;
            // Encoding.Unicode writes UTF-16 little-endian, two bytes per character, so a message
            // "ab" becomes 4 bytes; the publish goes to the configured topic with its Qos and the
            // retain flag false.
            var bytes = Encoding.Unicode.GetBytes(message);

            // 发布主题
            mqtt.Publish(ref mid, arguments.Topic, bytes, arguments.Qos, false);
        }

        /// <summary>
        ///     订阅主题
        /// </summary>
        /// <param name="mqtt">MQTT实例对象</param>
        /// <param name="arguments">相关参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Subscribe(IMosquitto mqtt, Arguments arguments)
        {
            // 格式化消息
            var result = string.Format("Publish(mqtt = {0}, args = {1}", mqtt, arguments);

            // 将消息记录到日志中
            LogHelper.WriteInfoLog(typeof(MosquittoClient), "Subscribe: " + result);

            // 订阅主题
            int mid = 0;
            // The number passed by reference is discarded; confirmation of the subscription comes
            // back through mqtt_OnSubscribe, which was attached before this call.
            mqtt.Subscribe(ref mid, arguments.Topic, arguments.Qos);
        }


        /// <summary>
        ///     断开连接回调
        /// </summary>
        /// <param name="mqtt">MQTT实例对象</param>
        /// <param name="returnCode">返回码</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void mqtt_OnDisconnect(IMosquitto mqtt, ReturnCode returnCode)
        {
            // 格式化消息
            var result = string.Format("mqtt_OnDisconnect(mqtt = {0}, ReturnCode = {1}",
                mqtt, //MQTT实例对象
                returnCode); //错误码

            // 将消息记录到日志中
            LogHelper.WriteInfoLog(typeof(MosquittoClient), "Disconnected: " + result);


            // 通知连接断开
            if (delegateMosquittoClientDisconnect != null)
                delegateMosquittoClientDisconnect(returnCode);
        }

        /// <summary>
        ///     服务器连接结果返回
        /// </summary>
        /// <param name="mqtt">MQTT实例对象</param>
        /// <param name="connectionResultCode">连接结果返回备注信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void mqtt_OnConnection(IMosquitto mqtt, ConnectionResult connectionResultCode)
        {
            // 格式化消息
            var result = string.Format("mqtt_OnConnection(mqtt = {0}, ConnectionResult = {1}",
                mqtt, //MQTT实例对象
                connectionResultCode.Description()); //连接结果返回备注信息（描述信息扩展至description()方法）

            // 将消息记录到日志中
            LogHelper.WriteInfoLog(typeof(MosquittoClient), "Connected: " + result);


            // 发出连接的结果指令
            if (delegateMosquittoClientConnection != null)
                delegateMosquittoClientConnection(connectionResultCode);
        }

        /// <summary>
        ///     收到订阅的消息
        /// </summary>
        /// <param name="mqtt">一般作为消息的发送源</param>
        /// <param name="message">订阅信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void mqtt_OnMessage(IMosquitto mqtt, Message message)
        {
            // 客户端收到的消息都被服务器标记为Retain为true时，客户端收到消息后，需要发送一个不带消息的Retain为true的消息初始化服务器Retain数据，否则服务器将始终保留旧数据
            if (message.Retain)
            {
                // Retained messages are not logged or forwarded: an empty payload is published to
                // the configured topic and the method returns.
                ushort mid = 0;
                var bytes = Encoding.Unicode.GetBytes("");

                // Uses the shared mArguments for topic and Qos, not message.Topic, and passes
                // true as the retain flag, which clears the broker's retained message.
                mqtt.Publish(ref mid, mArguments.Topic, bytes, mArguments.Qos, true);
                // Returning here means the application handler never sees a message whose Retain
                // flag is set.
                return;
            }

            // 格式化消息
            var result = string.Format("mqtt_OnMessage(mqtt = {0}, Message = {1}", mqtt, message);

            // 将消息记录到日志中
            LogHelper.WriteInfoLog(typeof(MosquittoClient), "Message: " + result);

            // 将消息记录到日志中
            LogHelper.WriteDebugLog(typeof(MosquittoClient), "#Mid = " + message.Mid);
            // Each field of the arriving message is written to the debug log before the handler
            // runs.
            LogHelper.WriteDebugLog(typeof(MosquittoClient), "Topic = " + message.Topic);
            // Payload bytes are decoded as UTF-8 both here and for the handler below, so the
            // logged text matches what the application receives.
            LogHelper.WriteDebugLog(typeof(MosquittoClient), "Payload = " + Encoding.UTF8.GetString(message.Payload));
            // The time logged is the local time at which the callback ran, not a timestamp carried
            // by the message.
            LogHelper.WriteDebugLog(typeof(MosquittoClient), "Time = " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff"));


            // With no handler assigned, the message is only logged and then dropped.
            if (delegateMosquittoClientMessage != null)
                delegateMosquittoClientMessage(message.Topic, Encoding.UTF8.GetString(message.Payload));
        }

        /// <summary>
        ///     订阅成功通知
        /// </summary>
        /// <param name="mqtt">MQTT实例对象</param>
        /// <param name="v">订阅数</param>
        /// <param name="bytes">订阅返回数据</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void mqtt_OnSubscribe(IMosquitto mqtt, int v, byte[] bytes)
        {
            // 格式化消息
            var result = string.Format("mqtt_OnSubscribe(mqtt = {0}, arg2 = {1}, arg3 = {2}",
                mqtt, v, bytes);

            // 将消息记录到日志中
            LogHelper.WriteInfoLog(typeof(MosquittoClient), "Subscribe: " + result);
            // Concatenating the byte array writes its type name rather than its contents, so this
            // line shows the subscription count but not the returned bytes.
            LogHelper.WriteDebugLog(typeof(MosquittoClient), "mqtt_OnSubscribe(...) #Number subs. " + v + ", " + bytes);
        }
    }
}
