using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using log4net;
using FenreTix.Classes.Business;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.Messaging;
using FenreTix.Classes.Plugins;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.SystemCore
{
    /// <summary>
    /// The plug-ins host of a site: it owns the DAL provider of the storages (one folder each
    /// under the storages folder), creates the plug-ins it is started with and lets each one
    /// connect its services, so that every service finds the others through FindService.
    /// The services read their configuration from the "configuration" storage, under their code;
    /// the host reads there the codes of the site's customer, reseller and developer contacts.
    /// </summary>
    public class MITEBEX_SystemCore : MITEBEX_Service, MITEBEX_IPluginsHost
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_SystemCore));

        /// <summary>The storage the services' configurations are kept in.</summary>
        public static readonly MITEBEX_ICode ConfigurationStorageCode = new MITEBEX_StringCode("configuration");

        private readonly MITEBEX_DALProvider _dalProvider;
        private readonly List<MITEBEX_Plugin> _plugins = new List<MITEBEX_Plugin>();
        private string _productCustomerCode;
        private string _productResellerCode;
        private string _productDeveloperCode;

        /// <param name="storagesFolder">The folder that holds the storages.</param>
        /// <param name="connectionString">The SQL Server database of the named searches and scripts (may be empty).</param>
        public MITEBEX_SystemCore(string storagesFolder, string connectionString)
            : base(null)
        {
            Code = new MITEBEX_StringCode(GetType().Name);
            _dalProvider = new MITEBEX_DALProvider(this, storagesFolder, connectionString);
            _dalProvider.Code = new MITEBEX_StringCode(_dalProvider.GetType().Name);
            AddSubSystem(_dalProvider);
        }

        public override string Name
        {
            get { return "System core"; }
        }

        #region Host
        public MITEBEX_DALProvider DALProvider
        {
            get { return _dalProvider; }
        }

        public MITEBEX_IDAL ConfigurationSource
        {
            get { return _dalProvider.GetItem(ConfigurationStorageCode, Identity); }
        }

        /// <summary>The plug-ins created, in the order they connected.</summary>
        public MITEBEX_Plugin[] Plugins
        {
            get { return _plugins.ToArray(); }
        }

        /// <summary>
        /// Creates the plug-ins in the order given and connects them with <paramref name="identity"/>;
        /// then this host becomes the <see cref="MITEBEX_SystemCoreHost.SystemCore"/>.
        /// </summary>
        public void Start(MITEBEX_PluginDescriptorsList plugins, MITEBEX_IIdentityProfile identity)
        {
            if (plugins == null)
                throw new MITEBEX_ArgumentNullException(1560, "plugins", "Cannot start the system core without the list of its plugins");
            Identity = identity;

            // The site's role provider gives the users' roles to the services.
            if (System.Web.Security.Roles.Enabled && FindService<MITEBEX_IRoleSubSystem>() == null)
            {
                MITEBEX_RoleSubSystem roles = new MITEBEX_RoleSubSystem(this, System.Web.Security.Roles.Provider);
                roles.Code = new MITEBEX_StringCode(roles.GetType().Name);
                AddSubSystem(roles);
            }

            // The site's cultures, read from the configuration like the plug-ins' services.
            if (FindService<MITEBEX_GlobalizationService>() == null)
            {
                MITEBEX_GlobalizationService globalization = new MITEBEX_GlobalizationService(this);
                globalization.Code = new MITEBEX_StringCode(globalization.GetType().Name);
                AddSubSystem(globalization);
                globalization.Initialize(globalization.Code, ConfigurationSource, identity);
            }

            // The messages to the contacts, sent through the SMTP server its configuration names.
            if (FindService<MITEBEX_MessagingSubSystem>() == null)
            {
                MITEBEX_MessagingSubSystem messaging = new MITEBEX_MessagingSubSystem(this);
                messaging.Code = new MITEBEX_StringCode(messaging.GetType().Name);
                AddSubSystem(messaging);
                messaging.Initialize(messaging.Code, ConfigurationSource, identity);
            }

            foreach (MITEBEX_PluginDescriptor descriptor in plugins)
            {
                MITEBEX_Plugin plugin = CreatePlugin(descriptor);
                _plugins.Add(plugin);
                plugin.Connect(identity);
                _log.Info("Plugin " + descriptor + " connected");
            }

            // The site's description, read from the configuration under the host's code.
            Initialize(Code, ConfigurationSource, identity);
            MITEBEX_IContactService contacts = FindService<MITEBEX_IContactService>();
            ProductCustomer = GetContact(contacts, _productCustomerCode, identity);
            ProductReseller = GetContact(contacts, _productResellerCode, identity);
            ProductDeveloper = GetContact(contacts, _productDeveloperCode, identity);

            MITEBEX_SystemCoreHost.SystemCore = this;
        }

        private static Type ResolvePluginType(string pluginName)
        {
            Type t = Type.GetType(pluginName, false);
            if (t != null)
                return t;
            return AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType(pluginName, false))
                .FirstOrDefault(x => x != null);
        }

        private static MITEBEX_IContact GetContact(MITEBEX_IContactService contacts, string code, MITEBEX_IIdentityProfile identity)
        {
            if (contacts == null || !MITEBEX_Utils.HasReadableContent(code))
                return null;
            MITEBEX_IItemHandler item = contacts.GetItem(new MITEBEX_StringCode(code), identity);
            return item != null ? item.DynamicReference as MITEBEX_IContact : null;
        }

        private MITEBEX_Plugin CreatePlugin(MITEBEX_PluginDescriptor descriptor)
        {
            if (descriptor == null)
                throw new MITEBEX_ArgumentNullException(1561, "descriptor", "Cannot create a plugin from a null descriptor");
            Type pluginType = ResolvePluginType(descriptor.PluginName);
            if (pluginType == null || !typeof(MITEBEX_Plugin).IsAssignableFrom(pluginType))
                throw new MITEBEX_ArgumentException(1562, "The plugin " + descriptor.PluginName + " is not a known plugin class", "descriptor");
            return (MITEBEX_Plugin)Activator.CreateInstance(pluginType, this, descriptor.PluginProductOrderCodeString);
        }
        #endregion

        #region Site description
        /// <summary>The customer the site belongs to.</summary>
        public MITEBEX_IContact ProductCustomer { get; set; }

        /// <summary>The developer of the site.</summary>
        public MITEBEX_IContact ProductDeveloper { get; set; }

        /// <summary>The reseller of the site.</summary>
        public MITEBEX_IContact ProductReseller { get; set; }

        /// <summary>The trademark the pages show.</summary>
        public string ProductTrademark { get; set; }

        /// <summary>The description of the site (pages' meta description).</summary>
        public string Description { get; set; }

        /// <summary>The keywords of the site (pages' meta keywords).</summary>
        public string Keywords { get; set; }

        /// <summary>Reads the codes of the site's contacts: productCustomer, productReseller, productDeveloper.</summary>
        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);
            _productCustomerCode = SerializationProcessor.FromParentXmlNode_String(nodo, "productCustomer", string.Empty);
            _productResellerCode = SerializationProcessor.FromParentXmlNode_String(nodo, "productReseller", string.Empty);
            _productDeveloperCode = SerializationProcessor.FromParentXmlNode_String(nodo, "productDeveloper", string.Empty);
        }
        #endregion
    }
}
