/*
 * Checks that the bootstrapper's folder backup leaves out the files its own settings exclude. A
 * temporary product folder holding an executable, a zip and a log is set up. The settings are
 * initialized from the bootstrapper assembly's Settings.Default, and the static manager pool gets
 * an instance-info manager (with a backups root) and a compression manager. The workflow's "e"
 * parameter is set to the executable path, and its private BackupCurrentFolder is invoked by
 * reflection. The test then expects a single DUE_*.zip under the backups root, holding only the
 * executable.
 */
using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Reflection;
using Due.ApplicationInfo;
using Due.BootStrapper;
using Due.Compression;
using Due.Sys;
using Due.Windows.Forms;
using Ionic.Zip;
using Xunit;

namespace DueUpgradeServer.Tests
{
    /// <summary>
    /// The bootstrapper's workflow with the settings and managers that its start-up gives it.
    /// </summary>
    [Collection("UpgradeServer")]
    public class BootStrapperTests
    {
        [Fact]
        public void FolderBackupLeavesOutWhatItsSettingsExclude()
        {
            // A GUID in the folder name keeps each run apart from earlier ones.
            string root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "due-bootstrapper-" + Guid.NewGuid())).FullName;
            string product = Directory.CreateDirectory(Path.Combine(root, "DUE")).FullName;
            foreach (string name in new[] { "DUE.exe", "setup.zip", "trace.log" })
                File.WriteAllText(Path.Combine(product, name), name);

            // As Due_BootStrapperConsoleApplication.InitializeSettings: 030's own settings
            // (FilesNotBackupedRegexCsv = \.log;\.zip).
            Type settings = typeof(Due_BootStrapperWorkFlow).Assembly.GetType("EvreVia.Properties.Settings");
            Due_SettingsHandler.Initialize((ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null));
            Due_SoftwareInstanceInfoManager info = Due_ManagersPool.AddManager(new Due_SoftwareInstanceInfoManager());
            // Sends the backups into the temporary root, so the result can be found and deleted
            // with it.
            info.SetAbsoluteSetting("ProductBackupsRootFolderPath", Path.Combine(root, "Backups"));
            Due_ManagersPool.AddManager(new Due_CompressionManager());

            Due_BootStrapperWorkFlow workFlow = new Due_BootStrapperWorkFlow();
            // Parameters has no public setter, so it is set by reflection on the base workflow;
            // "e" names the executable whose folder is backed up.
            typeof(Due_BaseWorkFlow).GetProperty("Parameters").SetValue(workFlow, new Hashtable { { "e", Path.Combine(product, "DUE.exe") } });
            typeof(Due_BootStrapperWorkFlow).GetMethod("BackupCurrentFolder", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(workFlow, null);

            // Single fails on zero backups or on more than one.
            string backup = Assert.Single(Directory.GetFiles(Path.Combine(root, "Backups"), "DUE_*.zip"));
            using (ZipFile zip = ZipFile.Read(backup))
                Assert.Equal(new[] { "DUE.exe" }, zip.EntryFileNames);
            Directory.Delete(root, true);
        }
    }
}
