using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using Due.Sys;
using log4net;

namespace Due.MEF
{
    /// <summary>
    /// Loads the plug-ins that MEF finds in a catalog for one GUI type, runs their prerequisites,
    /// initializes them by load priority and collects the commands (methods marked with
    /// Due_CommandDelegateAttribute) of each plug-in and of its GUIs and configuration GUIs.
    /// </summary>
    public class Due_PluginsManager : Due_BaseManager
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_PluginsManager));

        private readonly List<Due_IPlugin> _plugins = new List<Due_IPlugin>();
        private readonly List<Due_GuiCommandDefinition> _commandDefinitions = new List<Due_GuiCommandDefinition>();

        /// <summary>
        /// Loaded plug-ins, by load priority
        /// </summary>
        public IList<Due_IPlugin> Plugins
        {
            get { return _plugins; }
        }

        /// <summary>
        /// Commands of the loaded plug-ins
        /// </summary>
        public IList<Due_GuiCommandDefinition> CommandDefinitions
        {
            get { return _commandDefinitions; }
        }

        /// <summary>
        /// Folder of the plug-ins' prerequisite SQL scripts
        /// </summary>
        public DirectoryInfo SqlScriptsFolder { get; set; }

        /// <summary>
        /// The loaded plug-in of the given type, null if not loaded
        /// </summary>
        public T GetPlugin<T>() where T : class, Due_IPlugin
        {
            return _plugins.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Composes the Due_IPlugin exports of the given GUI type (from the application's MEF
        /// container) and loads them. A plug-in whose prerequisites or initialization fail is
        /// logged and left out.
        /// </summary>
        public void LoadPlugins(ExportProvider exportProvider, string guiType)
        {
            List<Due_IPlugin> candidates = new List<Due_IPlugin>();
            foreach (Lazy<Due_IPlugin, IDictionary<string, object>> export in exportProvider.GetExports<Due_IPlugin, IDictionary<string, object>>())
            {
                object exportGuiType;
                if (!export.Metadata.TryGetValue("GuiType", out exportGuiType) || !string.Equals(exportGuiType as string, guiType, StringComparison.OrdinalIgnoreCase))
                    continue;

                try
                {
                    candidates.Add(export.Value);
                }
                catch (Exception exc)
                {
                    _log.Error("Cannot create plugin", exc);
                }
            }

            foreach (Due_IPlugin plugin in candidates.OrderBy(p => p.LoadPriority))
            {
                try
                {
                    LoadPlugin(plugin);
                }
                catch (Exception exc)
                {
                    _log.Error("Cannot load plugin " + plugin.GetType().FullName, exc);
                }
            }
        }

        private void LoadPlugin(Due_IPlugin plugin)
        {
            plugin.Initialize(SqlScriptsFolder);

            _plugins.Add(plugin);
            _commandDefinitions.AddRange(FindCommandDefinitions(plugin));
            _log.InfoFormat("Loaded plugin '{0}' (priority {1})", plugin.GetType().FullName, plugin.LoadPriority);
        }

        /// <summary>
        /// The commands of the plug-in (under its own groups) and of its GUIs and configuration
        /// GUIs (under the groups of their export metadata)
        /// </summary>
        public static List<Due_GuiCommandDefinition> FindCommandDefinitions(Due_IPlugin plugin)
        {
            List<Due_GuiCommandDefinition> definitions = new List<Due_GuiCommandDefinition>();
            AddCommandDefinitions(definitions, plugin, plugin, null);
            string pluginIconUri = GetMetadata(plugin.GetType(), "SmallIconUri");
            foreach (object gui in plugin.Guis.Concat(plugin.ConfigGuis))
            {
                AddCommandDefinitions(definitions, plugin, gui, pluginIconUri);
            }
            return definitions;
        }

        private static void AddCommandDefinitions(List<Due_GuiCommandDefinition> definitions, Due_IPlugin plugin, object target, string defaultIconUri)
        {
            Type targetType = target.GetType();
            string group0 = GetMetadata(targetType, "Group0");
            string group1 = GetMetadata(targetType, "Group1");
            string iconUri = GetMetadata(targetType, "SmallIconUri") ?? defaultIconUri;

            foreach (MethodInfo method in targetType.GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                Due_CommandDelegateAttribute attribute = (Due_CommandDelegateAttribute)Attribute.GetCustomAttribute(method, typeof(Due_CommandDelegateAttribute), true);
                if (attribute == null)
                    continue;

                definitions.Add(new Due_GuiCommandDefinition(plugin, target, method, attribute.CommandName, group0, group1, attribute.SmallIconUri ?? iconUri));
            }
        }

        private static string GetMetadata(Type type, string name)
        {
            ExportMetadataAttribute attribute = ((ExportMetadataAttribute[])type.GetCustomAttributes(typeof(ExportMetadataAttribute), true))
                .FirstOrDefault(a => a.Name == name);
            return attribute == null ? null : attribute.Value as string;
        }
    }
}
