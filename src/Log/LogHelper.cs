/*
 * Routes log messages to one of several named log4net loggers, chosen by the mode set in
 * InitLogger and by the lowercased full name of the caller's type. InitLogger must run first: it
 * loads the XML configuration and fills the static logger fields that GetLogInstance picks from.
 * Each Write method asks GetLogInstance for a logger; if one is found, it prefixes the message
 * with the type name and writes it. If the chosen field is still null, it falls back to log4net's
 * own logger for that type. CreateLogInstance and CreateConsoleLoggerInstance build loggers in
 * code instead, each in its own repository, and nothing in this class calls them.
 */
using System;
using System.IO;
using static QuaviNex.Common.SoftVersion;

namespace QuaviNex.Log
{
    /// <summary>
    /// All state is static, so one mode and one set of loggers is shared by the whole process.
    /// </summary>
    public class LogHelper
    {
        #region 属性变量

        /// <summary>
        /// 日志记录对象类型
        /// </summary>
        private static LoggerType clientType = LoggerType.ServerHostLog;

        /// <summary>
        /// Set by InitLogger to the mode's main logger; each Write call picks its logger into a
        /// local of the same name, so threads writing at once do not swap loggers.
        /// </summary>
        private static log4net.ILog currLogger;

        /// <summary>
        /// Only set in client mode.
        /// </summary>
        private static log4net.ILog ClientLogger;
        /// <summary>
        /// This and the four fields below are only set in server mode, so in either mode the other
        /// group stays null.
        /// </summary>
        private static log4net.ILog ServerHostLogger;
        private static log4net.ILog RabbitmqLogger;
        private static log4net.ILog ScsyndataLogger;
        private static log4net.ILog CommonHttpLogger;
        private static log4net.ILog AppMainScreenLogger;

        #endregion 属性变量

        #region 记录debug信息 记录info信息 记录warn信息 记录error信息   记录异常信息

        public static void WriteDebugLog(Type t, string msg)
        {
            // Before InitLogger runs, clientType defaults to ServerHostLog and every field is
            // null, so the fallback branch is taken.
            log4net.ILog currLogger = GetLogInstance(t);
            if (currLogger != null)
            {
                // The prefix is added only here; the fallback logger is already named after the
                // type.
                msg = t.ToString() + " " + msg;
                currLogger.Debug(msg);
            }
            else
            {
                // log4net.LogManager.GetLogger(Type) uses a logger named after the type's full
                // name, so the message still shows its source without the prefix.
                log4net.LogManager.GetLogger(t).Debug(msg);
            }

        }

        public static void WriteInfoLog(Type t, string msg)
        {
            log4net.ILog currLogger = GetLogInstance(t);
            if (currLogger != null)
            {
                msg = t.ToString() + " " + msg;
                currLogger.Info(msg);
            }
            else
            {
                log4net.LogManager.GetLogger(t).Info(msg);
            }
        }

        /// <summary>
        /// 警告仅仅是有可能出现的问题
        /// </summary>
        /// <param name="t"></param>
        /// <param name="msg"></param>
        /// <param name="ex"></param>
        public static void WriteWarningLog(Type t, string msg, Exception ex = null)
        {

            log4net.ILog currLogger = GetLogInstance(t);
            if (currLogger != null)
            {
                msg = t.ToString() + " " + msg;
                currLogger.Warn(msg, ex);
            }
            else
            {
                log4net.LogManager.GetLogger(t).Warn(msg, ex);
            }
        }
        /// <summary>
        /// 错误是一定有问题的
        /// </summary>
        /// <param name="t"></param>
        /// <param name="msg"></param>
        /// <param name="ex"></param>
        public static void WriteErrorLog(Type t, string msg, Exception ex = null)
        {
            log4net.ILog currLogger = GetLogInstance(t);
            if (currLogger != null)
            {
                msg = t.ToString() + " " + msg;
                currLogger.Error(msg, ex);
            }
            else
            {
                log4net.LogManager.GetLogger(t).Error(msg, ex);
            }
        }
        #endregion 记录debug信息 记录info信息 记录warn信息 记录error信息   记录异常信息

        #region 初始化

        /// <summary>
        /// 日志对象初始化
        /// </summary>
        /// <param name="clientType"></param>
        public static void InitLogger(LoggerType clientType)
        {
            // GetLogInstance reads this on every write, so the mode chosen here decides routing
            // until InitLogger is called again.
            LogHelper.clientType = clientType;

            //读取配置文件信息，配置日志信息
            log4net.Config.XmlConfigurator.Configure();

            // The loggers are looked up by name, so each name must match a logger defined in the
            // configuration that was just loaded.
            if (LogHelper.clientType == LoggerType.ClientLog)
            {
                //如果是桌面客户端，初始化客户端的日志记录类
                ClientLogger = log4net.LogManager.GetLogger("ClientLog");
                currLogger = ClientLogger;
            }
            else
            {
                //如果是服务器端，初始化普通日志记录类，Rabbitmq日志类，同步数据日志类，Http日志类，App主屏日志类
                ServerHostLogger = log4net.LogManager.GetLogger("ServerHostLog");

                RabbitmqLogger = log4net.LogManager.GetLogger("RabbitmqLog");

                ScsyndataLogger = log4net.LogManager.GetLogger("ScsyndataLog");

                CommonHttpLogger = log4net.LogManager.GetLogger("CommonHttpLog");

                AppMainScreenLogger = log4net.LogManager.GetLogger("AppMainScreenLog");


                currLogger = ServerHostLogger;
            }

            // The logger name is read from the field InitLogger set. In server mode,
            // "quavinex.log.loghelper" matches no prefix, so this line goes to ServerHostLog.
            LogHelper.WriteDebugLog(typeof(LogHelper), clientType.ToString() + " --- " + currLogger.Logger.Name);
        }

        /// <summary>
        /// 获取当前记录日志的对象
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        private static log4net.ILog GetLogInstance(Type t)
        {
            // Both branches below overwrite this starting value.
            LoggerType logType = LoggerType.ClientLog;

            //获取Type 类的全名（包括命名空间），转为小写字母
            var fullTypeName = t.ToString().ToLower();

            if (LogHelper.clientType == LoggerType.ClientLog)
            {
                //客户端，写到桌面客户端日志文件中
                logType = LoggerType.ClientLog;
            }
            else
            {
                // Any type that matches none of the prefixes below stays on the general server
                // log.
                logType = LoggerType.ServerHostLog;

                #region 选择日志

                // This does not change the default, but it stops these types from reaching the
                // prefix tests below.
                if (fullTypeName.StartsWith("tzxmemprolocalservice"))
                {
                    logType = LoggerType.ServerHostLog;
                }
                else if (fullTypeName.StartsWith("tzxrabbitmqlibrary") ||
                    fullTypeName.StartsWith("tzxscsyndatalibrary.tzxmqmanager.tzxmqmanager"))
                {
                    logType = LoggerType.RabbitmqLog;
                }
                else if (fullTypeName.StartsWith("tzxscsyndatalibrary"))
                {
                    logType = LoggerType.ScsyndataLog;
                }
                else if (fullTypeName.StartsWith("quavinex.core.httphelper"))
                {
                    logType = LoggerType.HttpRequestLog;
                }

                // This runs after the prefix chain, so it overrides any earlier pick. For example,
                // "tzxscsyndatalibrary.a.websystemstaffappmanager" ends up on AppMainScreenLog,
                // not ScsyndataLog.
                if (fullTypeName.EndsWith("websystemstaffappmanager"))
                {
                    logType = LoggerType.AppMainScreenLog;
                }

                #endregion 选择日志
            }


            log4net.ILog currLog = null;
            // The result can be null when the field for the chosen type was not filled in the
            // current mode; the Write methods treat null as a signal to use the fallback.
            switch (logType)
            {
                case LoggerType.ClientLog:
                    //客户端
                    currLog = ClientLogger;
                    break;
                case LoggerType.ServerHostLog:
                    //服务器端，常规日志
                    currLog = ServerHostLogger;
                    break;
                case LoggerType.ScsyndataLog:
                    currLog = ScsyndataLogger;
                    break;
                case LoggerType.RabbitmqLog:
                    currLog = RabbitmqLogger;
                    break;
                case LoggerType.AppMainScreenLog:
                    currLog = AppMainScreenLogger;
                    break;
                case LoggerType.HttpRequestLog:
                    currLog = CommonHttpLogger;
                    break;
                // Any LoggerType value not listed above maps to ClientLogger.
                default:
                    currLog = ClientLogger;
                    break;
            }
            return currLog;
        }

        #region 动态的 （废弃）
        /// <summary>
        /// 根据传入的值动态的创建日志对象（废弃不用）
        /// </summary>
        /// <param name="logTypeName"></param>
        /// <returns></returns>
        private static log4net.ILog CreateLogInstance(string logTypeName)
        {

            //初始化输出格式
            log4net.Layout.PatternLayout patternLayout = new log4net.Layout.PatternLayout("%newline%d{yyyy-MM-dd HH:mm:ss.fff},[%-5level] %logger :%message");


            // The filter is attached to the appender further down, before the appender is
            // activated.
            log4net.Filter.LevelMatchFilter filter = new log4net.Filter.LevelMatchFilter();
            filter.LevelToMatch = log4net.Core.Level.All;
            filter.ActivateOptions();

            //创建Appender
            log4net.Appender.RollingFileAppender roller = new log4net.Appender.RollingFileAppender();


            // This path is relative, so the Log folder is resolved against the process's current
            // directory.
            roller.File = @"Log\" + logTypeName;
            roller.ImmediateFlush = true;
            roller.AppendToFile = true;
            roller.PreserveLogFileNameExtension = true;

            // The quoted parts are literal text, so the date is inserted between a literal "." and
            // ".log" after the base name.
            roller.DatePattern = "\".\"yyyy-MM-dd\".log\"";//运行时按照确定的名称创建
            roller.LockingModel = new log4net.Appender.FileAppender.MinimalLock();

            roller.Name = logTypeName + "Appender";

            roller.AddFilter(filter); //添加拦截器
            roller.Layout = patternLayout; //设置输出格式

            // This activates the appender with the options set so far; the size and backup
            // settings below are assigned only afterwards.
            roller.ActivateOptions();

            roller.MaximumFileSize = "4MB"; //文件最大尺寸
            roller.MaxSizeRollBackups = 10; //备份文件的个数
            roller.StaticLogFileName = false;
            roller.CountDirection = -1;



            // Each logger gets its own repository named after logTypeName, so its output stays out
            // of the repository set up from configuration in InitLogger.
            string repoName = logTypeName + "Repository";
            //初始化 repository
            log4net.Config.BasicConfigurator.Configure(log4net.Core.LoggerManager.CreateRepository(repoName), roller);

            //初始化记录日志的类
            return log4net.LogManager.GetLogger(repoName, logTypeName);
        }

        /// <summary>
        /// 获取控制台输出对象（废弃不用）
        /// </summary>
        /// <returns></returns>
        private static log4net.ILog CreateConsoleLoggerInstance()
        {
            // 1  Layout
            log4net.Layout.PatternLayout layout = new log4net.Layout.PatternLayout("%newline%d{yyyy-MM-dd HH:mm:ss.fff},[%-5level] %logger :%message");
            // The header and footer are written when the appender opens and closes output, not
            // with each message.
            layout.Header = "[Header]\r\n";
            layout.Footer = "[Footer]\r\n";

            // 2  Appender
            log4net.Appender.ConsoleAppender appender = new log4net.Appender.ConsoleAppender();
            appender.Name = "ConsoleAppender";
            appender.Layout = layout;

            // 4  basic configuration
            string repoName = "ConsoleAppender";
            // The repository name is fixed, so every call asks log4net to create the same
            // "ConsoleAppender" repository.
            log4net.Config.BasicConfigurator.Configure(log4net.Core.LoggerManager.CreateRepository(repoName), appender);

            // 5  loggers
            log4net.ILog logger0 = log4net.LogManager.GetLogger(repoName, "Console");

            // The returned logger comes from that separate repository, so it writes only to the
            // console appender configured just above.
            return logger0;
        }
        #endregion

        #endregion 初始化
    }
}
