/*
 * Runs one report inside a WinForms ReportViewer. Execute loads the query result into a DataSet
 * and replaces every string column with placeholder text unless the program arguments contain
 * "!DEMO!". In debug logging it dumps the context to the log folder, then binds the data to the
 * viewer's local report and prints it if the parameters ask for that. The parameters and the
 * dataset are dumped to files that share one tick-based prefix, so each pair can be matched.
 */
using System;
using Microsoft.Reporting.WinForms;
using System.Data;
using log4net;
using Due.Data;
using Due.Sys;
using System.IO;

namespace DueReportViewer
{
    public class Due_ReportViewerDriver : Due_ICommand<Due_ReportViewerParameters>
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_ReportViewerDriver));

        private ReportViewer _viewer;
        
        public Due_ReportViewerDriver(ReportViewer rv)
        {
            Viewer = rv;
        }

        public ReportViewer Viewer 
        { 
            get { return _viewer; }
            // The private setter rejects null, so Viewer is always non-null once the constructor
            // returns.
            private set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value", "Cannot use a null report viewer");
                }
                _viewer = value;
            }
        }

        public void Execute(Due_ReportViewerParameters parameters)
        {
            var ds = Due_ReportViewerUtils.LoadData(parameters);

            // Di default i dati vengono offuscati; solo se è specificato il parametro !DEMO!
            // vengono caricati così come sono

            var massageDataForDemo = !Program.Parameters.Contains("!DEMO!");

            if (massageDataForDemo)
            {
                Due_ReportViewerUtils.ModifyDataForDemo(ds);
            }

            // The tick count prefixes both dump file names, for example
            // "<ticks>_Due_ReportViewerParameters.xml" and "<ticks>_MyDataSet_MyDataTable.xml".
            string dateTimeToken = Due.Utils.Due_DateUtils.GetUniqueDate().Ticks.ToString();
            if (_log.IsDebugEnabled)
            {
                LogContext(parameters, ds, dateTimeToken);
            }

            // ShowData runs before printing, so PrintReport receives a LocalReport that already
            // holds the report definition and data source.
            ShowData(parameters, ds);
            if (parameters.PrintReport)
            {
                Due_ReportViewerUtils.PrintReport(Viewer.LocalReport, parameters);
            }
        }

        void ShowData(Due_ReportViewerParameters parameters, DataSet ds)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters", "Cannot show a datase with a null parameters handler");
            }
            if (ds == null)
            {
                throw new ArgumentNullException("ds", "Cannot show a null dataset");
            }

            // Reset discards the previous report, so each call configures a fresh local report
            // rather than adding to the last one.
            Viewer.Reset();
            Viewer.ProcessingMode = ProcessingMode.Local;
            Due_ReportViewerUtils.LoadLocalReport(Viewer.LocalReport, ds, parameters, Program.WorkingFolder);
            Viewer.SetDisplayMode(DisplayMode.Normal);
        }

        /// <summary>
        /// The serializer is built once and shared, and members marked XmlIgnore, such as
        /// SqlParameters, are left out of the dump.
        /// </summary>
        private static readonly System.Xml.Serialization.XmlSerializer _parametersSerializer =
            new System.Xml.Serialization.XmlSerializer(typeof(Due_ReportViewerParameters));
        void LogContext(Due_ReportViewerParameters parameters, DataSet ds, string dateTimeToken)
        {
            _log.Debug("Working folder = " + Program.WorkingFolder);
            _log.Debug("Log folder = " + Program.LogFolder);

            // The folder is created first because StreamWriter cannot open a file in a missing
            // directory.
            if (!Directory.Exists(Program.LogFolder))
            {
                _log.Debug("Creating log folder " + Program.LogFolder);
                Directory.CreateDirectory(Program.LogFolder);
            }

            string paramPath = Path.Combine(Program.LogFolder, string.Format("{0}_{1}.xml", dateTimeToken, parameters.GetType().Name));
            _log.Debug("Writing parameters descriptor into file " + paramPath);

            // The password is blanked so it is not written to the file, and the finally block
            // restores it even if serialization throws.
            var password = parameters.DatabasePassword;
            parameters.DatabasePassword = null;
            try
            {
                using (TextWriter writer = new StreamWriter(paramPath))
                {
                    _parametersSerializer.Serialize(writer, parameters);
                    writer.Close();
                }
            }
            finally
            {
                parameters.DatabasePassword = password;
            }

            string dsPath = Path.Combine(Program.LogFolder, string.Format("{0}_{1}.xml", dateTimeToken, parameters.ReportDatasourceName));
            _log.Debug("Writing dataset content into file " + dsPath);
            // WriteSchema stores the table schema with the rows, so the file keeps the column
            // types.
            ds.WriteXml(dsPath, XmlWriteMode.WriteSchema);
            _log.Debug("Dataset content written into file " + dsPath);

        }
    }
}
