using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Due.Events;
using Due.Sys;
using log4net;

namespace Due.Data
{
    /// <summary>
    /// Esegue script SQL (testo, file o cartelle di file .sql) sul database del connection manager
    /// registrato nel pool. Gli script sono divisi in batch sulle righe "GO".
    /// </summary>
    public class Due_SqlScriptsManager : Due_BaseManager
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_SqlScriptsManager));

        /// <summary>
        /// A line holding only GO (any case, optional blanks) ends a batch, as in SQL Server tools.
        /// </summary>
        private static readonly Regex BatchSeparator = new Regex(@"^\s*GO\s*$", RegexOptions.IgnoreCase | RegexOptions.Multiline);

        private Due_ConnectionManager ConnectionManager
        {
            get
            {
                return Due_ManagersPool.GetManager<Due_ConnectionManager>();
            }
        }

        /// <summary>
        /// Esegue tutti i file .sql della cartella, in ordine di nome.
        /// </summary>
        public void Execute(DirectoryInfo folder)
        {
            if (folder == null)
                throw new ArgumentNullException("folder", "Cannot execute the scripts of a null folder");

            if (!folder.Exists)
                throw new DirectoryNotFoundException("Cannot find the scripts folder " + folder.FullName);

            foreach (FileInfo script in folder.GetFiles("*.sql").OrderBy(f => f.Name, StringComparer.OrdinalIgnoreCase))
            {
                Execute(script);
            }
        }

        /// <summary>
        /// Esegue un file di script.
        /// </summary>
        public void Execute(FileInfo script)
        {
            if (script == null)
                throw new ArgumentNullException("script", "Cannot execute a null script file");

            _log.InfoFormat("Executing sql script '{0}'...", script.FullName);
            Execute(File.ReadAllText(script.FullName), null, null);
            _log.InfoFormat("Executed sql script '{0}'", script.FullName);
        }

        /// <summary>
        /// Esegue i comandi, batch per batch, su una nuova connessione. I messaggi del server
        /// (PRINT, RAISERROR di bassa severità) sono inoltrati a messagesHandler.
        /// </summary>
        /// <returns>Le tabelle restituite dai batch, nell'ordine.</returns>
        public List<DataTable> Execute(string commands, string transactionName, EventHandler<Due_EventArgs> messagesHandler)
        {
            if (commands == null)
                throw new ArgumentNullException("commands", "Cannot execute null commands");

            Due_ConnectionManager connectionManager = this.ConnectionManager;
            if (connectionManager == null)
                throw new InvalidOperationException("Cannot execute sql scripts without a valid connection manager");

            List<DataTable> results = new List<DataTable>();

            _log.DebugFormat("Executing sql commands (transaction name '{0}')...", transactionName);

            using (SqlConnection connection = connectionManager.GetNewSqlConnection())
            {
                if (messagesHandler != null)
                {
                    connection.InfoMessage += (sender, e) => messagesHandler(this, new Due_EventArgs(e));
                }

                connection.Open();

                foreach (string batch in BatchSeparator.Split(commands))
                {
                    if (batch.Trim().Length == 0)
                        continue;

                    using (SqlCommand command = new SqlCommand(batch, connection))
                    {
                        command.CommandTimeout = 0;

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // Load consumes a result set and moves the reader to the next one,
                            // closing it after the last.
                            bool more = true;
                            while (more && !reader.IsClosed)
                            {
                                if (reader.FieldCount > 0)
                                {
                                    DataTable table = new DataTable();
                                    table.Load(reader);
                                    results.Add(table);
                                }
                                else
                                {
                                    more = reader.NextResult();
                                }
                            }
                        }
                    }
                }
            }

            return results;
        }
    }
}
