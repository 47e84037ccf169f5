/*
 * Checks the upgrade server's version-jump selection, the validation of repository folder names,
 * the next-version lookup and the choice of SQL Server download. Before each fact, Configure
 * creates an empty repository folder under the temp path, loads the settings into the settings
 * handler and adds the managers to the pool. The facts then fetch the processor or the upgrade
 * manager from that pool. Each repository folder name is a target and a minimum version joined by
 * the configured splitter. The licence database points at a loopback address, so any licence
 * lookup fails when the connection is opened.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using Due.ApplicationInfo;
using Due.Data;
using Due.Licenses;
using Due.Sys;
using Due.Windows.Forms;
using Due.UpgradeServer;
using Due.Web;
using Xunit;

namespace DueUpgradeServer.Tests
{
    /// <summary>
    /// The upgrade server's rules, with the settings and managers that the site's start-up gives
    /// them (Due_WebApplicationSettings over web.config-like settings, managers in the pool).
    /// </summary>
    [Collection("UpgradeServer")]
    public class UpgradeServerTests
    {
        /// <summary>
        /// Licence database on 127.0.0.1: nothing listens there, so a lookup stops at the connection.
        /// </summary>
        const string LicencesConnectionString = "metadata=res://*/LicenzeEntities.csdl|res://*/LicenzeEntities.ssdl|res://*/LicenzeEntities.msl;provider=System.Data.SqlClient;provider connection string=\"Data Source=127.0.0.1;Initial Catalog=Licenze;Integrated Security=True;Connect Timeout=1\"";

        /// <summary>
        /// Each call creates a new folder named with a Guid, so calls never share a repository.
        /// This method does not delete the folder.
        /// </summary>
        static string Configure(params string[] repositoryFolders)
        {
            string repository = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "due-updates-" + Guid.NewGuid())).FullName;
            foreach (string folder in repositoryFolders)
                Directory.CreateDirectory(Path.Combine(repository, folder));

            NameValueCollection settings = new NameValueCollection();
            settings["Due_UpgradeServer_Due_SoftwareVersionsProcessor_VersionsSplitter"] = "_";
            settings["Due_UpgradeServer_Due_UpgradeServerManager_LocalUnifiedUpdatesRepositoryPath"] = repository;
            // The three placeholders are the first argument of GetSqlServerInfo, the CPU
            // architecture and the OS language code, as the 7/x64/it URIs below show.
            settings["Due_UpgradeServer_Due_UpgradeServerManager_SqlServerExpressDownloadUriPattern"] = "http://127.0.0.1/sql/{0}/{1}/{2}/SQLEXPR.exe";
            settings["Due_UpgradeServer_Due_UpgradeServerManager_SqlServerExpressWithAdvancedServicesDownloadUriPattern"] = "http://127.0.0.1/sql/{0}/{1}/{2}/SQLEXPRADV.exe";
            // The global connection is an Entity Framework EntityConnection whose connection
            // string is the loopback licence database above.
            settings["GlobalConnectionStringType"] = typeof(System.Data.EntityClient.EntityConnection).AssemblyQualifiedName;
            settings["GlobalConnectionString"] = LicencesConnectionString;
            Due_SettingsHandler.Initialize(new Due_WebApplicationSettings(settings));

            Due_ManagersPool.AddManager(new Due_ConnectionManager());
            Due_ManagersPool.AddManager(new Due_LicensesManager());
            Due_ManagersPool.AddManager(new Due_LicensedCustomersManager());
            Due_ManagersPool.AddManager(new Due_SoftwareVersionsManager());
            Due_ManagersPool.AddManager(new Due_SoftwareVersionsProcessor());
            Due_ManagersPool.AddManager(new Due_UpgradeServerManager());
            return repository;
        }

        /// <summary>
        /// The processor is read from the pool on each access instead of being kept in a field.
        /// </summary>
        static Due_SoftwareVersionsProcessor Processor
        {
            get { return Due_ManagersPool.GetManager<Due_SoftwareVersionsProcessor>(); }
        }

        [Fact]
        public void VersionJumpsAreSortedAndTheNewestReachableTargetIsChosen()
        {
            Configure();
            // The folders are given out of order, and the jumps come back sorted ascending by
            // target version.
            List<Due_SoftwareVersionJump> jumps = Processor.GetVersionsJumps(new[] { "3.0.0.0_2.1.0.0", "2.0.5.0_2.0.0.0", "2.1.0.0_2.0.3.0" });

            Assert.Equal(new[] { "2.0.5.0", "2.1.0.0", "3.0.0.0" }, jumps.Select(j => j.Version.ToString()).ToArray());
            // 2.0.4 meets the minimum of 2.0.5 and of 2.1, not of 3.0: the newest reachable is 2.1.
            Assert.Equal(new Version(2, 1, 0, 0), Processor.GetVersionJump(new Version(2, 0, 4, 0), jumps).Version);
            Assert.Equal(new Version(3, 0, 0, 0), Processor.GetVersionJump(new Version(2, 2, 0, 0), jumps).Version);
            // Below every minimum: no jump; at the newest target already: no downgrade offered.
            Assert.Null(Processor.GetVersionJump(new Version(1, 9, 0, 0), jumps));
            Assert.Null(Processor.GetVersionJump(new Version(3, 0, 0, 0), jumps));
        }

        [Fact]
        public void InvalidVersionFoldersAreRejected()
        {
            Configure();
            // Target not above its minimum, not exactly two versions, not a version, a target
            // twice, nothing at all.
            Assert.Throws<ArgumentException>(() => Processor.GetVersionsJumps(new[] { "2.0.0.0_2.0.0.0" }));
            // Three versions split out of one name, where exactly two are required.
            Assert.Throws<ArgumentException>(() => Processor.GetVersionsJumps(new[] { "2.0.0.0_1.0.0.0_0.9.0.0" }));
            // The parts do not parse as versions.
            Assert.Throws<ArgumentException>(() => Processor.GetVersionsJumps(new[] { "latest_1.0" }));
            Assert.Throws<ArgumentException>(() => Processor.GetVersionsJumps(new[] { "2.0.0.0_1.0.0.0", "2.0.0.0_1.5.0.0" }));
            // An empty folder list is rejected too, not returned as an empty list.
            Assert.Throws<ArgumentException>(() => Processor.GetVersionsJumps(new string[0]));
        }

        [Fact]
        public void NextVersionReadsTheRepositoryFoldersThenTheCustomerLicences()
        {
            // One malformed folder name stops the lookup before the licence database.
            Configure("1.0.0.2_1.0.0.0", "1.0.0.5-1.0.0.2");
            // The manager is fetched after this Configure and fetched again after the next one,
            // rather than reused.
            Due_UpgradeServerManager manager = Due_ManagersPool.GetManager<Due_UpgradeServerManager>();
            // The name with a hyphen does not split into two versions on "_", so the lookup throws
            // ArgumentException before reaching the licence database.
            Assert.Throws<ArgumentException>(() => manager.GetNextSoftwareVersion(1, 1, new Version(1, 0, 0, 0)));

            // Valid folders: the jumps are read and the customer's distributable versions are
            // asked to the licence database, where the run stops (at the connection; under Mono
            // already at loading the entity model).
            Configure("1.0.0.2_1.0.0.0", "1.0.0.5_1.0.0.2");
            manager = Due_ManagersPool.GetManager<Due_UpgradeServerManager>();
            // Record.Exception captures the failure without asserting its type. The type is then
            // checked only as not being the folder-validation ArgumentException.
            Exception stop = Record.Exception(() => manager.GetNextSoftwareVersion(1, 1, new Version(1, 0, 0, 0)));
            Assert.NotNull(stop);
            Assert.IsNotType<ArgumentException>(stop);
            // The exception chain is walked so that a stack frame inside the licence lookup can be
            // found, whichever exception type wraps it.
            Assert.Contains(AllExceptions(stop), e => e.StackTrace != null && e.StackTrace.Contains("Due_LicensedCustomersManager.GetDistributableVersionsByCustomer"));
        }

        [Fact]
        public void SqlServerDownloadDependsOnTheInstalledEdition()
        {
            Configure();
            Due_UpgradeServerManager manager = Due_ManagersPool.GetManager<Due_UpgradeServerManager>();
            // Only the CPU architecture, the language code and the SQL Server fields are set,
            // because those are the values the download pattern and the edition check read here.
            Due_SoftwareInstanceInfo info = new Due_SoftwareInstanceInfo();
            info.PlatformInfo = new Due_PlatformInfo();
            info.PlatformInfo.CPUArchitecture = "x64";
            info.PlatformInfo.OSNativeLanguageCode = "it";
            info.SqlServerInfo = new Due_SqlServerInfo();

            info.SqlServerInfo.IsInstalled = true;
            info.SqlServerInfo.Edition = "express edition";
            // An installed Express edition gets the plain Express download, with 7, x64 and it
            // filled into the pattern.
            Due_SoftwarePrerequisites express = manager.GetSqlServerInfo(7, info);
            Assert.Equal("http://127.0.0.1/sql/7/x64/it/SQLEXPR.exe", express.DownloadUri);
            Assert.Equal("SQLEXPR.exe", express.FileName);

            // This edition is written in different casing from the lower-case one above, and it is
            // expected to select the advanced-services download.
            info.SqlServerInfo.Edition = "Express Edition With Advanced Services";
            Assert.Equal("http://127.0.0.1/sql/7/x64/it/SQLEXPRADV.exe", manager.GetSqlServerInfo(7, info).DownloadUri);

            // No engine installed: the plain Express, whatever the edition says.
            info.SqlServerInfo.IsInstalled = false;
            info.SqlServerInfo.Edition = "Standard Edition";
            // With no engine installed, the edition text is ignored.
            Assert.Equal("http://127.0.0.1/sql/7/x64/it/SQLEXPR.exe", manager.GetSqlServerInfo(7, info).DownloadUri);

            info.SqlServerInfo.IsInstalled = true;
            // An installed edition that is neither Express nor Express with advanced services has
            // no download and throws.
            Assert.Throws<ApplicationException>(() => manager.GetSqlServerInfo(7, info));
        }

        /// <summary>
        /// Yields the exception itself and then each InnerException in turn, outermost first. The
        /// sequence is lazy, so the chain is walked only as far as the caller enumerates.
        /// </summary>
        static IEnumerable<Exception> AllExceptions(Exception e)
        {
            for (; e != null; e = e.InnerException)
                yield return e;
        }
    }
}
