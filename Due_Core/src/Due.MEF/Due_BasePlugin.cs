/*
 * Base class for shell plug-ins. Initialize first asks the subclass for its prerequisite scripts
 * and runs each one against the given folder. It then calls the three overridable hooks that fill
 * the managers, GUIs and configuration GUIs lists, and finally checks those lists against the
 * Needs flags. The lists are shared with subclasses through the IList properties, so the hooks
 * fill them by adding to Managers, Guis and ConfigGuis. The GetDiagnostics command joins the
 * plug-in's own diagnostics with those of its managers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using Due.Sys;
using log4net;

namespace Due.MEF
{
    /// <summary>
    /// Base of the shell's plug-ins: runs its prerequisites, loads managers, GUIs and
    /// configuration GUIs. Settings, localized strings and property changes work as for the
    /// managers (see Due_BaseManager).
    /// </summary>
    public abstract class Due_BasePlugin : Due_BaseManager, Due_IPlugin
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_BasePlugin));

        /// <summary>
        /// These lists are returned as they are by the properties below. Subclasses fill them from
        /// their Load hooks, and Initialize checks their counts afterwards.
        /// </summary>
        private readonly List<Due_IBaseManager> _managers = new List<Due_IBaseManager>();
        private readonly List<object> _guis = new List<object>();
        private readonly List<object> _configGuis = new List<object>();
        private readonly List<Due_PluginSqlScriptPrerequisiteDefinition> _prerequisitesDefinitions = new List<Due_PluginSqlScriptPrerequisiteDefinition>();

        protected Due_BasePlugin()
        {
        }

        #region Requirements

        public abstract bool NeedsAtLeastOneManager { get; }

        public abstract bool NeedsAtLeastOneGui { get; }

        public abstract bool NeedsAtLeastOneConfigGui { get; }

        /// <summary>
        /// Due_PluginsManager sorts plug-ins by this value in ascending order, so a plug-in
        /// returning 10 is initialized before one keeping the default of 1000.
        /// </summary>
        public virtual int LoadPriority
        {
            get { return 1000; }
        }

        public virtual Uri HelpUri
        {
            get { return null; }
        }

        #endregion

        #region Contents

        public IList<Due_IBaseManager> Managers
        {
            get { return _managers; }
        }

        public IList<object> Guis
        {
            get { return _guis; }
        }

        public IList<object> ConfigGuis
        {
            get { return _configGuis; }
        }

        public IList<Due_PluginSqlScriptPrerequisiteDefinition> PrerequisitesDefinitions
        {
            get { return _prerequisitesDefinitions; }
        }

        /// <summary>
        /// Runs the prerequisite scripts (from the given folder), then loads everything the
        /// plug-in offers; fails when a prerequisite or a required part is missing
        /// </summary>
        public void Initialize(DirectoryInfo sqlScriptsFolder)
        {
            _log.InfoFormat("Initializing plugin '{0}'...", GetType().FullName);

            // The definitions must be loaded before the loop. If the subclass does not override
            // this hook, the list stays empty and no script runs.
            LoadPrerequisitesDefinitions();
            foreach (Due_PluginSqlScriptPrerequisiteDefinition prerequisite in PrerequisitesDefinitions)
            {
                // A script that throws ends Initialize at this point, so no managers or GUIs are
                // loaded; Due_PluginsManager then logs the error and leaves the plug-in out.
                prerequisite.Execute(sqlScriptsFolder);
            }

            LoadManagers();
            LoadGuis();
            LoadConfigGuis();

            // These checks run only after all three hooks, so a missing part fails the plug-in
            // even though the other parts were already loaded.
            if (NeedsAtLeastOneManager && Managers.Count == 0)
                throw new InvalidOperationException("Plugin " + GetType().FullName + " needs at least one manager");
            if (NeedsAtLeastOneGui && Guis.Count == 0)
                throw new InvalidOperationException("Plugin " + GetType().FullName + " needs at least one gui");
            if (NeedsAtLeastOneConfigGui && ConfigGuis.Count == 0)
                throw new InvalidOperationException("Plugin " + GetType().FullName + " needs at least one configuration gui");
        }

        protected virtual void LoadPrerequisitesDefinitions()
        {
        }

        protected virtual void LoadManagers()
        {
        }

        protected virtual void LoadGuis()
        {
        }

        protected virtual void LoadConfigGuis()
        {
        }

        #endregion

        #region Commands

        /// <summary>
        /// Diagnostics of the plug-in and of its managers
        /// </summary>
        [Due_CommandDelegate("GetDiagnostics")]
        public object GetDiagnostics(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
        {
            Due_DiagnosysDescriptorsList diagnostics = GetDiagnostics();
            // OfType drops managers that do not derive from Due_BaseManager, so only those
            // managers add diagnostics, after the plug-in's own.
            foreach (Due_BaseManager manager in Managers.OfType<Due_BaseManager>())
            {
                diagnostics.AddRange(manager.GetDiagnostics());
            }
            return diagnostics;
        }

        #endregion

        #region Metadata, help and localization

        public ExportMetadataAttribute[] GetExportMetadataAttributes()
        {
            // Passing true also picks up the ExportMetadata attributes inherited from base
            // classes.
            return (ExportMetadataAttribute[])GetType().GetCustomAttributes(typeof(ExportMetadataAttribute), true);
        }

        /// <summary>
        /// The plug-in's page in the application's local help folder
        /// </summary>
        protected Uri GetDefaultLocalHelpUri()
        {
            // For a class named My.Plugins.Orders, this gives the file URI of
            // BaseDirectory\Help\My.Plugins.Orders.html; whether the file exists is not checked.
            string path = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help"), GetType().FullName + ".html");
            return new Uri(path);
        }

        public override string ToString()
        {
            // Uses the "Name" resource if there is one, otherwise the short class name.
            return GetLocalizedString("Name", GetType().Name);
        }

        #endregion

        #region Managers of the application

        /// <summary>
        /// Experience mode manager of the application
        /// </summary>
        public Due_UXManager UXManager
        {
            // The manager is fetched from the pool on every read; it is not cached here.
            get { return Due_ManagersPool.GetManager<Due_UXManager>(); }
        }

        #endregion
    }
}
