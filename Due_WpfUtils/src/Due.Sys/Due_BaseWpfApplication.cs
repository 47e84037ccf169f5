using System;
using System.Collections;
using System.ComponentModel.Composition.Hosting;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using Due.ApplicationInfo;
using Due.Data;
using Due.Errors;
using Due.MEF;
using Due.Utils;
using log4net;

namespace Due.Sys
{
    /// <summary>
    /// Base of the suite's WPF applications. At start-up it reads the arguments, initializes the
    /// settings and the base services (managers pool), checks the database (when needed) and then
    /// either runs the application's work flow without GUI or shows the splash screen and the
    /// auto-composable main window.
    /// Arguments: /noGui=1 (no main window), /wf=1 (run the work flow), /noPlugins=1 (main window
    /// without plug-ins).
    /// </summary>
    public abstract class Due_BaseWpfApplication : Application
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_BaseWpfApplication));

        private CompositionContainer _mefContainer;

        protected Due_BaseWpfApplication()
        {
            // The log as the configuration file's log4net section sets it
            log4net.Config.XmlConfigurator.Configure();
            Parameters = new Hashtable();
        }

        #region Start-up options

        /// <summary>
        /// TRUE when the application runs without main window unless /noGui=0 is given
        /// </summary>
        protected virtual bool NoGuiDefault
        {
            get { return false; }
        }

        /// <summary>
        /// TRUE when the start-up must check the database (EnsureDueEntities)
        /// </summary>
        protected virtual bool NeedsDbConnection
        {
            get { return true; }
        }

        /// <summary>
        /// TRUE when the work flow runs at start-up unless /wf=0 is given
        /// </summary>
        protected virtual bool MustExecuteWorkFlowDefault
        {
            get { return false; }
        }

        /// <summary>
        /// Parsed start-up arguments
        /// </summary>
        public Hashtable Parameters { get; private set; }

        public string StartupParametersString
        {
            get { return Due_ApplicationArgumentsUtils.GetArgumentsString(Parameters); }
        }

        #endregion

        #region Services

        /// <summary>
        /// Connection manager of the managers pool
        /// </summary>
        public Due_ConnectionManager ConnectionManager
        {
            get { return Due_ManagersPool.GetManager<Due_ConnectionManager>(); }
        }

        /// <summary>
        /// MEF container on the application's shared catalog (the assemblies of its binaries
        /// folder, plug-ins included)
        /// </summary>
        public CompositionContainer MefContainer
        {
            get
            {
                if (_mefContainer == null)
                {
                    Due_SharedCatalogUtils.Initialize(null, null);
                    _mefContainer = new CompositionContainer(Due_SharedCatalogUtils.Catalog);
                }
                return _mefContainer;
            }
        }

        /// <summary>
        /// Base services: configuration, experience mode, plug-ins and components versions managers
        /// </summary>
        protected virtual void InitializeBaseServices()
        {
            Due_ManagersPool.AddBaseManagers();
        }

        protected abstract void InitializeSettings();

        /// <summary>
        /// Checks that the entity model can be reached; throws when it cannot
        /// </summary>
        protected abstract void EnsureDueEntities();

        /// <summary>
        /// A new entity connection of the connection manager for the given entity model, opened
        /// once to check it
        /// </summary>
        protected IDbConnection EnsureValidEntityConnectionManager(Type entitiesType)
        {
            IDbConnection connection = ConnectionManager.GetNewEntityConnection(entitiesType);
            connection.Open();
            connection.Close();
            return connection;
        }

        /// <summary>
        /// Adds the company of the current database to an error report; never throws
        /// </summary>
        protected virtual void SafePopulateErrorReportWithCompanyInfo(Due_ErrorReport report)
        {
        }

        /// <summary>
        /// Sends an error to the errors server through the errors manager's web service, when the
        /// manager has reporting enabled: the report carries the error, the installation and the
        /// company. A report that cannot be sent is logged; with notifyUser the user is told the
        /// report's id, or the failure is thrown to the caller.
        /// </summary>
        public void SendToErrorsServer(Due_ErrorDescriptor errorDescriptor, bool notifyUser)
        {
            Due_ErrorsManager errorsManager = Due_ManagersPool.GetManager<Due_ErrorsManager>();
            if (errorsManager == null || !errorsManager.IsEnabled)
            {
                _log.InfoFormat("Error report not sent (reporting disabled): {0}", errorDescriptor);
                return;
            }

            Due_ErrorReport report = new Due_ErrorReport();
            report.Error = errorDescriptor;
            report.Instance = (Due_ManagersPool.GetManager<Due_SoftwareInstanceInfoManager>() ?? new Due_SoftwareInstanceInfoManager()).GetSoftwareInfoFromExecutingAssembly();
            SafePopulateErrorReportWithCompanyInfo(report);

            if (errorDescriptor.Error != null)
                Due_LogUtils.LogErrorSafe(errorDescriptor.Error);

            string reportId;
            try
            {
                reportId = errorsManager.SendErrorReport(report);
            }
            catch (Exception exc)
            {
                _log.Error("Error report not sent to " + errorsManager.ErrorReportsWebServiceUrl + ": " + errorDescriptor, exc);
                if (notifyUser)
                    throw;
                return;
            }
            _log.InfoFormat("Error report {0} sent: {1}", reportId, errorDescriptor);

            if (notifyUser)
            {
                MessageBox.Show("La segnalazione è stata inviata al server errori (n. " + reportId + ")",
                    "Segnalazione errore", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Work flow that runs without GUI
        /// </summary>
        protected virtual Due_BaseWorkFlow GetNewWorkFlow()
        {
            return null;
        }

        protected abstract Due_AutoComposableWindow GetNewMainWindow(Due_AutoComposableWindowInitializationMode initializationMode);

        /// <summary>
        /// Pack uri of the splash screen image, null for none
        /// </summary>
        public virtual Uri GetSplashScreenResource()
        {
            return null;
        }

        #endregion

        #region Folders

        public string ApplicationFolderFullName
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// Data folder of the application (per machine), created when missing
        /// </summary>
        public string DataFolderFullName
        {
            get
            {
                Assembly entryAssembly = Due_ReflectionUtils.GetApplicationAssembly() ?? GetType().Assembly;
                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), entryAssembly.GetName().Name);
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public string ReportsFolderFullName
        {
            get { return Path.Combine(ApplicationFolderFullName, "Reports"); }
        }

        public string HelpFolderFullName
        {
            get { return Path.Combine(ApplicationFolderFullName, "Help"); }
        }

        /// <summary>
        /// A folder of the application's resources ("Res" in the application folder)
        /// </summary>
        public DirectoryInfo GetResourcesFolder(string name)
        {
            return new DirectoryInfo(Path.Combine(Path.Combine(ApplicationFolderFullName, "Res"), name));
        }

        public DirectoryInfo GetReportsFolder(string name)
        {
            return new DirectoryInfo(Path.Combine(ReportsFolderFullName, name));
        }

        /// <summary>
        /// Local data folder of a plug-in, created when missing
        /// </summary>
        public DirectoryInfo GetPluginLocalDataFolder(Type pluginType)
        {
            return Directory.CreateDirectory(Path.Combine(Path.Combine(DataFolderFullName, "Plugins"), pluginType.FullName));
        }

        /// <summary>
        /// Keeps a copy of SQL commands run by hand in the data folder's ManualSqlScripts
        /// </summary>
        public void SaveApplicationManualSqlScripts(string fileName, string commands)
        {
            DirectoryInfo folder = Directory.CreateDirectory(Path.Combine(DataFolderFullName, "ManualSqlScripts"));
            File.WriteAllText(Path.Combine(folder.FullName, fileName), commands);
        }

        #endregion

        /// <summary>
        /// Checks the database; while it cannot be reached (and there is a GUI) the connection
        /// string editor window (MEF export Due_IConnectionStringEditor) is shown, until the user
        /// saves a working connection or gives up (then the start-up fails)
        /// </summary>
        private void EnsureDueEntitiesOrEditConnection(bool noGui)
        {
            while (true)
            {
                try
                {
                    EnsureDueEntities();
                    return;
                }
                catch (Exception exc)
                {
                    _log.Error("Database not reachable", exc);
                    if (noGui)
                        throw;

                    // The editor window is a shared part, which can't be shown again once closed:
                    // each pass takes it from a container of its own
                    Window editor = new CompositionContainer(MefContainer.Catalog).GetExportedValues<Due.Windows.Wpf.Due_IConnectionStringEditor>().OfType<Window>().FirstOrDefault();
                    if (editor == null || editor.ShowDialog() != true)
                        throw;
                }
            }
        }

        #region Work flow questions

        private static bool AskOnConsole(string title, string description)
        {
            Console.WriteLine("{0}: {1} (s/n)", title, description);
            string answer = Console.ReadLine();
            return answer != null && (answer.Trim().Equals("s", StringComparison.OrdinalIgnoreCase) || answer.Trim().Equals("y", StringComparison.OrdinalIgnoreCase));
        }

        private static bool AskWithMessageBox(string title, string description)
        {
            return MessageBox.Show(description, title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }

        #endregion

        #region Start-up

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            Parameters = Due_ApplicationArgumentsUtils.Parse(e.Args);
            _log.InfoFormat("Starting with parameters '{0}'", StartupParametersString);

            ShutdownMode = System.Windows.ShutdownMode.OnExplicitShutdown;

            SplashScreen splash = null;
            try
            {
                bool noGui = Due_HashtableUtils.SafeGet(Parameters, "noGui", NoGuiDefault ? "1" : "0").Equals("1");

                Uri splashUri = noGui ? null : GetSplashScreenResource();
                if (splashUri != null)
                {
                    try
                    {
                        splash = new SplashScreen(GetType().Assembly, splashUri.AbsolutePath.TrimStart('/'));
                        splash.Show(false);
                    }
                    catch (IOException exc)
                    {
                        _log.Warn("Splash screen not shown: " + splashUri, exc);
                        splash = null;
                    }
                }

                InitializeSettings();
                InitializeBaseServices();

                if (NeedsDbConnection)
                    EnsureDueEntitiesOrEditConnection(noGui);

                bool executeWorkFlow = Due_HashtableUtils.SafeGet(Parameters, "wf", MustExecuteWorkFlowDefault ? "1" : "0").Equals("1");
                if (executeWorkFlow)
                {
                    Due_BaseWorkFlow workFlow = GetNewWorkFlow();
                    if (workFlow != null)
                    {
                        workFlow.MessageRaised += (sender, args) =>
                            Console.WriteLine("[{0}] {1}: {2}", args.Level, args.Title, args.Description);
                        workFlow.UserActionRequested += (sender, args) =>
                            args.Result = noGui ? AskOnConsole(args.Title, args.Description) : AskWithMessageBox(args.Title, args.Description);

                        bool completed = workFlow.Execute(Parameters);
                        _log.InfoFormat("Work flow {0} completed: {1}", workFlow.GetType().Name, completed);
                    }
                }

                if (noGui)
                {
                    Shutdown();
                    return;
                }

                Due_AutoComposableWindowInitializationMode mode = Due_HashtableUtils.SafeGet(Parameters, "noPlugins", "0").Equals("1")
                    ? Due_AutoComposableWindowInitializationMode.WithoutPlugins
                    : Due_AutoComposableWindowInitializationMode.ComposePlugins;

                Due_AutoComposableWindow mainWindow = GetNewMainWindow(mode);
                if (mainWindow == null)
                {
                    Shutdown();
                    return;
                }

                MainWindow = mainWindow;
                ShutdownMode = System.Windows.ShutdownMode.OnMainWindowClose;
                mainWindow.Show();
            }
            catch (Exception exc)
            {
                _log.Error("Start-up failed", exc);
                Due_LogUtils.LogErrorSafe(exc);
                MessageBox.Show("Impossibile avviare l'applicazione.\r\n" + exc.Message, "Errore di avvio", MessageBoxButton.OK, MessageBoxImage.Error);
                Shutdown(1);
            }
            finally
            {
                if (splash != null)
                    splash.Close(TimeSpan.Zero);
            }
        }

        #endregion
    }
}
