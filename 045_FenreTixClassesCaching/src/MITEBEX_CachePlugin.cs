#region Using Directives


using log4net;

using FenreTix.Classes.Plugins;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Security;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Utils;

#endregion

namespace FenreTix.Classes.Caching
{
    /// <summary>
    /// Caching plugin implementation
    /// </summary>
    public sealed class MITEBEX_CachePlugin : MITEBEX_Plugin
    {
        #region Logger
        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_CachePlugin));
        #endregion

        #region Constructors/Destructors
        /// <summary>
        /// Parameterized constructor that assigns the host property
        /// </summary>
        /// <param name="host">A reference to the plugin host</param>
        /// <param name="pluginProductOrderCodeString">The order code of the plugin product</param>
        public MITEBEX_CachePlugin(MITEBEX_IPluginsHost host, string pluginProductOrderCodeString)
            : base(host, pluginProductOrderCodeString)
        { }
        #endregion

        #region MITEBEX_Plugin member affected methods
        /// <summary>
        /// Executes the connection
        /// </summary>
        /// <param name="identity">The execution identity profile</param>
        protected override void ExecuteConnect(MITEBEX_IIdentityProfile identity)
        {
            // Logging
            _log.Info("Generating the caching interoperability service...");

            // Compose our caching service layer to host
            MITEBEX_CacheService cserv = new MITEBEX_CacheService(Host);
            // GetType().Name gives the simple class name without the namespace, so renaming the
            // service class changes the code it is registered under.
            cserv.Code = new MITEBEX_StringCode(cserv.GetType().Name);
            // The code has to be set before this call so the host receives the service already
            // identified.
            ConnectSubSystemToHost(cserv, identity);

            // Logging
            _log.Info("Caching interoperability service attached to the plugins host");
        }
        #endregion
    }
}
