/*
 * Runs user-written SQL against the current database and takes full backups, using managers
 * fetched from the shared pool. Execute checks its inputs and can detach sync tool monitoring
 * first. It wraps the commands in a transaction when a name or simulation is requested, saves the
 * final script under a timestamped name, then hands it to the SQL scripts manager. Monitoring is
 * restored in a finally block, so it is put back even when saving or execution throws.
 */
using Due.Events;
using Due.Sys;
using Due.SyncTool;
using Due.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
#pragma warning disable 1591

namespace Due.Data
{
    public class Due_DbEditorManager : Due_EntitiesBaseProvider<Due_EntitiesDM>
    {
        #region // Public Methods and Properties

        /// <summary>
        /// Looked up in the pool on every access rather than cached, so it can be null when no such
        /// manager is registered; callers check for that.
        /// </summary>
        public Due_SqlScriptsManager SqlScriptsManager
        {
            get
            {
                return Due_ManagersPool.GetManager<Due_SqlScriptsManager>();
            }
        }

        public Due_SqlServerBackupRestoreManager SqlServerBackupRestoreManager
        {
            get
            {
                return Due_ManagersPool.GetManager<Due_SqlServerBackupRestoreManager>();
            }
        }

        /// <summary>
        /// Opens a fresh connection from the connection manager and passes it to the backup
        /// manager's full backup, returning that call's string, which the GUI shows as the backup
        /// file. Throws before connecting if either manager is missing.
        /// </summary>
        public string BackupCurrentDB()
        {
            var backupmanager = this.SqlServerBackupRestoreManager;
            if (backupmanager == null)
            {
                throw new InvalidOperationException("Cannot backup without a valid Backup and Restore Manager");
            }
            var cnmgr = this.ConnectionManager;
            if (cnmgr == null)
            {
                throw new InvalidOperationException("Cannot backup without a valid Connection Manager");
            }
            SqlConnection cn = cnmgr.GetNewSqlConnection();
            return backupmanager.ExecuteFullBackup(cn);
        }

        public List<DataTable> Execute(string commands, string transactionName, bool unhookSyncToolBefore, bool hookSyncToolAfterIfNeeded, bool simulationMode, EventHandler<Due_EventArgs> messagesHandler)
        {
            // Checked first, so a missing scripts manager fails before any sync tool state is
            // touched.
            var sqlmgr = this.SqlScriptsManager;
            if (sqlmgr == null)
            {
                throw new InvalidOperationException("Cannot execute without a valid sql scripts manager");
            }

            // The name is pasted unquoted after BEGIN TRANSACTION, so a space would split it into
            // extra SQL. An empty name means no wrapping, except in simulation mode.
            if (transactionName.HasContent() && transactionName.Contains(" "))
            {
                throw new InvalidOperationException("No spaces are allowed in transaction names");
            }

            // The data model from GetNewDataModel lives for the whole run and is disposed on
            // return or exception.
            using (this.GetNewDataModel())
            {
                bool mustBeHooked = false;
                var syncmgr = Due_ManagersPool.GetManager<Due_SyncToolManager>();
                if (unhookSyncToolBefore || hookSyncToolAfterIfNeeded)
                {
                    if (syncmgr == null)
                    {
                        throw new InvalidOperationException("Cannot hook/unhook synctool without a SyncTool Manager. Maybe SyncTool is not installed on this system");
                    }
                    // Records the hook state before anything changes. The finally block hooks
                    // again only when it was hooked here, so a database that had monitoring off
                    // keeps it off.
                    mustBeHooked = syncmgr.IsHooked();
                    if (unhookSyncToolBefore)
                    {
                        if (mustBeHooked)
                        {
                            syncmgr.UnHookSyncToolMonitoring();
                        }
                    }
                }
                try
                {
                    if (transactionName.HasContent() || simulationMode)
                    {
                        // Example: name "Fix1" and commands "UPDATE T SET x=1" give "BEGIN
                        // TRANSACTION Fix1", the commands, a blank line and "COMMIT". In
                        // simulation mode the tail is ROLLBACK instead, so changes are undone
                        // while result sets and messages still come back. With no name, an unnamed
                        // transaction is opened.
                        commands =
                            "BEGIN TRANSACTION " + transactionName + System.Environment.NewLine + commands + Environment.NewLine +
                            (simulationMode ? Environment.NewLine + "ROLLBACK" : Environment.NewLine + "COMMIT");
                    }

                    var filename = Due_FileSystemUtils.SanitizeFileName(this.ConnectionManager.GetNewConnection().GetFullDbName(), "_");
                    // The script is saved before it runs, so it is kept even if execution fails.
                    // The file name is the compact reversed timestamp, then "__", then the
                    // sanitized full database name, then ".sql".
                    var dbfilename = Due_DateUtils.GetCompactReverseDateTime(DateTime.Now) + "__" + filename + ".sql";
                    Due_ApplicationStaticEnvironment.GetCurrentApplication().SaveApplicationManualSqlScripts(dbfilename, commands);
                    return sqlmgr.Execute(commands, transactionName, messagesHandler);
                }
                finally
                {
                    if (hookSyncToolAfterIfNeeded)
                    {
                        if (mustBeHooked)
                        {
                            syncmgr.HookSyncToolMonitoring();
                        }
                    }
                }

            }
        } 

        #endregion
    }
}
