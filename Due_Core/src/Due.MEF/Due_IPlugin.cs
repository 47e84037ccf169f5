using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using Due.Sys;

namespace Due.MEF
{
    /// <summary>
    /// MEF contract of the shell's plug-ins. A plug-in is exported with the metadata GuiType
    /// ("WPF"), Group0 and Group1 (where its own commands go), and optionally SmallIconUri,
    /// DataProvider and ConfigurationGui.
    /// </summary>
    public interface Due_IPlugin
    {
        /// <summary>
        /// TRUE if the plugin needs at least one manager, FALSE if it can work alone
        /// </summary>
        bool NeedsAtLeastOneManager { get; }

        /// <summary>
        /// TRUE if the plugin needs at least one GUI, FALSE if it can work alone
        /// </summary>
        bool NeedsAtLeastOneGui { get; }

        /// <summary>
        /// TRUE if the plugin provides at least one configuration GUI
        /// </summary>
        bool NeedsAtLeastOneConfigGui { get; }

        /// <summary>
        /// Plug-ins are loaded by ascending priority
        /// </summary>
        int LoadPriority { get; }

        /// <summary>
        /// Help uri (if any)
        /// </summary>
        Uri HelpUri { get; }

        IList<Due_IBaseManager> Managers { get; }

        IList<object> Guis { get; }

        IList<object> ConfigGuis { get; }

        IList<Due_PluginSqlScriptPrerequisiteDefinition> PrerequisitesDefinitions { get; }

        /// <summary>
        /// Runs the prerequisites (SQL scripts of the given folder), then loads managers, GUIs
        /// and configuration GUIs
        /// </summary>
        void Initialize(DirectoryInfo sqlScriptsFolder);

        /// <summary>
        /// The ExportMetadata attributes of the plug-in's class
        /// </summary>
        ExportMetadataAttribute[] GetExportMetadataAttributes();

        /// <summary>
        /// Localized string of the plug-in's resources, defaultValue when there is none
        /// </summary>
        string GetLocalizedString(string key, string defaultValue);
    }
}
