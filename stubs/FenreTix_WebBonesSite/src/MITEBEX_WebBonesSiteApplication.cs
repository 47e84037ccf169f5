// Stand-in host (not product code): the application of the web shop site that 027's SOAP clients
// call. It starts the FenreTix system core of the site with its storages under App_Data (their
// searches on the SQL Server database that web.config names) and makes
// sure the upload user of web.config exists.
using System;
using System.IO;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Plugins;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.Security;
using FenreTix.Classes.SystemCore;
using FenreTix.Classes.Xml;

namespace FenreTix.WebBonesSite
{
    public class MITEBEX_WebBonesSiteApplication : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            MITEBEX_IIdentityProfile admin = MITEBEX_IdentityProfile.CreateSuperAdministrator();
            string storages = Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data", "Storages");
            string culture = WebConfigurationManager.AppSettings["SiteCulture"] ?? "it-IT";

            // The services read their configuration from the configuration storage when the host connects them.
            StoreConfigurationIfMissing(storages, "MITEBEX_GlobalizationService", admin,
                root => MITEBEX_XmlSerializationProcessor.Default.SerializeIntoXmlNode_String(root, culture, "supportedCultures"));
            StoreConfigurationIfMissing(storages, "MITEBEX_ProductsService", admin,
                root => MITEBEX_XmlSerializationProcessor.Default.SerializeIntoXmlNode_IXmlSerializable(root,
                    new MITEBEX_StringCode(MITEBEX_ContentItemCode.GetNewUniqueCodeInstance(new System.Globalization.CultureInfo(culture)).Value), "defaultLogicalOwnerCode"));
            // Every new content item starts with this authorization mapping: its "read" set is the one
            // that the catalogue replaces with the security set of a new category or product presenter.
            StoreConfigurationIfMissing(storages, "MITEBEX_RelationalContentItemsService", admin, root =>
            {
                MITEBEX_AuthorizationSet read = new MITEBEX_AuthorizationSet();
                read.FromXmlString("<node><allow users=\"*\"/></node>");
                MITEBEX_AuthorizationMapping mapping = new MITEBEX_AuthorizationMapping();
                mapping.Add("read", read);
                MITEBEX_XmlSerializationProcessor.Default.SerializeIntoXmlNode_IXmlSerializable(root, mapping, "defaultItemsAuthorizationMapping");
            });

            // The storages' searches (stored procedures) run on the SQL Server database of web.config.
            MITEBEX_SystemCore core = new MITEBEX_SystemCore(storages, WebConfigurationManager.AppSettings["StoragesConnectionString"]);
            MITEBEX_PluginDescriptorsList plugins = new MITEBEX_PluginDescriptorsList();
            plugins.Add(new MITEBEX_PluginDescriptor("order0", "FenreTix.Classes.RelationalContents.MITEBEX_RelationalContentItemsServicePlugin, FenreTixClassesRelationalContent"));
            plugins.Add(new MITEBEX_PluginDescriptor("order1", "FenreTix.Classes.Business.MITEBEX_ContactServicePlugin, FenreTixClasses"));
            plugins.Add(new MITEBEX_PluginDescriptor("order2", "FenreTix.Classes.Products.MITEBEX_ProductsServicePlugin, FenreTixClassesProducts"));
            core.Start(plugins, admin);
            MITEBEX_SystemCoreHost.SystemCore = core;

            string uid = WebConfigurationManager.AppSettings["UploadUsername"];
            string pwd = WebConfigurationManager.AppSettings["UploadPassword"];
            if (!string.IsNullOrEmpty(uid) && Membership.GetUser(uid) == null)
                Membership.CreateUser(uid, pwd);
        }

        private static void StoreConfigurationIfMissing(string storages, string code, MITEBEX_IIdentityProfile admin, Action<XmlElement> write)
        {
            string folder = Path.Combine(storages, MITEBEX_SystemCore.ConfigurationStorageCode.Value);
            MITEBEX_DAL configuration = new MITEBEX_DAL(MITEBEX_SystemCore.ConfigurationStorageCode, folder, null);
            if (Directory.Exists(folder) && Directory.GetFiles(folder, code + ".*").Length > 0)
                return;
            XmlDocument dom = new XmlDocument();
            XmlElement root = dom.CreateElement(code);
            dom.AppendChild(root);
            write(root);
            configuration.SaveData(dom, new MITEBEX_StringCode(code), MITEBEX_DataSourceSaveMode.Always, admin);
        }
    }
}
