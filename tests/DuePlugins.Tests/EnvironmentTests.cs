/*
 * Tests the environment plug-in Due_DueCoreEnvironmentWpfPlugin without its WPF screens. Its
 * protected LoadManagers step is run by reflection, and each manager it lists must be the same
 * instance as the one in Due_ManagersPool. Its GetDiagnostics command is found among the plug-in's
 * command definitions. It is run with the errors manager disabled, then enabled with an unusable
 * report address. A second test lists the BAML resources of the plug-in's assembly.
 */
using System.Collections;
using System.Linq;
using System.Resources;
using Due.Errors;
using Due.MEF;
using Due.Sys;
using Xunit;

namespace DuePlugins.Tests
{
    /// <summary>
    /// The environment plug-in pools the managers its screens look up, and its diagnostics
    /// command reports the errors-manager settings.
    /// </summary>
    [Collection("ManagersPool")]
    public class EnvironmentTests
    {
        [Fact]
        public void Environment_plugin_pools_its_managers_and_diagnoses_the_errors_settings()
        {
            var plugin = new Due_DueCoreEnvironmentWpfPlugin();
            PluginsTestSupport.Invoke(plugin, "LoadManagers");

            // Assert.Same shows the pool and the plug-in share one instance, so a screen reading
            // the pool gets the plug-in's manager.
            Assert.Same(Due_ManagersPool.GetManager<Due_MemoryTrackingManager>(), plugin.Managers.OfType<Due_MemoryTrackingManager>().Single());
            Assert.Same(Due_ManagersPool.GetManager<Due_DueCoreEnvironmentManager>(), plugin.Managers.OfType<Due_DueCoreEnvironmentManager>().Single());
            Due_ErrorsManager errors = Due_ManagersPool.GetManager<Due_ErrorsManager>();
            Assert.Same(errors, plugin.Managers.OfType<Due_ErrorsManager>().Single());

            Due_GuiCommandDefinition diagnostics = Due_PluginsManager.FindCommandDefinitions(plugin).Single(c => c.CommandName == "GetDiagnostics");
            Assert.Equal("Tools", diagnostics.Group1);
            Assert.Equal("Diagnostica", diagnostics.Label); // from the plug-in's Resources
            // The errors manager is pooled and shared by later tests, so the finally block always
            // switches it back off.
            try
            {
                errors.IsEnabled = false;
                var disabled = (Due_DiagnosysDescriptorsList)diagnostics.Execute(null, new Hashtable());
                // With the errors manager off, the diagnostics give a single descriptor, which is
                // a warning.
                Assert.Equal(Due_DiagnosysResult.Warning, disabled.Single().Result);

                errors.IsEnabled = true;
                // A report address that is no URI, even with credentials set, gives exactly one
                // error descriptor and makes the list invalid.
                errors.ErrorReportsWebServiceUrl = "not an address";
                errors.ErrorReportsWebServiceUid = "due";
                errors.ErrorReportsWebServicePwd = "due";
                var enabled = (Due_DiagnosysDescriptorsList)diagnostics.Execute(null, new Hashtable());
                Assert.False(enabled.IsValid);
                Assert.Equal(1, enabled.Count(d => d.Result == Due_DiagnosysResult.Error));
            }
            finally
            {
                errors.IsEnabled = false;
            }
        }

        [Fact]
        public void Environment_screens_have_the_baml_their_classes_load()
        {
            var assembly = typeof(Due_DueCoreEnvironmentWpfPlugin).Assembly;
            // The resource keys are sorted before comparing, so the test does not depend on the
            // reader's order; any extra or missing screen fails it.
            using (var reader = new ResourceReader(assembly.GetManifestResourceStream("Due_PluginDueCoreEnvironment.g.resources")))
                Assert.Equal(new[] { "due/sys/due_duecoreenvironmentconfiggui.baml", "due/sys/due_duecoreerrorsmanagerconfiggui.baml", "due/sys/due_duecoremanualsenderrorfeedgui.baml" },
                             reader.Cast<DictionaryEntry>().Select(e => (string)e.Key).OrderBy(k => k));
        }
    }
}
