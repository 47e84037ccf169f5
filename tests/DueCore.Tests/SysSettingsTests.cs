/*
 * Drives Due_SettingsHandler against TestApplicationSettings, backed by the static
 * MemorySettingsProvider.Store, which each test clears first. Initialize loads the settings that
 * managers then read. SaveFromManagersAndReload writes declared settings to their own keys and
 * manager keys into a DynamicSettings Hashtable. LoadSettingsFromFile imports a .config file and
 * reports counts. The ManagersPool collection keeps these tests from running in parallel with
 * others in that collection.
 */
using System;
using System.Collections;
using System.IO;
using Due.Sys;
using Due.Tests.Shared;
using Due.Windows.Forms;
using Xunit;

namespace DueCore.Tests
{
    /// <summary>
    /// The application settings the managers read and write (the start-ups load them, the
    /// configuration screens save them).
    /// </summary>
    [Collection("ManagersPool")]
    public class SysSettingsTests
    {
        [Fact]
        public void ManagersReadTheLoadedSettingsAndTheirChangesAreSavedAndReloaded()
        {
            // The store is static and shared, so it is cleared before seeding.
            MemorySettingsProvider.Store.Clear();
            MemorySettingsProvider.Store["GlobalConnectionString"] = "Data Source=one";
            var settings = new TestApplicationSettings();
            Due_SettingsHandler.Initialize(settings);

            var configuration = new Due_ConfigurationManager().ManagerConfigurationSettings;
            Assert.Equal("Data Source=one", configuration["GlobalConnectionString"]);
            // RetryCount was not put in the store yet reads as "3", so the value comes from
            // TestApplicationSettings.
            Assert.Equal("3", configuration["RetryCount"]);

            var ux = new Due_UXManager();
            Assert.Equal(Due_UXMode.Normal, ux.UserExperienceMode);
            string changed = null;
            // Records the last property name raised, to check that the setter notifies.
            ux.PropertyChanged += (s, e) => changed = e.PropertyName;
            ux.UserExperienceMode = Due_UXMode.Advanced;
            Assert.Equal("UserExperienceMode", changed);
            configuration["GlobalConnectionString"] = "Data Source=two";
            configuration["RetryCount"] = "5";

            // Saves the configuration edits and the UX mode together, then reloads.
            Due_SettingsHandler.SaveFromManagersAndReload();

            // Declared settings go to their property, the managers' own keys to the dynamic bag.
            Assert.Equal("Data Source=two", MemorySettingsProvider.Store["GlobalConnectionString"]);
            // Set as the string "5" but stored as the int 5, so saving converts to the property's
            // type.
            Assert.Equal(5, MemorySettingsProvider.Store["RetryCount"]);
            var bag = (Hashtable)MemorySettingsProvider.Store["DynamicSettings"];
            // The manager's key joins namespace, class and property with underscores, and the enum
            // is stored by name.
            Assert.Equal("Advanced", bag["Due_Sys_Due_UXManager_UserExperienceMode"]);

            // A new start reads them back.
            Due_SettingsHandler.Initialize(new TestApplicationSettings());
            // A fresh Initialize and fresh instances read the saved values back from the store.
            Assert.Equal(Due_UXMode.Advanced, new Due_UXManager().UserExperienceMode);
            Assert.Equal(5, new TestApplicationSettings().RetryCount);
        }

        [Fact]
        public void SettingsFileImportCountsLoadedDiscardedAndSkippedEntries()
        {
            MemorySettingsProvider.Store.Clear();
            var settings = new TestApplicationSettings();
            Due_SettingsHandler.Initialize(settings);

            string file = Path.Combine(Path.GetTempPath(), "coresys_import_" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(file,
                "<configuration><userSettings><TelroVex.Properties.Settings>" +
                "<setting name=\"GlobalConnectionString\" serializeAs=\"String\"><value>Data Source=imported</value></setting>" +
                "<setting name=\"RetryCount\" serializeAs=\"String\"><value>many</value></setting>" +
                "<setting name=\"Due_Sys_Due_UXManager_UserExperienceMode\" serializeAs=\"String\"><value>Expert</value></setting>" +
                "<setting name=\"MachineKey\" serializeAs=\"String\"><value>x</value></setting>" +
                "</TelroVex.Properties.Settings></userSettings></configuration>");
            try
            {
                // The names in the last argument are not imported.
                var result = Due_SettingsHandler.LoadSettingsFromFile(file, true, new[] { "MachineKey" });

                // Four entries: the connection string and the UX mode load, RetryCount is
                // discarded, and MachineKey is skipped as listed, so 2 + 1 + 1 = 4.
                Assert.Equal(4, result.Total);
                Assert.Equal(2, result.Loaded);
                Assert.Equal(1, result.Discarded);   // "many" is not a number
                Assert.Equal(1, result.Skipped);
                Assert.Equal("Data Source=imported", new Due_ConfigurationManager().ManagerConfigurationSettings["GlobalConnectionString"]);
                // The manager's own key in the file reaches the UX manager as Expert.
                Assert.Equal(Due_UXMode.Expert, new Due_UXManager().UserExperienceMode);
                Assert.Equal("Data Source=imported", MemorySettingsProvider.Store["GlobalConnectionString"]);
            }
            finally
            {
                // Deletes the temporary file even when an assertion fails.
                File.Delete(file);
            }
        }
    }
}
