#region Usings

using log4net;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Plugins;
using FenreTix.Classes.Security;

#endregion

namespace FenreTix.Classes.Indexing
{
    /// <summary>
    /// Represents a plugin permitting to manage indexation jobs tasks for the FenreTix platform.
    /// </summary>
    public sealed class MITEBEX_IndexingPlugin : MITEBEX_Plugin
    {
        #region Attributes

        /// <summary>
        /// One logger is shared by every instance and named after the plugin type, so all its
        /// entries appear under that single name.
        /// </summary>
        private static readonly ILog _log =
                LogManager.GetLogger(typeof (MITEBEX_IndexingPlugin));

        #endregion Attributes

        #region .ctors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="host">Plugins host to which this autonomous plugin will be attached.</param>
        /// <param name="pluginProductOrderCodeString">String code for this plugin.</param>
        public MITEBEX_IndexingPlugin(MITEBEX_IPluginsHost host, string pluginProductOrderCodeString) :
            base(host, pluginProductOrderCodeString)
        {
        }

        #endregion .ctors

        #region Methods

        /// <summary>
        /// Connects the plugin as plugins host sub-system.
        /// </summary>
        /// <param name="identity">Identity authenticated in which context the plugin
        /// will connect to the host.</param>
        protected override void ExecuteConnect(MITEBEX_IIdentityProfile identity)
        {
            _log.Info("Generating the indexing interoperability service...");

            // The service is given the same host the plugin was built with.
            var t_Service = new MITEBEX_IndexingService(Host);
            // The code is set before the service is connected, so it already has a code when the
            // host receives it. The code is the type name, "MITEBEX_IndexingService".
            t_Service.Code = new MITEBEX_StringCode(t_Service.GetType().Name);

            ConnectSubSystemToHost(t_Service, identity);
            // This is logged only after ConnectSubSystemToHost returns, so if the connection
            // throws, only the first message appears.
            _log.Info("Indexing interoperability service attached to the plugins host");
        }

        #endregion Methods
    }
}
