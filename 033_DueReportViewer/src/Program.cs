using System;
using System.Windows.Forms;
using log4net.Config;
using log4net;
using Due.Utils;
using System.Collections;
using Microsoft.Reporting.WinForms;
using System.IO;

namespace DueReportViewer
{
    static class Program
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Program));


        /// <summary>
        /// Contiene gli <code>StringPair</code> che rappresentano, nel loro campo chiave, lo switch sulla riga di comando
        /// e, nel loro campo value, il corrispondente parametro.
        /// Se uno switch, ad esempio dm, non ha il corrispondente parametro , ad esempio /dm, il valore è una stringa vuota
        /// </summary>
        public static Hashtable Parameters { get; private set; }

        /// <summary>
        /// Parametri di utilizzo del programma
        /// </summary>
        public static Due_ReportViewerParameters ReportParameters { get; private set; }

        public static string WorkingFolder
        {
            get
            {
                // This is the folder of the executable, not the current directory. Reports and the
                // Log folder are looked up under it.
                return Due_ReflectionUtils.GetAssemblyDirectoryFullName(typeof(Program).Assembly);
            }
        }

        public static string LogFolder
        {
            get { return Path.Combine(WorkingFolder, "Log"); }
        }

        #region MAIN

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // L'intero programma può funzionare anche senza interfaccia grafica
            // in tal caso invia l'output di stampa direttamente alla stampante
            // In caso contrario mostra l'anteprima o non l'anteprima a seconda
            // del parametro /gui

            XmlConfigurator.Configure();

            // This must be set before Initialize, because Initialize and Due_ReportViewerDriver
            // read Program.Parameters directly.
            Parameters = Due_ApplicationArgumentsUtils.Parse(args);

            _log.Debug("Parsing parameters...");
            ReportParameters = new Due_ReportViewerParameters();
            // A missing required switch throws here. The exception is not caught, so the process
            // stops before any GUI or printing.
            ReportParameters.Initialize(Parameters);
            _log.Debug("Parameters parsed and initialized");

            if (ReportParameters.IsGuiVisible)
            {
                // Both calls must come before the first window is created.
                // SetCompatibleTextRenderingDefault throws after that point.
                Application.EnableVisualStyles();// l'applicazione può applicare stili vista
                Application.SetCompatibleTextRenderingDefault(false);// utilizza il rendering di GDI+ anzichè quello di GDI

                Application.Run(new Form1());
            }
            else
            {
                // Non mostro nessuna interfaccia grafica
                try
                {
                    // Warn level makes these progress lines appear even when the log threshold is
                    // above Debug.
                    _log.Warn("START");
                    // This path follows Due_ReportViewerDriver.Execute without a viewer and
                    // without the debug dumps.
                    var rep = new LocalReport();
                    var data = Due_ReportViewerUtils.LoadData(ReportParameters);
                    _log.Warn("Data loaded");

                    var massageDataForDemo = !Parameters.Contains("!DEMO!");
                    if (massageDataForDemo)
                    {
                        Due_ReportViewerUtils.ModifyDataForDemo(data);
                        _log.Warn("Data has been massaged for demo");
                    }
                    Due_ReportViewerUtils.LoadLocalReport(rep, data, ReportParameters, WorkingFolder);
                    _log.Warn("Report loaded");
                    Due_ReportViewerUtils.PrintReport(rep, ReportParameters);
                    _log.Warn("Report printed");
                }
                catch (Exception ex)
                {
                    // Errors are only logged, so the process still exits normally.
                    _log.Error(ex);
                }

            }
        }
        #endregion
    }
}
