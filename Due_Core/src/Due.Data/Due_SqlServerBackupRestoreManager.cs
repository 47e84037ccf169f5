/*
 * Makes full backups of SQL Server databases and clones a database by restoring a copy-only backup
 * of it under another name. Each public operation runs its work through ExecuteOnOpenConnection,
 * so a connection the caller passed in closed is opened only for that call, while one passed in
 * open stays open. BackupDatabase sends a parameterized BACKUP statement with no timeout, usually
 * to a file named by GetNewBackupFileName from the database name and the current local time.
 * CloneDatabase reads the source's files from the server catalog to build MOVE clauses, so the
 * restored files get new names beside the originals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Due.Sys;
using Due.Utils;
using log4net;

namespace Due.Data
{
    /// <summary>
    /// Backup completi e copie (backup + restore con altro nome) di database SQL Server.
    /// I file di backup senza percorso finiscono nella cartella di backup predefinita del server.
    /// </summary>
    public class Due_SqlServerBackupRestoreManager : Due_BaseManager
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_SqlServerBackupRestoreManager));

        /// <summary>
        /// Esegue il backup completo del database della connessione.
        /// </summary>
        /// <returns>Il nome del file di backup.</returns>
        public string ExecuteFullBackup(SqlConnection connection)
        {
            if (connection == null)
                throw new ArgumentNullException("connection", "Cannot backup using a null connection");

            // The name comes from the connection's current database, so a connection string with
            // no database gives an empty name and the exception below.
            string databaseName = connection.Database;
            if (!databaseName.HasContent())
                throw new ArgumentException("Cannot backup without a database name in the connection", "connection");

            // The name has no folder, so the server decides where the file is written.
            string backupFileName = GetNewBackupFileName(databaseName);

            // INIT overwrites any backup sets already in a file of that name; without COPY_ONLY
            // this is an ordinary full backup.
            ExecuteOnOpenConnection(connection, c => BackupDatabase(c, databaseName, backupFileName, true, false));

            return backupFileName;
        }

        /// <summary>
        /// Esegue il backup completo di ogni database utente del server il cui nome corrisponde a
        /// databasesRegEx. Con backupFileName tutti i backup sono accodati in quel file, altrimenti
        /// ciascun database ha un file proprio.
        /// </summary>
        public void ExecuteFullBackupDatabases(SqlConnection connection, Regex databasesRegEx, string backupFileName)
        {
            if (connection == null)
                throw new ArgumentNullException("connection", "Cannot backup using a null connection");

            if (databasesRegEx == null)
                throw new ArgumentNullException("databasesRegEx", "Cannot select the databases to backup without a regular expression");

            ExecuteOnOpenConnection(connection, c =>
            {
                // GetUserDatabases does not open the connection itself, so it must run inside the
                // action, where c is already open.
                foreach (string databaseName in GetUserDatabases(c))
                {
                    if (!databasesRegEx.IsMatch(databaseName))
                    {
                        _log.DebugFormat("Database '{0}' skipped by the backup filter", databaseName);
                        continue;
                    }

                    // With a shared file, NOINIT appends one backup set per database, so three
                    // matching databases give one file holding three sets. Otherwise each database
                    // gets its own timestamped file, written with INIT.
                    if (backupFileName.HasContent())
                        BackupDatabase(c, databaseName, backupFileName, false, false);
                    else
                        BackupDatabase(c, databaseName, GetNewBackupFileName(databaseName), true, false);
                }
            });
        }

        /// <summary>
        /// Crea (o sovrascrive) targetDatabaseName come copia di sourceDatabaseName, con un backup
        /// "copy only" ripristinato accanto ai file del database originale.
        /// </summary>
        public void CloneDatabase(SqlConnection connection, string sourceDatabaseName, string targetDatabaseName)
        {
            if (connection == null)
                throw new ArgumentNullException("connection", "Cannot clone using a null connection");

            if (!sourceDatabaseName.HasContent())
                throw new ArgumentException("Cannot clone without a source database name", "sourceDatabaseName");

            if (!targetDatabaseName.HasContent())
                throw new ArgumentException("Cannot clone without a target database name", "targetDatabaseName");

            // The comparison ignores case, so "Sales" and "sales" count as the same database and
            // are rejected.
            if (String.Equals(sourceDatabaseName, targetDatabaseName, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Cannot clone a database onto itself", "targetDatabaseName");

            ExecuteOnOpenConnection(connection, c =>
            {
                string backupFileName = GetNewBackupFileName(sourceDatabaseName);
                // COPY_ONLY keeps this backup from becoming the base of the source's later
                // differential backups; INIT overwrites any file of the same name.
                BackupDatabase(c, sourceDatabaseName, backupFileName, true, true);

                // Logical name of each file in the backup, placed in the source file's folder with
                // the target name in place of the source one.
                List<KeyValuePair<string, string>> moves = new List<KeyValuePair<string, string>>();
                // The file list is read from the catalog for the live source database, not from
                // the backup, so it assumes the files have not changed since the backup just
                // taken.
                using (SqlCommand fileList = new SqlCommand("SELECT name, physical_name FROM sys.master_files WHERE database_id = DB_ID(@db)", c))
                {
                    fileList.Parameters.AddWithValue("@db", sourceDatabaseName);
                    using (SqlDataReader reader = fileList.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string logicalName = reader.GetString(0);
                            string physicalName = reader.GetString(1);
                            // The folder keeps its trailing separator. With no separator,
                            // LastIndexOfAny gives -1 and the folder is empty. For example,
                            // "D:\Data\Sales.mdf" cloned as "SalesCopy" becomes
                            // "D:\Data\SalesCopy_Sales.mdf".
                            string folder = physicalName.Substring(0, physicalName.LastIndexOfAny(new[] { '\\', '/' }) + 1);
                            string fileName = physicalName.Substring(folder.Length);
                            moves.Add(new KeyValuePair<string, string>(logicalName, folder + targetDatabaseName + "_" + fileName));
                        }
                    }
                }

                // REPLACE lets the restore overwrite a target database that already exists.
                StringBuilder restore = new StringBuilder("RESTORE DATABASE @target FROM DISK = @file WITH REPLACE");
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = c;
                    // A timeout of 0 means no limit, since a restore can run far longer than the
                    // default.
                    command.CommandTimeout = 0;
                    command.Parameters.AddWithValue("@target", targetDatabaseName);
                    command.Parameters.AddWithValue("@file", backupFileName);
                    // Each file gets numbered parameters, so two files give "MOVE @logical0 TO
                    // @physical0, MOVE @logical1 TO @physical1".
                    for (int i = 0; i < moves.Count; i++)
                    {
                        restore.AppendFormat(", MOVE @logical{0} TO @physical{0}", i);
                        command.Parameters.AddWithValue("@logical" + i, moves[i].Key);
                        command.Parameters.AddWithValue("@physical" + i, moves[i].Value);
                    }
                    command.CommandText = restore.ToString();

                    _log.InfoFormat("Restoring '{0}' from '{1}' as '{2}'...", sourceDatabaseName, backupFileName, targetDatabaseName);
                    command.ExecuteNonQuery();
                    _log.InfoFormat("Restored '{0}' as '{1}'", sourceDatabaseName, targetDatabaseName);
                }
            });
        }

        /// <summary>
        /// Nomi dei database utente del server (esclusi master, tempdb, model, msdb).
        /// </summary>
        public List<string> GetUserDatabases(SqlConnection connection)
        {
            List<string> names = new List<string>();
            // Database ids 1 to 4 are the system databases, so "> 4" leaves only the user
            // databases. The connection must already be open.
            using (SqlCommand command = new SqlCommand("SELECT name FROM sys.databases WHERE database_id > 4 ORDER BY name", connection))
            using (SqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    names.Add(reader.GetString(0));
                }
            }
            return names;
        }

        private static string GetNewBackupFileName(string databaseName)
        {
            // For example, "Sales" becomes "Sales_" followed by the timestamp text and ".bak". Two
            // backups of the same database would share a name only if that text is the same for
            // both.
            return databaseName + "_" + Due_DateUtils.GetCompactReverseDateTime(DateTime.Now) + ".bak";
        }

        private static void BackupDatabase(SqlConnection connection, string databaseName, string backupFileName, bool overwrite, bool copyOnly)
        {
            _log.InfoFormat("Backing up database '{0}' on file '{1}'...", databaseName, backupFileName);

            // For example, overwrite true and copyOnly true give "INIT, COPY_ONLY"; false and
            // false give "NOINIT".
            string options = (overwrite ? "INIT" : "NOINIT") + (copyOnly ? ", COPY_ONLY" : String.Empty);
            using (SqlCommand command = new SqlCommand("BACKUP DATABASE @db TO DISK = @file WITH " + options, connection))
            {
                command.CommandTimeout = 0;
                command.Parameters.AddWithValue("@db", databaseName);
                command.Parameters.AddWithValue("@file", backupFileName);
                command.ExecuteNonQuery();
            }

            _log.InfoFormat("Backed up database '{0}' on file '{1}'", databaseName, backupFileName);
        }

        /// <summary>
        /// Opens the connection if needed and closes it again only when it was opened here.
        /// </summary>
        private static void ExecuteOnOpenConnection(SqlConnection connection, Action<SqlConnection> action)
        {
            // A connection the caller already opened stays open after the action, for the caller
            // to reuse.
            bool mustOpen = connection.State != ConnectionState.Open;
            if (mustOpen)
                connection.Open();
            try
            {
                action(connection);
            }
            finally
            {
                // This runs in finally, so a connection opened here is closed even when the backup
                // or restore throws.
                if (mustOpen)
                    connection.Close();
            }
        }
    }
}
