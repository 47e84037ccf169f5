/*
 * Checks how Due_PluginsManager.FindCommandDefinitions turns a plug-in and its GUI objects into
 * command definitions, each with groups and an icon taken from the matching export metadata. Each
 * test builds a TestPlugin and calls Initialize first, because the assertions need Gui already
 * filled in. They then discover the commands and run one of them. TestGui records what reached its
 * last Execute call, so a test can check what a definition passes on. TestManager adds one failing
 * diagnostic, so the gathered list comes back invalid.
 */
using System.Collections;
using System.ComponentModel.Composition;
using System.Linq;
using Due.MEF;
using Due.Sys;
using Xunit;

namespace DueWpf.Tests
{
    /// <summary>
    /// The commands marked [Due_CommandDelegate] on a plug-in's GUIs, under the groups of the
    /// GUI's export metadata, as the shell puts them in the ribbon.
    /// </summary>
    public class CommandDiscoveryTests
    {
        /// <summary>
        /// Three commands are expected: the two marked methods of TestGui and the plug-in's
        /// GetDiagnostics. NotACommand has the same signature but no attribute, so it must not
        /// appear.
        /// </summary>
        [Fact]
        public void Gui_commands_take_the_gui_groups_and_icons_and_run_on_the_gui()
        {
            TestPlugin plugin = new TestPlugin();
            // Null is passed to Initialize. The test only needs the GUI created, so that Target
            // can be compared with plugin.Gui below.
            plugin.Initialize(null);

            var commands = Due_PluginsManager.FindCommandDefinitions(plugin);
            // The names are sorted before comparing, so the test does not depend on the order in
            // which discovery returns them.
            Assert.Equal(new[] { "Execute", "GetDiagnostics", "GoToWebSite" }, commands.Select(c => c.CommandName).OrderBy(n => n).ToArray());

            Due_GuiCommandDefinition execute = commands.Single(c => c.CommandName == "Execute");
            // Target is the GUI instance, not the plug-in, so the command runs on the object that
            // declared the method.
            Assert.Same(plugin.Gui, execute.Target);
            // The groups come from TestGui's metadata, Tools and Test, not from the plug-in's
            // groups.
            Assert.Equal("Tools", execute.Group0);
            Assert.Equal("Test", execute.Group1);
            Assert.Equal("pack://application:,,,/Test;component/Gui.png", execute.SmallIconUri); // the GUI's icon
            Assert.Equal("Execute", execute.Label); // no localized resources: the command name

            Due_GuiCommandDefinition goToWebSite = commands.Single(c => c.CommandName == "GoToWebSite");
            // An icon given in the attribute replaces the GUI's SmallIconUri metadata for that
            // command alone.
            Assert.Equal("pack://application:,,,/Test;component/Web.png", goToWebSite.SmallIconUri); // its own icon

            Hashtable parameters = new Hashtable();
            // Execute hands back whatever the marked method returns.
            Assert.Equal("done", execute.Execute(this, parameters));
            // Caller, definition and hashtable are compared by reference: the definition forwards
            // the same objects it received.
            Assert.Same(this, plugin.Gui.LastCaller);
            Assert.Same(execute, plugin.Gui.LastDefinition);
            Assert.Same(parameters, plugin.Gui.LastParameters);
        }

        /// <summary>
        /// GetDiagnostics is the plug-in's own command. It targets the plug-in, takes the plug-in's
        /// groups and icon, and its result comes from the managers that LoadManagers added.
        /// </summary>
        [Fact]
        public void Diagnostics_command_gathers_the_managers_checks_and_metadata_gives_the_data_provider()
        {
            TestPlugin plugin = new TestPlugin();
            plugin.Initialize(null);

            Due_GuiCommandDefinition diagnostics = Due_PluginsManager.FindCommandDefinitions(plugin).Single(c => c.CommandName == "GetDiagnostics");
            Assert.Same(plugin, diagnostics.Target);
            Assert.Equal("Plugins", diagnostics.Group0);
            Assert.Equal("pack://application:,,,/Test;component/Plugin.png", diagnostics.SmallIconUri);

            // Single succeeds only if TestManager's entry is the one entry gathered from all
            // loaded managers.
            var result = Assert.IsType<Due_DiagnosysDescriptorsList>(diagnostics.Execute(null, new Hashtable()));
            Assert.Equal("Connection", result.Single().Title);
            // One entry with Due_DiagnosysResult.Error is enough to make the whole list invalid.
            Assert.False(result.IsValid);

            // As 022 does: the DataProvider type of the plug-in's export metadata.
            ExportMetadataAttribute dataProvider = diagnostics.Plugin.GetExportMetadataAttributes().Single(a => a.Name == "DataProvider");
            // The metadata value is the Type object itself, not a type name.
            Assert.Equal(typeof(TestManager), dataProvider.Value);
        }

        [Export(typeof(Due_IPlugin))]
        [ExportMetadata("GuiType", "WPF")]
        [ExportMetadata("Group0", "Plugins")]
        [ExportMetadata("Group1", "Test")]
        [ExportMetadata("DataProvider", typeof(TestManager))]
        [ExportMetadata("SmallIconUri", "pack://application:,,,/Test;component/Plugin.png")]
        public class TestPlugin : Due_BasePlugin
        {
            public TestGui Gui { get; private set; }

            public override bool NeedsAtLeastOneManager { get { return true; } }
            public override bool NeedsAtLeastOneGui { get { return true; } }
            public override bool NeedsAtLeastOneConfigGui { get { return false; } }

            protected override void LoadManagers()
            {
                // The base loading runs first, so TestManager is added after whatever the base
                // puts in Managers.
                base.LoadManagers();
                Managers.Add(new TestManager());
            }

            protected override void LoadGuis()
            {
                base.LoadGuis();
                // The instance is kept in Gui as well as in Guis, so tests can reach the exact
                // object that commands target.
                Gui = new TestGui();
                Guis.Add(Gui);
            }
        }

        public class TestManager : Due_BaseManager
        {
            public override Due_DiagnosysDescriptorsList GetDiagnostics()
            {
                // The base list is extended rather than replaced, so the base entries are kept.
                Due_DiagnosysDescriptorsList list = base.GetDiagnostics();
                list.Add(new Due_DiagnosysDescriptor(this, "Connection", "No connection", Due_DiagnosysResult.Error));
                return list;
            }
        }

        /// <summary>
        /// TestGui has no Export. It is reached through the plug-in's Guis, and its metadata
        /// supplies the groups and default icon of its commands.
        /// </summary>
        [ExportMetadata("GuiType", "WPF")]
        [ExportMetadata("Group0", "Tools")]
        [ExportMetadata("Group1", "Test")]
        [ExportMetadata("SmallIconUri", "pack://application:,,,/Test;component/Gui.png")]
        public class TestGui
        {
            /// <summary>
            /// These fields are written by Execute only, so after a run they hold its last call.
            /// </summary>
            public object LastCaller;
            public Due_GuiCommandDefinition LastDefinition;
            public Hashtable LastParameters;

            [Due_CommandDelegate("Execute")]
            public object Execute(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
            {
                LastCaller = caller;
                LastDefinition = commandDefinition;
                LastParameters = parameters;
                return "done";
            }

            [Due_CommandDelegate("GoToWebSite", "pack://application:,,,/Test;component/Web.png")]
            public object GoToWebSite(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
            {
                return null;
            }

            /// <summary>
            /// This method matches the delegate signature but is not marked, so discovery must skip
            /// it.
            /// </summary>
            public object NotACommand(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
            {
                return null;
            }
        }
    }
}
