using System;
using log4net;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;

namespace FenreTix.Classes.Plugins
{
    /// <summary>
    /// Base of the plug-ins: the host creates a plug-in and calls <see cref="Connect"/>, the
    /// plug-in then builds its services in <see cref="ExecuteConnect"/> and connects each of them
    /// to the host with <see cref="ConnectSubSystemToHost"/>.
    /// </summary>
    public abstract class MITEBEX_Plugin
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_Plugin));

        private readonly MITEBEX_IPluginsHost _host;
        private readonly string _pluginProductOrderCodeString;
        private bool _connected;

        protected MITEBEX_Plugin(MITEBEX_IPluginsHost host, string pluginProductOrderCodeString)
        {
            if (host == null)
                throw new ArgumentNullException("host");
            _host = host;
            _pluginProductOrderCodeString = pluginProductOrderCodeString;
        }

        /// <summary>The host the plug-in connects its services to.</summary>
        public MITEBEX_IPluginsHost Host
        {
            get { return _host; }
        }

        /// <summary>The order code of the product the plug-in belongs to.</summary>
        public string PluginProductOrderCodeString
        {
            get { return _pluginProductOrderCodeString; }
        }

        /// <summary>The provider of the storages (DAL objects) the plug-in's services use.</summary>
        protected MITEBEX_DALProvider DALProvider
        {
            get { return _host.DALProvider; }
        }

        /// <summary>True once <see cref="Connect"/> has run.</summary>
        public bool IsConnected
        {
            get { return _connected; }
        }

        /// <summary>Builds the plug-in's services and connects them to the host (once).</summary>
        public void Connect(MITEBEX_IIdentityProfile identity)
        {
            if (_connected)
                return;
            _log.Info("Connecting plugin " + GetType().Name + "...");
            ExecuteConnect(identity);
            _connected = true;
        }

        /// <summary>Builds the plug-in's services and connects them to the host.</summary>
        protected abstract void ExecuteConnect(MITEBEX_IIdentityProfile identity);

        /// <summary>
        /// Connects a service to the host, then initializes it with the configuration the host
        /// keeps under the service's code.
        /// </summary>
        protected void ConnectSubSystemToHost(MITEBEX_IService subSystem, MITEBEX_IIdentityProfile identity)
        {
            if (subSystem == null)
                throw new ArgumentNullException("subSystem");
            _host.AddSubSystem(subSystem);
            subSystem.Initialize(subSystem.Code, _host.ConfigurationSource, identity);
        }
    }
}
