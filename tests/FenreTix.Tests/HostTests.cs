/*
 * Holds Admin and StartHost, the helpers the other FenreTix test classes share. It also checks
 * that services connected by their plug-ins load configuration stored beforehand.
 * StoreConfiguration writes a service's XML into the configuration storage under the test folder,
 * keyed by the service's type name. It must run before StartHost, or the started service will not
 * see it.
 */
using System;
using System.IO;
using System.Xml;
using FenreTix.Classes.Caching;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Plugins;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;
using FenreTix.Classes.SystemCore;
using FenreTix.Classes.Tagging;
using FenreTix.Classes.Xml;
using Xunit;

namespace FenreTix.Tests
{
    /// <summary>
    /// The FenreTix jobs through the plug-ins host: the host creates the plug-ins, they connect
    /// their services, the services read their configuration and find each other.
    /// </summary>
    public class HostTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ftx_host_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        /// <summary>
        /// One super-administrator profile, used as the acting identity by every test.
        /// </summary>
        internal static readonly MITEBEX_IIdentityProfile Admin = MITEBEX_IdentityProfile.CreateSuperAdministrator();

        /// <summary>
        /// Each class string becomes a descriptor keyed order plus its index, so the keys are
        /// unique within the list. Start receives them in the array's order.
        /// </summary>
        internal static MITEBEX_SystemCore StartHost(string folder, params string[] pluginClasses)
        {
            MITEBEX_SystemCore core = new MITEBEX_SystemCore(folder, null);
            MITEBEX_PluginDescriptorsList plugins = new MITEBEX_PluginDescriptorsList();
            for (int i = 0; i < pluginClasses.Length; i++)
                plugins.Add(new MITEBEX_PluginDescriptor("order" + i, pluginClasses[i]));
            core.Start(plugins, Admin);
            return core;
        }

        /// <summary>Stores the configuration a service reads when the host connects it.</summary>
        private void StoreConfiguration(MITEBEX_Service service)
        {
            // Uses the same storage code and subfolder as the core, so the host started later
            // reads this entry.
            MITEBEX_DAL configuration = new MITEBEX_DAL(MITEBEX_SystemCore.ConfigurationStorageCode,
                Path.Combine(_folder, MITEBEX_SystemCore.ConfigurationStorageCode.Value), null);
            // Always mode writes whether or not the entry already exists.
            configuration.SaveData(service.ToXmlDom(), new MITEBEX_StringCode(service.GetType().Name), MITEBEX_DataSourceSaveMode.Always, Admin);
        }

        [Fact]
        public void CacheService_ConnectedByItsPlugin_ReadsItsArchive_AndUpdates()
        {
            // A standalone service, built only to produce the configuration to store.
            MITEBEX_CacheService stored = new MITEBEX_CacheService(null);
            stored.AddOrUpdate(new MITEBEX_StringCode("home"), "Home page", "first");
            StoreConfiguration(stored);

            MITEBEX_SystemCore core = StartHost(_folder, "FenreTix.Classes.Caching.MITEBEX_CachePlugin, FenreTixClassesCaching");
            MITEBEX_CacheService cache = core.FindService<MITEBEX_CacheService>();

            Assert.NotNull(cache);
            // The entry stored before the start is found by its code string, so the archive was
            // read on connection.
            Assert.Equal("Home page", cache["home"].Name);
            cache.AddOrUpdate(new MITEBEX_StringCode("home"), "Home", "second");
            // AddOrUpdate on an existing code replaces the entry's description.
            Assert.Equal("second", cache["home"].Description);
            // Remove reports true for an existing code, and afterwards the indexer returns null.
            Assert.True(cache.Remove(new MITEBEX_StringCode("home")));
            Assert.Null(cache["home"]);
        }

        [Fact]
        public void TaggingService_ConnectedByItsPlugin_RanksTags_WithoutIgnoredTokensOrHtml()
        {
            MITEBEX_TaggingService stored = new MITEBEX_TaggingService(null);
            // The ignored token is stored in lower case, yet the result below drops both its
            // capitalized and lower-case occurrences.
            stored.IgnoredTokens.Add("the");
            StoreConfiguration(stored);

            MITEBEX_SystemCore core = StartHost(_folder, "FenreTix.Classes.Tagging.MITEBEX_TaggingPlugin, FenreTixClassesTagging");
            MITEBEX_TaggingService tagging = core.FindService<MITEBEX_TaggingService>();

            string[] tags = tagging.GetSmartTagsArray("The, <b>Cat</b>, dog, cat, ox, the", 10, ',', true, true);

            // The bold markup is gone, and the ignored token is dropped. The two occurrences of
            // cat rank it ahead of dog.
            Assert.Equal(new[] { "cat", "dog" }, tags);
        }
    }
}
