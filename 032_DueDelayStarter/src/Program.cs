/*
 * Reads launch settings from the command line, sleeps for a configured delay, then starts another
 * program with an argument string rebuilt from those settings. Each missing or empty setting logs
 * an error and ends the run before anything is started.
 */
using System.Collections;
using System.Diagnostics;
using System.Threading;
using Due.Utils;

namespace DueDelayStarter {
    class Program {
        static log4net.ILog _log;
        static Program() { }
        protected static Hashtable StartupParameters { get; private set; }

        static void Main(string[] args)
        {
            // Logging is configured before the logger is fetched so every later message is
            // written.
            log4net.Config.XmlConfigurator.Configure();
            _log = log4net.LogManager.GetLogger(typeof (Program));
            _log.Info("Log initialized");

            StartupParameters = Due_ApplicationArgumentsUtils.Parse(args);

            if (StartupParameters == null) {
                _log.Error("StartupParameters is null");
                return;
            }

            if (StartupParameters.Count == 0) {
                _log.Error("StartupParameters is empty");
                return;
            }

            string applicationPath = Due_HashtableUtils.SafeGet(StartupParameters, "appPath", (string) null);

            if (!Due_StringUtils.HasContent(applicationPath))
            {
                _log.Error("applicationPath is null or empty");
                return;
            }

            // With the fallback of 0, Sleep(0) only yields the time slice, so the launch is almost
            // immediate.
            int millisecondsToWait = Due_HashtableUtils.SafeGet(StartupParameters, "delayMillisecondsBeforeStart", 0);

            // A value of -1 waits forever; other negative values throw
            // ArgumentOutOfRangeException.
            Thread.Sleep(millisecondsToWait);

            string argumentsString = Due_ApplicationArgumentsUtils.GetArgumentsString(StartupParameters);

            ProcessStartInfo psi = new ProcessStartInfo(applicationPath, argumentsString);

            _log.InfoFormat("Start running '{0}' with the following arguments: {1}", applicationPath, argumentsString);
            // Process.Start returns once the process is launched, without waiting for it to exit,
            // so the next message marks the launch only.
            Process.Start(psi);
            _log.InfoFormat("Complete running '{0}' with the following arguments: {1}", applicationPath, argumentsString);
        }
    }
}
