using System;
using System.Data.SqlClient;
using Due.Data;
using Due.Sys;
using Xunit;

namespace DuePlugins.Tests
{
    /// <summary>
    /// "backup + execute" backs up through the pooled backup manager (which the shell
    /// registers), and stops when that is missing. (The console's Execute itself names the WPF
    /// application, which Mono can't load.)
    /// </summary>
    [Collection("ManagersPool")]
    public class DbEditorTests
    {
        [Fact]
        public void Backup_needs_the_backup_manager_and_then_goes_to_the_database()
        {
            PluginsTestSupport.EnsureSqlConnection();
            var manager = new Due_DbEditorManager();

            Assert.Null(Due_ManagersPool.GetManager<Due_SqlServerBackupRestoreManager>());
            var noBackup = Assert.Throws<InvalidOperationException>(() => manager.BackupCurrentDB());
            Assert.Contains("Backup and Restore Manager", noBackup.Message);

            Due_ManagersPool.AddManager(new Due_SqlServerBackupRestoreManager());
            Assert.Throws<SqlException>(() => manager.BackupCurrentDB());
        }
    }
}
