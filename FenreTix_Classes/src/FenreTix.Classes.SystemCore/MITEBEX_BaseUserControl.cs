using System;
using System.Web;
using System.Web.UI;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Security;
using FenreTix.Classes.Web;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.SystemCore
{
    /// <summary>
    /// Base of the framework's user controls: the control finds the services of the running
    /// system core, works as the identity of the signed-in user, and checks its working context
    /// (the services it needs) when it loads.
    /// </summary>
    public abstract class MITEBEX_BaseUserControl : UserControl
    {
        /// <summary>The system core of the site (null while it has not started).</summary>
        public MITEBEX_SystemCore SystemCore
        {
            get { return MITEBEX_SystemCoreHost.SystemCore; }
        }

        /// <summary>The service of the system core that is a <typeparamref name="T"/>, or null.</summary>
        public T FindService<T>() where T : class
        {
            return MITEBEX_SystemCoreHost.FindService<T>();
        }

        /// <summary>Where the web application answers (null while the system core has not started).</summary>
        public MITEBEX_IApplicationLocationDescriptor ApplicationLocationDescriptor
        {
            get { return FindService<MITEBEX_IApplicationLocationDescriptor>(); }
        }

        /// <summary>The identity of the signed-in user (the anonymous user when nobody is signed in).</summary>
        public MITEBEX_IIdentityProfile Identity
        {
            get { return MITEBEX_SystemCoreHost.GetIdentity(Context); }
        }

        /// <summary>Throws when the control cannot work: the base needs a started system core.</summary>
        protected virtual void CheckWorkingContext()
        {
            if (SystemCore == null)
                throw new MITEBEX_WorkingContextException(1570, "Cannot load " + GetType().Name + " before the system core has started");
        }

        /// <summary>Throws when the user may not use the control: the base lets everybody in.</summary>
        protected virtual void CheckSecurityContext()
        {
        }

        /// <summary>Refuses the request (403) because the user got <paramref name="result"/> for <paramref name="mappingKey"/>.</summary>
        protected void ThrowSecurityException(MITEBEX_AuthorizationAction result, string mappingKey)
        {
            throw new HttpException(403, "The user " + Identity.Username + " is not authorized to " + mappingKey + " (" + result + ")");
        }

        /// <summary>How the edited data is saved.</summary>
        public MITEBEX_DataSourceSaveMode SaveMode
        {
            get { return _saveMode; }
            set { _saveMode = value; }
        }
        private MITEBEX_DataSourceSaveMode _saveMode = MITEBEX_DataSourceSaveMode.Always;

        /// <summary>True when the control is shown in a popup window (query string "popup=true").</summary>
        public bool PopupMode
        {
            get { return Request != null && string.Equals(Request.QueryString["popup"], "true", StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>Closes the popup window the control is shown in.</summary>
        protected void ClosePage()
        {
            Page.ClientScript.RegisterStartupScript(GetType(), "MITEBEX_ClosePage", "window.close();", true);
        }

        /// <summary>Saves what the control edits, then, in a popup, reloads the window that opened it.</summary>
        protected void SaveData()
        {
            SaveContentsData();
            if (PopupMode && Page != null)
                Page.ClientScript.RegisterStartupScript(GetType(), "MITEBEX_ReloadOpener", GetReloadOpenerScript(), true);
        }

        /// <summary>The site map file of the site's navigation menu.</summary>
        public string WebSiteNavigationMapFileName
        {
            get { return Server.MapPath("~/Web.sitemap"); }
        }

        /// <summary>The editor of the site's navigation menu.</summary>
        public MITEBEX_NavigationMenuManager NavigationMenuManager
        {
            get
            {
                if (_lazyNavigationMenuManager == null)
                    _lazyNavigationMenuManager = new MITEBEX_NavigationMenuManager(WebSiteNavigationMapFileName);
                return _lazyNavigationMenuManager;
            }
        }
        private MITEBEX_NavigationMenuManager _lazyNavigationMenuManager;

        /// <summary>The provider of the site map the navigation is built from.</summary>
        public StaticSiteMapProvider NavigationSiteMapProvider
        {
            get { return SiteMap.Provider as StaticSiteMapProvider; }
        }

        /// <summary>Saves what the control edits: the base has nothing to save.</summary>
        protected virtual void SaveContentsData()
        {
        }

        /// <summary>The client script that reloads the window that opened the editor.</summary>
        protected virtual string GetReloadOpenerScript()
        {
            return "try{if(window.opener){window.opener.location.reload(true);}}catch(e){}";
        }

        protected override void OnLoad(EventArgs e)
        {
            CheckWorkingContext();
            CheckSecurityContext();
            base.OnLoad(e);
        }
    }
}
