using System;
using Microsoft.Reporting.WinForms;
using System.Data;
using Due.Data;
using System.Data.SqlClient;
using System.IO;

namespace DueReportViewer
{
    /// <summary>
    /// Helpers shared by the GUI path and the headless path.
    /// </summary>
    public static class Due_ReportViewerUtils
    {
        /// <summary>
        /// Carica in memoria i dati richiesti dalla query e parametrizati in <see cref="Due_ReportViewerParameters"/>
        /// </summary>
        /// <param name="parameters">set dei parametri di configurazione</param>
        /// <returns></returns>
        public static DataSet LoadData(Due_ReportViewerParameters parameters)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters", "Cannot execute with a null set of parameters");
            }

            using (var conn = Due_DbUtils.GetNewSqlConnection(parameters.DatabaseInstance, parameters.DatabaseName, parameters.DatabaseUsername, parameters.DatabasePassword))
            {
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = parameters.Query;
                    // The SqlParameter objects from the parameters object are added as they are. A
                    // SqlParameter can belong to only one SqlParameterCollection at a time.
                    foreach (var p in parameters.SqlParameters)
                    {
                        cmd.Parameters.Add(p);
                    }

                    using (var sda = new SqlDataAdapter(cmd))
                    {
                        var ds = new DataSet();
                        // Fill opens a closed connection and closes it again. It adds one table
                        // per result set, but only Tables[0] is used for the report.
                        sda.Fill(ds);
                        return ds;
                    }
                }
            }
        }

        /// <summary>
        /// Utility per modificare il dataset rimpiazzando qualunque stringa in qualunque tabella con "DEMO"
        /// </summary>
        public static void ModifyDataForDemo(DataSet dataset)
        {
            foreach (DataTable dataTable in dataset.Tables)
            {
                ModifyDataForDemo(dataTable);
            }
        }

        /// <summary>
        /// Utility per modificare la tabella rimpiazzando qualunque stringa in qualunque colonna con "DEMO"
        /// </summary>
        public static void ModifyDataForDemo(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                ModifyDataForDemo(row, table.Columns);
            }
        }

        /// <summary>
        /// Utility per modificare la riga "row" rimpiazzando qualunque stringa in qualunque colonna ( rappresentata da "columns" )
        /// con "DEMO"
        /// </summary>
        public static void ModifyDataForDemo(DataRow row, DataColumnCollection columns)
        {
            foreach (DataColumn column in columns)
            {
                // Only string columns are overwritten, including null cells. Numeric, date and
                // other columns keep their values.
                if (column.DataType == typeof(string))
                {
                    row[column] = "DEMO";
                }
            }
        }

        /// <summary>
        /// Aggiunge il file di report, da utilizzare come definizione del report, e carica nel report "rep"
        /// la prima tabella del set di dati "ds" come origine dati con il nome configurato nei parametri.
        /// </summary>
        /// <param name="rep">Report da caricare con il file di report e le relative origini dei dati</param>
        /// <param name="ds">Dati estratti dalla query</param>
        /// <param name="parameters">Configurazione esterna del programma</param>
        /// <param name="workingFolder">Cartella in cui cercare il file di report se il percorso non esiste</param>
        public static void LoadLocalReport(LocalReport rep, DataSet ds, Due_ReportViewerParameters parameters, string workingFolder)
        {
            string reportPath = null;
            // An existing path, whether absolute or relative to the current directory, is used as
            // given. Otherwise the path is resolved against workingFolder; for example
            // "report.rdl" becomes the exe folder plus report.rdl.
            if (File.Exists(parameters.ReportPath))
            {
                reportPath = parameters.ReportPath;
            }
            else
            {
                reportPath = Path.Combine(workingFolder, parameters.ReportPath);
            }
            if (reportPath != rep.ReportPath)
            {
                // il nome su disco del report è cambiato
                rep.ReportPath = reportPath;
            }



            var rds = new ReportDataSource();
            rds.Name = parameters.ReportDatasourceName;
            // This throws if the query returned no result set. The name must match the dataset
            // name inside the .rdl.
            rds.Value = ds.Tables[0];

            // Gli passo l'origine dei dati
            rep.DataSources.Clear();
            rep.DataSources.Add(rds);
        }

        public static void PrintReport(LocalReport rep, Due_ReportViewerParameters parameters)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters", "Cannot show a datase with a null parameters handler");
            }

            var rdpd = new Due_ReportPrintDocument(rep);

            // With a blank name, the printer settings of Due_ReportPrintDocument are left
            // unchanged.
            if (!string.IsNullOrWhiteSpace(parameters.PrinterName))
            {
                rdpd.PrinterSettings.PrinterName = parameters.PrinterName;
            }

            rdpd.Print();
        }
    }
}
