using System;
using System.IO;
using System.Reflection;
using log4net;
using log4net.Core;
using log4net.Repository.Hierarchy;

namespace Due.Utils
{
    /// <summary>
    /// Log4net helpers: level checks by Due_LogLevels, the threshold of the whole log, the last
    /// error file written outside log4net.
    /// </summary>
    public static class Due_LogUtils
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_LogUtils));

        /// <summary>The log4net level of a Due_LogLevels (None, no level, gives ALL).</summary>
        private static Level ToLog4NetLevel(Due_LogLevels level)
        {
            switch (level)
            {
                case Due_LogLevels.None: return Level.All;
                case Due_LogLevels.Trace: return Level.Trace;
                case Due_LogLevels.Debug: return Level.Debug;
                case Due_LogLevels.Info: return Level.Info;
                case Due_LogLevels.Warn: return Level.Warn;
                case Due_LogLevels.Error: return Level.Error;
                case Due_LogLevels.Fatal: return Level.Fatal;
                default: throw new ArgumentOutOfRangeException("level", level, "Unknown log level");
            }
        }

        /// <summary>
        /// True when the logger writes messages of the given level; a message of level None has
        /// no level to filter on and always passes. False for a null logger.
        /// </summary>
        public static bool CanLog(this ILog log, Due_LogLevels level)
        {
            if (log == null)
                return false;
            if (level == Due_LogLevels.None)
                return true;
            return log.Logger.IsEnabledFor(ToLog4NetLevel(level));
        }

        /// <summary>
        /// Sets the level of the root logger and the threshold of the default repository, so
        /// every logger that has no level of its own writes from that level up.
        /// </summary>
        public static void SetLogThreshold(Due_LogLevels level)
        {
            Level log4NetLevel = ToLog4NetLevel(level);
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(Assembly.GetCallingAssembly());
            hierarchy.Threshold = log4NetLevel;
            hierarchy.Root.Level = log4NetLevel;
            hierarchy.RaiseConfigurationChanged(EventArgs.Empty);
        }

        /// <summary>Writes the shutdown line, then flushes and closes every appender.</summary>
        public static void LogShutdown()
        {
            _log.Info("Application shutdown");
            LogManager.Shutdown();
        }

        /// <summary>
        /// The file where LogErrorSafe writes the last unexpected error: &lt;application
        /// name&gt;_LastError.log in the temporary folder of the user.
        /// </summary>
        public static FileInfo GetLastErrorLogLocation()
        {
            Assembly application = Due_ReflectionUtils.GetApplicationAssembly();
            string name = application != null ? application.GetName().Name : "Due";
            return new FileInfo(Path.Combine(Path.GetTempPath(), name + "_LastError.log"));
        }

        /// <summary>
        /// Writes the error (time and full text) to GetLastErrorLogLocation, replacing the file,
        /// and to the log; never throws, so it can be used where logging itself may be broken.
        /// </summary>
        public static void LogErrorSafe(Exception exc)
        {
            try
            {
                _log.Error("Unexpected error", exc);
            }
            catch
            {
            }

            try
            {
                File.WriteAllText(GetLastErrorLogLocation().FullName,
                    DateTime.Now.ToString("o") + Environment.NewLine + (exc == null ? "(no exception)" : exc.ToString()));
            }
            catch
            {
            }
        }
    }
}
