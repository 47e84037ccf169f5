using System;
using FenreTix.Classes.Plugins;
using FenreTix.Classes.Codes;
using log4net;

namespace FenreTix.Classes.Tagging
{
    /// <summary>
    /// Tagging plug-in for the Fenretix platform.
    /// </summary>
    public sealed class MITEBEX_TaggingPlugin : MITEBEX_Plugin
    {
        #region Declarations
        /// <summary>
        /// A logger instance for information and event traces
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_TaggingPlugin));
        #endregion
             
        #region Constructors & Destructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="host">The reference to the host. It will be different depending on the host type</param>
        /// <param name="pluginProductOrderCodeString">The code assigned as "Product Order Number" for the module. This must appear on the License file for the plugin</param>
        public MITEBEX_TaggingPlugin(FenreTix.Classes.Plugins.MITEBEX_IPluginsHost host, String pluginProductOrderCodeString) : 
            base(host, pluginProductOrderCodeString)
        {
        }
        #endregion

        #region Service Methods
        /// <summary>
        /// Used to connect a subsystem (service) to the plugin host.
        /// </summary>
        /// <param name="identity">Identity object with the specific application ID</param>
        protected override void ExecuteConnect(FenreTix.Classes.Security.MITEBEX_IIdentityProfile identity)
        {
            _log.Info("Generating the tagging interoperability service...");

            MITEBEX_TaggingService lService = new MITEBEX_TaggingService(this.Host);
            // The code is the simple runtime type name without its namespace; since the object is
            // created as MITEBEX_TaggingService here, the code is always "MITEBEX_TaggingService".
            lService.Code = new FenreTix.Classes.Codes.MITEBEX_StringCode(lService.GetType().Name);

            // The code is set before this call, so the service already carries it when it is
            // handed to the host for this identity.
            base.ConnectSubSystemToHost(lService, identity);
            // This is reached only if connecting returns normally; if it throws, nothing is logged
            // here.
            _log.Info("Tagging interoperability service attached to the plugins host");
        }
        #endregion
    }
}
