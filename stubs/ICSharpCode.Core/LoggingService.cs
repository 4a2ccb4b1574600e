// Stands in for LoggingService of the ICSharpCode.Core library of SharpDevelop: called members only.
using System;
using log4net;

namespace ICSharpCode.Core
{
    /// <summary>
    /// Writes through log4net, as SharpDevelop's own LoggingService does.
    /// </summary>
    public static class LoggingService
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LoggingService));

        public static void Error(object message)
        {
            log.Error(message);
        }

        public static void Error(object message, Exception exception)
        {
            log.Error(message, exception);
        }
    }
}
