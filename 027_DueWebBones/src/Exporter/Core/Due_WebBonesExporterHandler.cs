/*
 * Holds, in static fields, the one set of five web service proxies and the credentials that all
 * exporters share. Initialize must run first. It builds the five proxies from their URLs with one
 * common timeout and stores the credentials; until then, CheckContext makes Login, Logout and
 * EnsureAuthentication throw InvalidOperationException. Login signs every proxy in and logs all of
 * them out if any one refuses. EnsureAuthentication logs in only the proxies that report they are
 * not authenticated, and warns when that takes over five seconds. Because the state is static, a
 * second Initialize or a setter call replaces a proxy for every caller at once.
 */
using System;
using FenreTix.Classes.Products.Web;
using FenreTix.Classes.Sys.Web;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.Web;

using log4net;
using Due.Log;
using Due.Utils;

using FenreTix_WebBones_System_ServicesProxy;
using FenreTix_WebBones_System_ServicesProxy.SharedFilesWebService;

using FenreTix_WebBones_ContentItems_ServicesProxy;
using FenreTix_WebBones_ContentItems_ServicesProxy.ContentItemsWebService;

using FenreTix_WebBones_Users_ServicesProxy;
using FenreTix_WebBones_Users_ServicesProxy.UsersWebService;

using FenreTix_WebBones_Contacts_ServicesProxy;
using FenreTix_WebBones_Contacts_ServicesProxy.ContactsWebService;

namespace Due.WebBones.Exporter.Core
{
    public static class Due_WebBonesExporterHandler
    {
        /// <summary>
        /// The setters below store any value, null included, without validation; CheckContext is
        /// what rejects a null proxy at use time.
        /// </summary>
        private static MITEBEX_SharedFilesWSProxy _webBonesSharedFilesProxy;
        private static MITEBEX_ProductsWSProxy _webBonesProductsProxy;
        private static MITEBEX_UsersWSProxy _webBonesUsersProxy;
        private static MITEBEX_ContactsWSProxy _webBonesContactsProxy;
        private static MITEBEX_ContentItemsWSProxy _webBonesContentItemsProxy;
        private static ILog _log = LogManager.GetLogger(typeof(Due_WebBonesExporterHandler));

        public static MITEBEX_ProductsWSProxy WebBonesProductsProxy
        {
            get
            {
                return _webBonesProductsProxy;
            }
            set
            {
                _webBonesProductsProxy = value;
            }
        }
        public static MITEBEX_UsersWSProxy WebBonesUsersProxy
        {
            get
            {
                return _webBonesUsersProxy;
            }
            set
            {
                _webBonesUsersProxy = value;
            }
        }
        public static MITEBEX_ContactsWSProxy WebBonesContactsProxy
        {
            get
            {
                return _webBonesContactsProxy;
            }
            set
            {
                _webBonesContactsProxy = value;
            }
        }
        public static MITEBEX_SharedFilesWSProxy WebBonesSharedFilesProxy
        {
            get
            {
                return _webBonesSharedFilesProxy;
            }
            set
            {
                _webBonesSharedFilesProxy = value;
            }
        }
        public static MITEBEX_ContentItemsWSProxy WebBonesContentItemsProxy
        {
            get
            {
                return _webBonesContentItemsProxy;
            }
            set
            {
                _webBonesContentItemsProxy = value;
            }
        }
        /// <summary>
        /// Read on each login call, so a change takes effect on the next Login or
        /// EnsureAuthentication; null until Initialize or an explicit set.
        /// </summary>
        public static string Username
        {
            get;
            set;
        }
        public static string Password
        {
            get;
            set;
        }
        /// <summary>
        /// Because &amp;= on bool does not short-circuit, all five Login calls run even after one
        /// fails. Example: products returns false and the rest true, so b ends false and Logout is
        /// called on all five.
        /// </summary>
        public static bool Login()
        {
            CheckContext("login");
            bool b = true;
            b &= WebBonesProductsProxy.Service.Login(Username, Password);
            b &= WebBonesSharedFilesProxy.Service.Login(Username, Password);
            b &= WebBonesContentItemsProxy.Service.Login(Username, Password);
            b &= WebBonesUsersProxy.Service.Login(Username, Password);
            b &= WebBonesContactsProxy.Service.Login(Username, Password);

            // Logs out every proxy, including those that did log in, so a partial login is undone.
            if (!b)
            {
                Logout();
            }
            return b;
        }
        /// <summary>
        /// Proxies are logged out in the same order as login; an exception from one call skips the
        /// calls after it.
        /// </summary>
        public static void Logout()
        {
            CheckContext("logout");
            WebBonesProductsProxy.Service.LogOut();
            WebBonesSharedFilesProxy.Service.LogOut();
            WebBonesContentItemsProxy.Service.LogOut();
            WebBonesUsersProxy.Service.LogOut();
            WebBonesContactsProxy.Service.LogOut();
        }
        /// <summary>
        /// Checks run in a fixed order (products, shared files, content items, users, contacts);
        /// the first null throws, and its message names the operation and the proxy.
        /// </summary>
        private static void CheckContext(string operation)
        {
            if (WebBonesProductsProxy == null)
            {
                throw new InvalidOperationException("Cannot " + operation + " with a null products web service proxy");
            }

            if (WebBonesSharedFilesProxy == null)
            {
                throw new InvalidOperationException("Cannot " + operation + "  with a null shared files web service proxy");
            }

            if (WebBonesContentItemsProxy == null)
            {
                throw new InvalidOperationException("Cannot " + operation + "  with a null content items web service proxy");
            }

            if (WebBonesUsersProxy == null)
            {
                throw new InvalidOperationException("Cannot " + operation + "  with a null users web service proxy");
            }

            if (WebBonesContactsProxy == null)
            {
                throw new InvalidOperationException("Cannot " + operation + "  with a null contacts web service proxy");
            }
        }

        /// <summary>
        /// A proxy that already reports itself authenticated is left alone. The result is true when
        /// every needed login succeeded or none was needed. Unlike Login, a failure here does not
        /// log the other proxies out.
        /// </summary>
        public static bool EnsureAuthentication()
        {
            CheckContext("ensure authentication");

            bool b = true;
            // The measured span covers both the IsAuthenticated checks and any logins they
            // trigger.
            var startIsAuthDateTime = DateTime.Now;

            if(!WebBonesProductsProxy.IsAuthenticated())
            {
                b &= WebBonesProductsProxy.Service.Login(Username, Password);
            }

            if (!WebBonesSharedFilesProxy.IsAuthenticated())
            {
                b &= WebBonesSharedFilesProxy.Service.Login(Username, Password);
            }

            if (!WebBonesContentItemsProxy.IsAuthenticated())
            {
                b &= WebBonesContentItemsProxy.Service.Login(Username, Password);
            }

            if (!WebBonesUsersProxy.IsAuthenticated())
            {
                b &= WebBonesUsersProxy.Service.Login(Username, Password);
            }

            if (!WebBonesContactsProxy.IsAuthenticated())
            {
                b &= WebBonesContactsProxy.Service.Login(Username, Password);
            }

            var endIsAuthDateTime = DateTime.Now;
            var authTimeSpan = endIsAuthDateTime - startIsAuthDateTime;
            
            // Only a warning, with no effect on the result. Example: 7 s elapsed logs
            // "IsAuthenticated elapsed time = 00:00:07..." and still returns b.
            if(authTimeSpan > TimeSpan.FromSeconds(5))
            {
                _log.Warn("IsAuthenticated elapsed time = " + authTimeSpan);
            }

            return b;
        }

        /// <summary>
        /// Replaces all five proxies and both credentials but does not log in; Login or
        /// EnsureAuthentication must follow. The timeout is passed unchanged to each proxy
        /// constructor.
        /// </summary>
        public static void Initialize(string productsCatalogWebServiceUrl,
                                      string sharedFilesWebServiceUrl, 
                                      string contentItemsWebServiceUrl,
                                      string usersWebServiceUrl,
                                      string contactsWebServiceUrl, 
                                      string webUid, 
                                      string webPwd,
                                      int timeout)
        {
            WebBonesProductsProxy = new MITEBEX_ProductsWSProxy(productsCatalogWebServiceUrl, timeout);
            WebBonesSharedFilesProxy = new MITEBEX_SharedFilesWSProxy(sharedFilesWebServiceUrl, timeout);
            WebBonesContentItemsProxy = new MITEBEX_ContentItemsWSProxy(contentItemsWebServiceUrl, timeout);
            WebBonesUsersProxy = new MITEBEX_UsersWSProxy(usersWebServiceUrl, timeout);
            WebBonesContactsProxy = new MITEBEX_ContactsWSProxy(contactsWebServiceUrl, timeout);
            Username = webUid;
            Password = webPwd;
        }
    }
}
