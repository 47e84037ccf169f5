using System;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using log4net;

namespace Due.MEF
{
    /// <summary>
    /// The MEF catalog shared by the whole application domain: the assemblies of the
    /// application's binaries folder.
    /// </summary>
    public static class Due_SharedCatalogUtils
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_SharedCatalogUtils));

        private static readonly object _sync = new object();

        private static AggregateCatalog _catalog;

        /// <summary>
        /// The shared catalog, null before Initialize.
        /// </summary>
        public static AggregateCatalog Catalog
        {
            get
            {
                lock (_sync)
                {
                    return _catalog;
                }
            }
        }

        /// <summary>
        /// Creates the shared catalog once, subscribes the given handlers to its changes and then
        /// adds the binaries folder, so the handlers see that first change too.
        /// </summary>
        public static void Initialize(EventHandler<ComposablePartCatalogChangeEventArgs> changing, EventHandler<ComposablePartCatalogChangeEventArgs> changed)
        {
            lock (_sync)
            {
                if (_catalog != null)
                {
                    _log.Debug("Shared catalog already initialized");
                    return;
                }

                _catalog = new AggregateCatalog();

                if (changing != null)
                    _catalog.Changing += changing;

                if (changed != null)
                    _catalog.Changed += changed;

                // Web applications load their assemblies from the private bin path, other
                // applications from the base directory.
                string binariesPath = AppDomain.CurrentDomain.RelativeSearchPath;
                if (String.IsNullOrEmpty(binariesPath) || !Directory.Exists(binariesPath))
                    binariesPath = AppDomain.CurrentDomain.BaseDirectory;

                _log.InfoFormat("Initializing shared catalog on '{0}'...", binariesPath);
                _catalog.Catalogs.Add(new DirectoryCatalog(binariesPath));
                _log.Info("Initialized shared catalog");
            }
        }
    }
}
