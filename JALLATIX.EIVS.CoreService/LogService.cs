using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using log4net;
using log4net.Config;

namespace JALLATIX.EIVS.CoreService
{
    /// <summary>
    /// The client's log, written through log4net as the application configuration sets it up.
    /// Operation records go to the "Operate" logger.
    /// </summary>
    public static class LogService
    {
        private static readonly ILog log;
        private static readonly ILog operateLog;
        private static readonly ConcurrentDictionary<string, Stopwatch> watches = new ConcurrentDictionary<string, Stopwatch>();

        static LogService()
        {
            XmlConfigurator.Configure();
            log = LogManager.GetLogger(typeof(LogService));
            operateLog = LogManager.GetLogger("Operate");
        }

        public static bool IsDebugEnabled
        {
            get { return log.IsDebugEnabled; }
        }

        public static void Debug(object message) { log.Debug(message); }

        public static void DebugFormatted(string format, params object[] args) { log.DebugFormat(format, args); }

        public static void Info(object message) { log.Info(message); }

        public static void InfoFormatted(string format, params object[] args) { log.InfoFormat(format, args); }

        public static void Warn(object message) { log.Warn(message); }

        public static void WarnFormatted(string format, params object[] args) { log.WarnFormat(format, args); }

        public static void Error(object message) { log.Error(message); }

        public static void Error(object message, Exception exception) { log.Error(message, exception); }

        public static void Fatal(object message, Exception exception) { log.Fatal(message, exception); }

        public static void FatalFormatted(string format, params object[] args) { log.FatalFormat(format, args); }

        public static void OperateFormatted(string format, params object[] args) { operateLog.InfoFormat(format, args); }

        /// <summary>Logs how long a call took when it took longer than limit.</summary>
        public static void DebugTimeOver(DateTime start, DateTime end, TimeSpan limit, string name)
        {
            if (end - start > limit)
            {
                log.DebugFormat("{0} took {1} ms", name, (end - start).TotalMilliseconds);
            }
        }

        /// <summary>Logs the message with the caller's stack, depth frames deep.</summary>
        public static void DebugStack(string message, int depth)
        {
            if (log.IsDebugEnabled)
            {
                var frames = new StackTrace(1).GetFrames().Take(depth).Select(f => MethodName(f.GetMethod()));
                log.Debug(message + Environment.NewLine + string.Join(Environment.NewLine, frames));
            }
        }

        public static void DebugEnter(MethodInfo method) { log.DebugFormat("Enter {0}", MethodName(method)); }

        public static void DebugEnter(Delegate method) { DebugEnter(method.Method); }

        public static void DebugLeave(DateTime start, MethodInfo method)
        {
            log.DebugFormat("Leave {0}, {1} ms", MethodName(method), (DateTime.Now - start).TotalMilliseconds);
        }

        public static void DebugLeave(DateTime start, Delegate method) { DebugLeave(start, method.Method); }

        /// <summary>The first call with a name starts a watch, the next one logs the time since and drops it.</summary>
        public static void DebugWatch(string name)
        {
            Stopwatch watch;
            if (watches.TryRemove(name, out watch))
            {
                log.DebugFormat("{0} took {1} ms", name, watch.ElapsedMilliseconds);
            }
            else
            {
                watches[name] = Stopwatch.StartNew();
            }
        }

        private static string MethodName(MethodBase method)
        {
            return method == null ? "?" : method.DeclaringType + "." + method.Name;
        }
    }
}
