/*
 * Composes a MEF TypeCatalog from the four valuation plug-in types and the four manager types. The
 * Due_IPlugin exports must be exactly the four plug-ins, each with the shell's WPF and group
 * metadata. For each plug-in, the type named by its DataProvider export metadata is created as the
 * GUI creates it. It must be the same type the container exports for that method's manager
 * interface.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using Due.MEF;
using Due.ValorizzazioneMagazzino;
using Due.ValorizzazioneMagazzino.FiFo;
using Due.ValorizzazioneMagazzino.LiFoClustered;
using Due.ValorizzazioneMagazzino.LiFoLinear;
using Due.ValorizzazioneMagazzino.MePo;
using Xunit;

namespace DueValorizzazione.Tests
{
    /// <summary>
    /// Valuation in the shell: the four valuation plug-ins are WPF Due_IPlugin exports of the shell's
    /// catalog, and the GUI makes each search's manager from the plug-in's DataProvider metadata.
    /// </summary>
    public class PluginsCompositionTests
    {
        [Fact]
        public void Each_plugin_is_exported_to_the_shell_with_its_method_manager_as_data_provider()
        {
            Type[] plugins =
            {
                typeof(Due_ValorizzazioneMagazzinoFiFoWpfPlugin), typeof(Due_ValorizzazioneMagazzinoLiFoLinearWpfPlugin),
                typeof(Due_ValorizzazioneMagazzinoLiFoClusteredWpfPlugin), typeof(Due_ValorizzazioneMagazzinoMePoWpfPlugin),
            };
            // The plug-ins' assemblies also hold the WPF GUIs, which Mono cannot load: the catalog
            // takes their non-WPF parts (plug-ins and managers) as the shell's catalog finds them.
            TypeCatalog catalog = new TypeCatalog(plugins.Concat(new[]
            {
                typeof(Due_ValorizzazioneMagazzinoFiFoManager), typeof(Due_ValorizzazioneMagazzinoLiFoLinearManager),
                typeof(Due_ValorizzazioneMagazzinoLiFoClusteredManager), typeof(Due_ValorizzazioneMagazzinoMePoManager),
            }));
            CompositionContainer container = new CompositionContainer(catalog);

            // Asking for the metadata as a dictionary lets the keys be read by name.
            var exports = container.GetExports<Due_IPlugin, IDictionary<string, object>>().ToList();
            // Both sides are sorted by name, so the exports must be exactly the four plug-ins,
            // each once, in any order.
            Assert.Equal(plugins.OrderBy(t => t.Name), exports.Select(e => e.Value.GetType()).OrderBy(t => t.Name));

            // GetExportedValue throws unless exactly one part exports the interface, so each
            // manager contract is also checked to have a single export.
            var managersByContract = new Dictionary<Type, Type>
            {
                { typeof(Due_ValorizzazioneMagazzinoFiFoWpfPlugin), container.GetExportedValue<Due_IValorizzazioneMagazzinoFiFoManager>().GetType() },
                { typeof(Due_ValorizzazioneMagazzinoLiFoLinearWpfPlugin), container.GetExportedValue<Due_IValorizzazioneMagazzinoLiFoLinearManager>().GetType() },
                { typeof(Due_ValorizzazioneMagazzinoLiFoClusteredWpfPlugin), container.GetExportedValue<Due_IValorizzazioneMagazzinoLiFoClusteredManager>().GetType() },
                { typeof(Due_ValorizzazioneMagazzinoMePoWpfPlugin), container.GetExportedValue<Due_IValorizzazioneMagazzinoMePoManager>().GetType() },
            };

            foreach (var export in exports)
            {
                Assert.Equal("WPF", export.Metadata["GuiType"]);
                Assert.Equal("Plugins", export.Metadata["Group0"]);
                Assert.Equal("StorageValorization", export.Metadata["Group1"]);

                // As Due_ValorizzazioneMagazzinoGUI.GenerateNewDataProvider does.
                ExportMetadataAttribute dataProvider = ((Due_BasePlugin)export.Value).GetExportMetadataAttributes().Single(a => a.Name == "DataProvider");
                // With "as", a type that does not implement the manager interface gives null,
                // which the next assertion catches.
                var manager = Activator.CreateInstance((Type)dataProvider.Value) as Due_IValorizzazioneMagazzinoManager;
                Assert.NotNull(manager);
                Assert.Equal(managersByContract[export.Value.GetType()], manager.GetType());
            }
        }
    }
}
