using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Due.Data;
using Due.Sys;
using Due.Utils;
using log4net;

namespace DueReportViewer
{
    /// <summary>
    /// Il programma è autoconsistente rispetto alla query da utilizzare per ricavare i dati. Esiste perciò
    /// una parte dei parametri che fanno riferimento al database e la query da cui ricavare i dati grezzi
    /// per il report.
    /// </summary>
    public class Due_ReportViewerParameters : Due_IInitialize<Hashtable>
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_ReportViewerParameters));

        /// <summary>
        /// Abilita l'area di debug
        /// </summary>
        public bool DebugMode { get; set; }

        /// <summary>
        /// This is a constant, so it is kept out of the XML dump.
        /// </summary>
        [XmlIgnore]
        public string DefaultReportDatasourceName
        {
            get { return "MyDataSet_MyDataTable"; }
        }

        /// <summary>
        /// Specifica il nome del datasource da utilizzare all'interno del report
        /// </summary>
        public string ReportDatasourceName { get; set; }

        /// <summary>
        /// Specifica il path ad un file di report (.rdl) valido che sia in grado di processare i dati
        /// estratti dalla query <see cref="Query"/>
        /// </summary>
        public string ReportPath { get; set; }

        /// <summary>
        /// Specifica la query da eseguire per estrarre i dati grezzi da inviare al report per gli
        /// opportuni controlli di layout
        /// </summary>
        public string Query { get; set; }

        /// <summary>
        /// Specifica su quale istanza sql deve essere eseguita la query <see cref="Query"/>
        /// </summary>
        public string DatabaseInstance { get; set; }

        /// <summary>
        /// Specifica su quale database (in una determinata istanza) deve essere eseguita la query <see cref="Query"/>
        /// </summary>
        public string DatabaseName { get; set; }

        /// <summary>
        /// Scecifica il nome utente del database
        /// </summary>
        public string DatabaseUsername { get; set; }

        /// <summary>
        /// Specifica la password del database
        /// </summary>
        public string DatabasePassword { get; set; }

        /// <summary>
        /// Visualizzazione o meno dell'interfaccia grafica d'anteprima del report. E' utile
        /// quando si intende avere un utilizzo in "produzione" del programma.
        /// </summary>
        public bool IsGuiVisible { get; set; }

        /// <summary>
        /// Richiede o meno la stampa del report 
        /// </summary>
        public bool PrintReport { get; set; }

        /// <summary>
        /// Specifica il nome di una stampante ( come da sistema operativo ) da utilizzare
        /// per la stampa. Se non viene specificato il nome della stampante va utilizzata quella
        /// di default
        /// </summary>
        public string PrinterName { get; set; }

        /// <summary>
        /// Nel caso in cui la query contenga parametri è possibile specificarli.
        /// Se il valore è null allora non verranno gestiti inserimenti di parametri
        /// </summary>
        [XmlIgnore]
        public List<SqlParameter> SqlParameters { get; set; }

        /// <summary>
        /// Every value is read from Program.Parameters. Switches r, q, i and d are required.
        /// Switches u, p and rdn have defaults, but a blank value still throws, for example a
        /// switch given with no value, which maps to an empty string.
        /// </summary>
        public void Initialize(Hashtable initializationData)
        {
            // The log threshold is raised first, so the debug messages of the reads below are
            // written.
            DebugMode = Due_HashtableUtils.SafeGet(Program.Parameters, "dm", false);
            if (DebugMode)
            {
                _log.Debug("Forcing debug mode");
                Due_LogUtils.SetLogThreshold(Due_LogLevels.Debug);
                _log.Debug("Debug mode forced");
            }

            // The GUI is shown by default. Headless printing needs gui set explicitly to false.
            IsGuiVisible = Due_HashtableUtils.SafeGet(Program.Parameters, "gui", true);
            if (IsGuiVisible)
            {
                _log.Debug("The GUI is visible");
            }
            else
            {
                _log.Debug("The GUI is NOT visible");
            }

            PrintReport = Due_HashtableUtils.SafeGet(Program.Parameters, "pr", false);
            if (PrintReport)
            {
                _log.Debug("The report will be automatically printed");
            }
            // A null name makes PrintReport keep the default printer.
            PrinterName = Due_HashtableUtils.SafeGet<string>(Program.Parameters, "pn", null);


            ReportPath = Due_HashtableUtils.SafeGet<string>(Program.Parameters, "r", null);
            if (string.IsNullOrWhiteSpace(ReportPath))
            {
                throw new InvalidOperationException("E' necessario specificare un file di report da utilizzare");
            }

            Query = Due_HashtableUtils.SafeGet<string>(Program.Parameters, "q", null);
            if (string.IsNullOrWhiteSpace(Query))
            {
                throw new InvalidOperationException("E' necessario specificare una query per estrarre i dati");
            }

            DatabaseInstance = Due_HashtableUtils.SafeGet<string>(Program.Parameters, "i", null);
            if (string.IsNullOrWhiteSpace(DatabaseInstance))
            {
                throw new InvalidOperationException("E' necessario specificare l'istanza del database in cui eseguire la query");
            }

            DatabaseName = Due_HashtableUtils.SafeGet<string>(Program.Parameters, "d", null);
            if (string.IsNullOrWhiteSpace(DatabaseName))
            {
                throw new InvalidOperationException("E' necessario specificare il nome del database in cui eseguire la query");
            }

            DatabaseUsername = Due_HashtableUtils.SafeGet<string>(Program.Parameters, "u"
                , "sa");
            if (string.IsNullOrWhiteSpace(DatabaseUsername))
            {
                throw new InvalidOperationException("E' necessario specificare un nome utente del database in cui eseguire la query");
            }

            DatabasePassword = Due_HashtableUtils.SafeGet<string>(Program.Parameters, "p"
                , "<db-password>");
            if (string.IsNullOrWhiteSpace(DatabasePassword))
            {
                throw new InvalidOperationException("E' necessario specificare una password del database in cui eseguire la query");
            }

            ReportDatasourceName = Due_HashtableUtils.SafeGet<string>(Program.Parameters, "rdn"
                , DefaultReportDatasourceName);
            if (string.IsNullOrWhiteSpace(ReportDatasourceName))
            {
                throw new InvalidOperationException("E' necessario specificare il nome del datasource da utilizzare nel report");
            }

            // The list is always created, even without sqlpar, so LoadData can loop over it
            // without a null check.
            SqlParameters = new List<SqlParameter>();
            var parameters = Due_HashtableUtils.SafeGet<string>(Program.Parameters, "sqlpar", null);
            // sqlpar is a CSV list of name=value pairs. For example, "@id=5,@n=abc" gives two
            // parameters whose values are the strings "5" and "abc".
            var listParams = Due_CollectionUtils.ToListFromCsv<string>(parameters);
            if (listParams != null && listParams.Length > 0)
            {
                for (int i = 0; i < listParams.Length; i++)
                {
                    try
                    {
                        var thisParam = listParams[i];
                        // The split is at the first '=', so "@f=a=b" has the value "a=b". An entry
                        // with no '=' gives -1 here, and Substring then throws.
                        var eqIndex = thisParam.IndexOf('=');
                        var paramName = thisParam.Substring(0, eqIndex);
                        // For "@id=5", eqIndex is 3 and the length is 5, so Substring(4, 1)
                        // returns "5".
                        var paramValue = thisParam.Substring(eqIndex + 1, thisParam.Length - eqIndex - 1);

                        var sqlp = new SqlParameter(paramName, paramValue);
                        SqlParameters.Add(sqlp);
                    }
                    catch (Exception ex)
                    {
                        // The position in the message is 1-based.
                        throw new InvalidOperationException(string.Format("Errore durante l'analisi del {0}° parametro sql", i + 1), ex);
                    }
                }
            }
        }
    }
}
