using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using log4net;

namespace Due.Sys
{
    /// <summary>
    /// Static access to the running application, its main window and its folders, and the trace
    /// of the working threads (long operations that run in background: sync, uploads, imports,
    /// valorizations) so that an operation can check whether others are running.
    /// </summary>
    public static class Due_ApplicationStaticEnvironment
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_ApplicationStaticEnvironment));

        private static readonly object _sync = new object();
        private static readonly Dictionary<object, object> _workingThreads = new Dictionary<object, object>();
        private static bool _isShuttingDown;

        #region Application

        /// <summary>
        /// The running Due application, null when the process is not one
        /// </summary>
        public static Due_BaseWpfApplication GetCurrentApplication()
        {
            return Application.Current as Due_BaseWpfApplication;
        }

        /// <summary>
        /// The main window of the running application
        /// </summary>
        public static Due_AutoComposableWindow GetMainWindow()
        {
            return Application.Current == null ? null : Application.Current.MainWindow as Due_AutoComposableWindow;
        }

        /// <summary>
        /// TRUE once the application has begun to shut down
        /// </summary>
        public static bool IsShuttingDown
        {
            get
            {
                if (_isShuttingDown)
                    return true;
                return Application.Current != null && Application.Current.Dispatcher.HasShutdownStarted;
            }
        }

        /// <summary>
        /// Starts a new instance of the application with the same arguments and shuts this one
        /// down
        /// </summary>
        public static void Restart(object caller)
        {
            _log.InfoFormat("Restart requested by {0}", caller);
            _isShuttingDown = true;

            string[] args = Environment.GetCommandLineArgs();
            string arguments = string.Join(" ", args.Skip(1).Select(a => "\"" + a + "\""));
            Process.Start(Process.GetCurrentProcess().MainModule.FileName, arguments);

            Application.Current.Shutdown();
        }

        /// <summary>
        /// A sub folder of a plug-in's local data folder, created when missing
        /// </summary>
        public static DirectoryInfo GetPluginLocalDataFolder(Type pluginType, string folderName)
        {
            DirectoryInfo pluginFolder = GetCurrentApplication().GetPluginLocalDataFolder(pluginType);
            return pluginFolder.CreateSubdirectory(folderName);
        }

        /// <summary>
        /// Reports an error through the running application (see
        /// Due_BaseWpfApplication.SendToErrorsServer); only logged outside one
        /// </summary>
        public static void SendToErrorsServer(Due_ErrorDescriptor errorDescriptor, bool notifyUser)
        {
            Due_BaseWpfApplication application = GetCurrentApplication();
            if (application == null)
            {
                _log.Error("Error report: " + errorDescriptor, errorDescriptor.Error);
                return;
            }
            application.SendToErrorsServer(errorDescriptor, notifyUser);
        }

        #endregion

        #region Working threads

        /// <summary>
        /// Traces a working thread under its key. A key already traced is kept, unless
        /// replaceIfTraced.
        /// </summary>
        public static void TraceStartWorkingThread(object key, object worker, bool replaceIfTraced = false)
        {
            lock (_sync)
            {
                if (_workingThreads.ContainsKey(key) && !replaceIfTraced)
                {
                    _log.WarnFormat("Working thread '{0}' already traced", key);
                    return;
                }
                _workingThreads[key] = worker;
            }
            _log.InfoFormat("Working thread '{0}' started", key);
        }

        public static void TraceStopWorkingThread(object key)
        {
            lock (_sync)
            {
                _workingThreads.Remove(key);
            }
            _log.InfoFormat("Working thread '{0}' stopped", key);
        }

        public static bool IsWorkingThreadTraced(object key)
        {
            lock (_sync)
            {
                return _workingThreads.ContainsKey(key);
            }
        }

        public static bool HasWorkingThreadsRunning
        {
            get
            {
                lock (_sync)
                {
                    return _workingThreads.Count > 0;
                }
            }
        }

        /// <summary>
        /// Before starting the given operation: when other working threads run, asks the user
        /// whether to go on anyway. TRUE to go on.
        /// </summary>
        public static bool SafeVisualCheckForWorkingThreadsRunning(string operationName)
        {
            try
            {
                string running;
                lock (_sync)
                {
                    if (_workingThreads.Count == 0)
                        return true;
                    running = string.Join(", ", _workingThreads.Keys.Select(k => Convert.ToString(k)));
                }

                return MessageBox.Show(
                    "Sono in corso altre operazioni (" + running + ").\r\nVuoi avviare comunque " + operationName + " ?",
                    "Operazioni in corso", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes;
            }
            catch (Exception exc)
            {
                _log.Error("Cannot check working threads", exc);
                return false;
            }
        }

        #endregion
    }
}
