/*
 * Starts the WPF program at most once per user session and refuses to start while a process with
 * the same name runs in another Terminal Services session. Before running it logs the assembly
 * name, the Windows identity and its administrator status, and every active process. It then
 * builds and runs App, and logs and shows any unhandled exception before cleaning up the
 * single-instance registration. The App overrides register managers in Due_ManagersPool, load
 * settings, create the main window, name the splash image, check the entity connection and fill
 * error reports with company data.
 */
using System;
using System.Data;
using System.Data.EntityClient;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.Windows;
using Due.Data;
using Due.Errors;
using Due.Globalization;
using Due.Sys;
using Due.Utils;
using TelroVex.Properties;
using log4net;
using log4net.Config;
using Microsoft.Shell;
using Due.Windows.Forms;
using Due.Windows.Wpf.Themes;

namespace TelroVex
{
    [Serializable]
    public partial class App : Due_BaseWpfApplication, ISerializable
    {
        /// <summary>
        /// Key passed to SingleInstance&lt;App&gt;; when InitializeAsFirstInstance returns false
        /// for it, Main skips all startup and returns at once.
        /// </summary>
        private const string Unique = "TelroVex";

        /// <summary>
        /// Static so that both the static Main and the instance overrides log through the same App
        /// logger.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(App));

        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.STAThreadAttribute()]
        public static void Main()
        {
            // Check if already executed
            if (SingleInstance<App>.InitializeAsFirstInstance(Unique))
            {
                {
                    App app = null;

                    try
                    {
                        // software name, version, build etc
                        Assembly currAssembly = Due_ReflectionUtils.GetApplicationAssembly();
                        // The banner is written only when the application assembly is found;
                        // startup continues either way.
                        if (currAssembly != null)
                        {
                            _log.Info("=============================================================");
                            _log.Info(currAssembly.FullName);
                            _log.Info("=============================================================");
                        }


                        // User identity 
                        WindowsIdentity identity = WindowsIdentity.GetCurrent();
                        // A null identity stops startup before any window is created, with only a
                        // log entry and no message box.
                        if (identity == null)
                        {
                            _log.Error("Identity is null !");
                            return;
                        }
                        else
                        {
                            _log.Info("Identity name =" + identity.Name);
                        }

                        // Have user administrator role
                        WindowsPrincipal principal = new WindowsPrincipal(identity);
                        // Administrator membership is only logged as info or warning; it never
                        // blocks startup.
                        bool isInAdminRole = principal.IsInRole(WindowsBuiltInRole.Administrator);
                        if (isInAdminRole)
                        {
                            _log.Info("Current principal is in administrator role");
                        }
                        else
                        {
                            _log.Warn("Current principal is NOT in administrator role");
                        }

                        // Check for other instances already executed on system, but different Terminal Services Session
                        Process[] systemProcesses = Process.GetProcesses();
                        if (_log != null)
                        {
                            _log.Info("Active processes:");
                            // Ordering by SessionId groups the processes of each session together
                            // in the log.
                            foreach (Process p in systemProcesses.OrderBy(p => p.SessionId))
                            {
                                _log.InfoFormat("- Process '{0}' (Session {1})", p.ProcessName, p.SessionId);
                            }
                        }

                        Process currentProcess = Process.GetCurrentProcess();
                        // Only the name and the session are compared, so copies in the same
                        // session are left to the single-instance check above. For example, if
                        // this process runs in session 1 and a process with the same name runs in
                        // session 2, the array holds 1 element and startup is refused.
                        Process[] otherProcesses = systemProcesses.Where(c => c.ProcessName == currentProcess.ProcessName && c.SessionId != currentProcess.SessionId).ToArray();
                        if (otherProcesses != null && otherProcesses.Length > 0)
                        {
                            string otherInstanceMsg = "Al momento non è possibile avviare il software '" + currentProcess.ProcessName +
                                                      "' nella macchina '" + currentProcess.MachineName +
                                                      "', in quanto esistono già altri " + otherProcesses.Length +
                                                      " processi (con lo stesso nome) avviati in altre sessioni utente.";

                            _log.Error(otherInstanceMsg);
                            MessageBox.Show(otherInstanceMsg, "Impossibile avviare");
                            return;
                        }

                        // The App is built only after every check has passed, and Run blocks until
                        // the application shuts down. LogShutdown is reached only on a normal
                        // return from Run.
                        app = new TelroVex.App();
                        app.InitializeComponent();
                        app.Run();

                        Due_LogUtils.LogShutdown();
                    }
                    catch (Exception ex)
                    {
                        // Error, always log it
                        _log.Error("Error = ", ex);
                        // The log location is read outside the inner try, so both message boxes
                        // below can show it.
                        var logLocation = Due_LogUtils.GetLastErrorLogLocation().FullName;
                        try
                        {
                            // If saving the error or showing this box throws, the catch below
                            // shows a second box that says the error could not be recorded.
                            Due_LogUtils.LogErrorSafe(ex);
                            MessageBox.Show("E' stato rilevato un errore inatteso.\r\n" +
                                            "Una registrazione dell'errore è stata salvata nel file\r\n" +
                                            logLocation + "\r\n" + ex,
                                             "Attenzione", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                        }
                        catch
                        {
                            // Error during error log :(
                            MessageBox.Show("E' stato rilevato un errore inatteso.\r\n" +
                                            "Non è stato possibile registrare l'errore nel file\r\n" +
                                            logLocation + "\r\n" + ex,
                                             "Attenzione", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                        }
                    }

                    // Cleanup single instance
                    SingleInstance<App>.Cleanup();
                }
            }
        }

        public App()
        {
        }

        protected App(SerializationInfo info, StreamingContext context)
        {
        }

        /// <summary>
        /// Throws InvalidOperationException when there is no connection manager, or when the
        /// connection obtained for Due_EntitiesDM is null or is not an EntityConnection. The
        /// connection is only checked here; nothing is kept from it.
        /// </summary>
        protected override void EnsureDueEntities()
        {
            if (ConnectionManager == null)
            {
                throw new InvalidOperationException("Cannot initialize DueEntities without a valid connection manager");
            }

            Type t = typeof (Due_EntitiesDM);

            EntityConnection c = EnsureValidEntityConnectionManager(t) as EntityConnection;
            if (c == null)
            {
                throw new InvalidOperationException("Cannot initialize DueEntities without a valid entity connection");
            }
        }

        /// <summary>
        /// Populate error report with company information
        /// </summary>
        /// <param name="report"></param>
        protected override void SafePopulateErrorReportWithCompanyInfo(Due_ErrorReport report)
        {
            // Opens a new entity connection for each report and reads four settings by key; the
            // using block disposes the connection. Any exception is only logged, so fields set
            // before the failure stay filled and the rest keep their earlier values.
            try
            {
                using (Due_EntitiesDM dm = new Due_EntitiesDM(ConnectionManager.GetNewEntityConnection(typeof
                    (Due_EntitiesDM))))
                {
                    report.Instance.CompanyName = dm == null ? null : dm.GetSettingValue("RagioneSociale");
                    report.Instance.CompanyBusinessCode = dm == null ? null : dm.GetSettingValue("PartitaIva");
                    report.Instance.CompanyContactEmail = dm == null ? null : dm.GetSettingValue("Email");
                    report.Instance.CompanyContactPhone = dm == null ? null : dm.GetSettingValue("Telefono");
                }
            }
            catch (Exception exc)
            {
                _log.Error("Error acquiring application instance info for current company", exc);
            }
        }

        /// <summary>
        /// Initialize basic services offered by this software
        /// </summary>
        protected override void InitializeBaseServices()
        {
            // Base services are set up before the managers below are added to the pool in this
            // order.
            base.InitializeBaseServices();

            // Initialize internationalization manager
            Due_ManagersPool.AddManager(new Due_I18NManager());

            // Initialize version manager
            Due_ManagersPool.AddManager(new Due_DbVersionManager());

            // Initialize connection manager
            Due_ManagersPool.AddManager(new Due_ConnectionManager());

            // Initialize sql scripts manager
            Due_ManagersPool.AddManager(new Due_SqlScriptsManager());

            // Initialize backup manager (the db editor backs up through it before executing)
            Due_ManagersPool.AddManager(new Due_SqlServerBackupRestoreManager());

            // Initialize theme
            var themeManager = new Due_ThemeSetter();
            Due_ManagersPool.AddManager(themeManager);

            // The default theme is applied only when no theme is current, so a theme chosen
            // earlier is not replaced.
            if (Due_ThemeManager.CurrentTheme == null)
            {
                themeManager.Execute("VelroVelBasic", true); // default theme
            }
        }

        /// <summary>
        /// Initialize application settings
        /// </summary>
        protected override void InitializeSettings()
        {
            // Hands the generated Settings.Default instance to the shared settings handler.
            Due_SettingsHandler.Initialize(TelroVex.Properties.Settings.Default);
        }

        /// <summary>
        /// New Main window
        /// </summary>
        protected override Due_AutoComposableWindow GetNewMainWindow(Due_AutoComposableWindowInitializationMode initializationMode)
        {
            // Factory for the main window; the initialization mode is passed through unchanged.
            return new MainWindow(initializationMode);
        }

        /// <summary>
        /// Application splash screen
        /// </summary>
        public override Uri GetSplashScreenResource()
        {
            // The pack URI points to Res/Images/Splash.jpg, built into the application assembly as
            // a resource.
            return new Uri("pack://application:,,,/Res/Images/Splash.jpg");
        }

        /// <summary>
        /// Writes nothing into info; together with the empty protected constructor, no App state is
        /// kept across serialization.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }

    }
}
