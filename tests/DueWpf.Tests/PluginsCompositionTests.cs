/*
 * Builds a MEF catalog from the assemblies of the shell's WPF plug-ins, adds any extra test parts,
 * and has Due_PluginsManager compose it for the WPF GUI type. The tests check which plug-ins
 * survive loading and that they are ordered by LoadPriority. They also check that each loaded
 * plug-in contributes one command, its diagnostics. The two nested plug-ins test the filters: one
 * declares another GUI type, and the other requires a GUI it never loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using Due.MEF;
using Xunit;

namespace DueWpf.Tests
{
    /// <summary>
    /// The shell composes the WPF plug-ins of its catalog through the plug-ins manager.
    /// </summary>
    public class PluginsCompositionTests
    {
        /// <summary>
        /// One type stands for each plug-in. Only their assemblies are used, so types that share an
        /// assembly add it just once through Distinct.
        /// </summary>
        private static readonly Type[] PluginTypes =
        {
            typeof(Due.Anagrafiche.Wpf.Due_AnagraficheWpfPlugin),
            typeof(Due.Ottici.Wpf.Due_OtticiWpfPlugin),
            typeof(Due.PrimaNota.Wpf.Due_PrimaNotaWpfPlugin),
            typeof(Due.Fidelity.Wpf.Due_FidelityWpfPlugin),
            typeof(Due.Documenti.Wpf.Due_DocumentiWpfPlugin),
            typeof(Due.Telemarketing.Wpf.Due_TelemarketingWpfPlugin),
            typeof(Due.Import.Wpf.Due_ImportWpfPlugin),
            typeof(Due.Anagrafiche.Wpf.Due_AnagrafichePOSWpfPlugin),
            typeof(Due.Assistenze.Wpf.Due_AssistenzeWpfPlugin),
            typeof(Due.Permute.Wpf.Due_PermuteWpfPlugin),
        };

        /// <summary>
        /// sqlScriptsFolder is set on the manager before LoadPlugins, because a plug-in's
        /// prerequisite script is run from it while loading. moreParts adds single types beside the
        /// real assemblies.
        /// </summary>
        private static Due_PluginsManager LoadPlugins(DirectoryInfo sqlScriptsFolder, params Type[] moreParts)
        {
            AggregateCatalog catalog = new AggregateCatalog();
            foreach (var assembly in PluginTypes.Select(t => t.Assembly).Distinct())
                catalog.Catalogs.Add(new AssemblyCatalog(assembly));
            // When moreParts is empty, the TypeCatalog is empty and contributes no parts.
            catalog.Catalogs.Add(new TypeCatalog(moreParts));

            Due_PluginsManager manager = new Due_PluginsManager { SqlScriptsFolder = sqlScriptsFolder };
            // The WPF argument selects only the plug-ins whose GuiType metadata matches.
            manager.LoadPlugins(new CompositionContainer(catalog), "WPF");
            return manager;
        }

        [Fact]
        public void Plugins_of_the_catalog_are_loaded_by_priority_with_their_diagnostics_command()
        {
            Due_PluginsManager manager = LoadPlugins(null);

            // Without a SQL scripts folder 005 can't run its prerequisite script: it is left out, the others load.
            Assert.Null(manager.GetPlugin<Due.Anagrafiche.Wpf.Due_AnagraficheWpfPlugin>());
            // The test expects 9: the ten listed plug-ins without the one left out.
            Assert.Equal(9, manager.Plugins.Count);
            Assert.IsType<Due.Anagrafiche.Wpf.Due_AnagrafichePOSWpfPlugin>(manager.Plugins[0]); // priority 100
            // Comparing the priorities as loaded with the same values sorted checks that the list
            // is in ascending priority order.
            Assert.Equal(manager.Plugins.Select(p => p.LoadPriority).OrderBy(p => p), manager.Plugins.Select(p => p.LoadPriority));
            Assert.NotNull(manager.GetPlugin<Due.Ottici.Wpf.Due_OtticiWpfPlugin>());

            // Each plug-in offers its diagnostics under its own groups (Group0 Plugins, Group1 ...).
            var ottici = manager.CommandDefinitions.Single(c => c.Plugin is Due.Ottici.Wpf.Due_OtticiWpfPlugin);
            Assert.Equal("GetDiagnostics", ottici.CommandName);
            Assert.Equal("Plugins", ottici.Group0);
            Assert.Equal("Ottici", ottici.Group1);
            // One command per loaded plug-in gives 9, matching the plug-in count.
            Assert.Equal(9, manager.CommandDefinitions.Count);
        }

        [Fact]
        public void Only_plugins_of_the_gui_type_load_and_one_missing_a_required_gui_is_left_out()
        {
            // Neither extra part loads, so the count stays at the 9 of the first test.
            Due_PluginsManager manager = LoadPlugins(null, typeof(TestConsolePlugin), typeof(TestPluginWithoutGui));

            Assert.Null(manager.GetPlugin<TestConsolePlugin>());
            Assert.Null(manager.GetPlugin<TestPluginWithoutGui>());
            Assert.Equal(9, manager.Plugins.Count);
        }

        /// <summary>
        /// GuiType Console does not match the WPF filter, so this plug-in is not loaded.
        /// </summary>
        [Export(typeof(Due_IPlugin))]
        [ExportMetadata("GuiType", "Console")]
        [ExportMetadata("Group0", "Plugins")]
        [ExportMetadata("Group1", "Tests")]
        public class TestConsolePlugin : Due_BasePlugin
        {
            public override bool NeedsAtLeastOneManager { get { return false; } }
            public override bool NeedsAtLeastOneGui { get { return false; } }
            public override bool NeedsAtLeastOneConfigGui { get { return false; } }
        }

        /// <summary>
        /// This one matches WPF, but NeedsAtLeastOneGui is true and LoadGuis is not overridden. It
        /// is expected to end with no GUI and be left out.
        /// </summary>
        [Export(typeof(Due_IPlugin))]
        [ExportMetadata("GuiType", "WPF")]
        [ExportMetadata("Group0", "Plugins")]
        [ExportMetadata("Group1", "Tests")]
        public class TestPluginWithoutGui : Due_BasePlugin
        {
            public override bool NeedsAtLeastOneManager { get { return false; } }
            public override bool NeedsAtLeastOneGui { get { return true; } }
            public override bool NeedsAtLeastOneConfigGui { get { return false; } }
        }
    }
}
