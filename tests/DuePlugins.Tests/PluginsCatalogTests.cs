/*
 * Checks that the six plug-in assemblies export Due_IPlugin through MEF with the expected
 * metadata. Only the types that load without WPF go into the MEF catalog. It also checks that the
 * plug-ins register their managers in Due_ManagersPool, so that screens reading the pool get the
 * plug-in's own instance. The pooled connection points at a closed port, so the catalog manager's
 * warehouse lock check stops with a SqlException once it reaches the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Data.SqlClient;
using System.Linq;
using Due.Catalog;
using Due.Data;
using Due.Events;
using Due.MEF;
using Due.Sys;
using Xunit;

namespace DuePlugins.Tests
{
    /// <summary>
    /// The shell's catalog offers the plug-ins 006-011 as WPF Due_IPlugin exports;
    /// their screens share the plug-in's pooled manager.
    /// </summary>
    [Collection("ManagersPool")]
    public class PluginsCatalogTests
    {
        [Fact]
        public void The_six_plugins_are_wpf_plugin_exports_of_their_assemblies()
        {
            Type[] plugins =
            {
                typeof(Due_CatalogWpfPlugin),
                typeof(Due.Data.Plugins.Due_ConnectionEditorWpfPlugin),
                typeof(Due_DbEditorWpfPlugin),
                typeof(Due_DbEventsWpfPlugin),
                typeof(Due.DigitalSignage.Due_DigitalSignageWpfPlugin),
                typeof(Due_DueCoreEnvironmentWpfPlugin),
            };
            // Each plug-in type lives in its own assembly, and the names are compared in the
            // array's order.
            Assert.Equal(new[] { "Due_PluginCatalog", "Due_PluginConnectionManagement", "Due_PluginDbEditor", "Due_PluginDbEvents", "Due_PluginDigitalSignage", "Due_PluginDueCoreEnvironment" },
                         plugins.Select(p => p.Assembly.GetName().Name).ToArray());

            // One TypeCatalog per assembly, built from its loadable types, goes into a single
            // AggregateCatalog; the dictionary metadata view gives each export's metadata by key.
            var catalog = new AggregateCatalog(plugins.Select(p => new TypeCatalog(PluginsTestSupport.LoadableTypes(p.Assembly))));
            var exports = new CompositionContainer(catalog).GetExports<Due_IPlugin, IDictionary<string, object>>().ToList();

            Assert.Equal(6, exports.Count);
            Assert.All(exports, e => Assert.Equal("WPF", e.Metadata["GuiType"]));
            Assert.All(exports, e => Assert.Equal("Plugins", e.Metadata["Group0"]));
            // The Catalog plug-in's metadata names Due_CatalogManager as its data provider type.
            Assert.Equal(typeof(Due_CatalogManager), exports.Single(e => (string)e.Metadata["Group1"] == "Catalog").Metadata["DataProvider"]);
            Assert.Equal("Eventi database", exports.Select(e => e.Value).OfType<Due_DbEventsWpfPlugin>().Single().ToString()); // localized name
        }

        [Fact]
        public void Catalog_plugin_pools_one_manager_whose_warehouse_lock_stops_at_the_connection()
        {
            PluginsTestSupport.EnsureSqlConnection();
            var plugin = new Due_CatalogWpfPlugin();
            PluginsTestSupport.Invoke(plugin, "LoadManagers");
            // LoadManagers runs twice, and the Single() below shows that the second run adds no
            // second catalog manager.
            PluginsTestSupport.Invoke(plugin, "LoadManagers");

            // The screens read the pool only: they get the plug-in's manager.
            Due_CatalogManager manager = Due_ManagersPool.GetManager<Due_CatalogManager>();
            Assert.Same(manager, plugin.Managers.OfType<Due_CatalogManager>().Single());
            // The pooled connection targets a closed port, so the lock check fails while opening
            // the connection.
            Assert.Throws<SqlException>(() => manager.IsCurrentWarehouseLocked());

            var events = new Due_DbEventsWpfPlugin();
            PluginsTestSupport.Invoke(events, "LoadManagers");
            Assert.Same(Due_ManagersPool.GetManager<Due_DbEventsManager>(), events.Managers.OfType<Due_DbEventsManager>().Single());
        }
    }
}
