/*
 * Checks through reflection and MEF that three plugin assemblies each export one WPF plugin, and
 * that the file importer plugin's loop mode restarts its timer. LoadableTypes filters each
 * assembly down to types whose attributes and members can be loaded, so a TypeCatalog built from
 * them does not fail on types with unresolved dependencies. Invoke calls non-public instance
 * methods and rethrows the inner exception, so a test sees the method's own error rather than
 * TargetInvocationException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using Due.MEF;
using Due.Sys;
using Due.WebBones;
using Due.XmlDataItems;
using Due.XmlFilesTransactionImporter;
using Xunit;

namespace DueWebShop.Tests
{
    /// <summary>
    /// The shell's catalog offers 013, 014 and 015 as WPF plug-in exports; the loop
    /// mode of 015 restarts its timer when an import run stops.
    /// </summary>
    [Collection("WebShop")]
    public class PluginsTests
    {
        static Type[] LoadableTypes(Assembly assembly)
        {
            // When some types fail to load, GetTypes throws ReflectionTypeLoadException, whose
            // Types array holds null for each failed type; the nulls are dropped and the rest are
            // kept.
            Type[] types;
            try { types = assembly.GetTypes(); }
            catch (ReflectionTypeLoadException exc) { types = exc.Types.Where(t => t != null).ToArray(); }
            return types.Where(t =>
            {
                // Reading attributes and members forces their dependencies to resolve, and any
                // type that throws while doing so is left out of the catalog.
                try { t.GetCustomAttributes(true); t.GetMembers(); return true; }
                catch (Exception) { return false; }
            }).ToArray();
        }

        static void Invoke(object target, string methodName)
        {
            // Reflection wraps any exception from the invoked method in TargetInvocationException;
            // rethrowing InnerException lets callers assert on the original exception type.
            try { target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, null); }
            catch (TargetInvocationException exc) { throw exc.InnerException; }
        }

        [Fact]
        public void The_three_plugins_are_wpf_plugin_exports_of_their_assemblies()
        {
            Type[] plugins = { typeof(Due_WebBonesSyncWpfPlugin), typeof(Due_XmlDataItemsWpfPlugin), typeof(Due_XmlFilesTransactionsImporterWpfPlugin) };
            Assert.Equal(new[] { "Due_PluginWebBonesSync", "Due_PluginXmlDataItems", "Due_PluginXmlFilesTransactionImporter" }, plugins.Select(p => p.Assembly.GetName().Name).ToArray());
            // Each assembly gets its own TypeCatalog of loadable types, and the aggregate lets one
            // container look for exports across all three.
            var catalog = new AggregateCatalog(plugins.Select(p => new TypeCatalog(LoadableTypes(p.Assembly))));
            // Exports are requested with their metadata as a dictionary, so GuiType and
            // DataProvider can be read by key.
            var exports = new CompositionContainer(catalog).GetExports<Due_IPlugin, IDictionary<string, object>>().ToList();
            Assert.Equal(3, exports.Count);
            Assert.All(exports, e => Assert.Equal("WPF", e.Metadata["GuiType"]));
            // Exactly one export carries DataProvider metadata, and its value is the XML data
            // items manager type; Single throws if none or several carry it.
            Assert.Equal(typeof(Due_XmlDataItemsManager), exports.Single(e => e.Metadata.ContainsKey("DataProvider")).Metadata["DataProvider"]);
        }

        [Fact]
        public void LoopMode_TheImporterPluginPoolsOneManager_AndRestartsItsTimerWhenARunStops()
        {
            Due_XmlFilesTransactionsImporterWpfPlugin plugin = new Due_XmlFilesTransactionsImporterWpfPlugin();
            // LoadManagers is called twice to show that it does not register a second manager: the
            // plugin's Managers still holds a single importer manager, and the pool returns that
            // same one.
            Invoke(plugin, "LoadManagers");
            Invoke(plugin, "LoadManagers");
            Assert.Same(plugin.ImporterManager, Assert.Single(plugin.Managers.OfType<Due_XmlFilesTransactionsImporterManager>()));
            Assert.Same(plugin.ImporterManager, Due_ManagersPool.GetManager<Due_XmlFilesTransactionsImporterManager>());
            // Loop mode starts off, so the timer starts disabled.
            Assert.False(plugin.IsLoopModeTimerEnabled);

            int started = 0;
            plugin.TimerStarted += (s, e) => started++;
            plugin.LoopMode = true;
            // With loop mode on, setting the manager's IsWorking to false through reflection
            // stands in for an import run ending; the plugin then enables its timer and raises
            // TimerStarted once.
            plugin.ImporterManager.GetType().GetProperty("IsWorking").SetValue(plugin.ImporterManager, false);
            Assert.True(plugin.IsLoopModeTimerEnabled);
            Assert.Equal(1, started);
        }
    }
}
