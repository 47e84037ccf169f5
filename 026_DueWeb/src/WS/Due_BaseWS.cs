namespace Due.Web.WS
{
	using System;
	using System.Collections.Specialized;
	using System.Diagnostics;
	using System.Web;
	using System.Web.Services;
	using System.Web.Security;

	using log4net;

    using Due.Data;
    using Due.Sys;
    using Due.Utils;

    /// <summary>
    /// <para>Base web service class.</para>
    /// <para>Deals with authentication, session, response encoding and logging</para>
    /// </summary>
	public abstract class Due_BaseWS :
		WebService
	{
		private static ILog _log = LogManager.GetLogger(typeof(Due_BaseWS));

		/// <summary>
		/// Static, so the table is built once per application domain and shared by every service
		/// type. The first instance's MaxDelaySeconds fixes the delays for all.
		/// </summary>
		private static TimeSpan[] _lazyLoadMappings;
		private static Due_ConfigurationManager _lazyConfigurationManager;

        /// <summary>
        /// Per-instance cache; a null result is fetched again on the next access.
        /// </summary>
        private NameValueCollection _settings;

        /// <summary>
        /// Gets the current configuration manager
        /// </summary>
        /// <value>The configuration manager.</value>
        protected Due_ConfigurationManager ConfigurationManager
        {
            get
            {
                if (_lazyConfigurationManager == null)
                {
                    _lazyConfigurationManager = new Due_ConfigurationManager();
                }

                return _lazyConfigurationManager;
            }
        }

        /// <summary>
        /// Returns the current application (null if it is the first call)
        /// </summary>
        protected Due_WebPluggableApplication WebPluggableApplication
        {
            // Null until Application_Start has stored the application, or when it is not a
            // Due_WebPluggableApplication.
            get { return Application["CurrentApplication"] as Due_WebPluggableApplication; }
        }

        /// <summary>
        /// Gets the root path associated to the <see cref="Due_WebPluggableApplication"/> (may be null)
        /// </summary>
        /// <value>The current root path.</value>
        protected string RootPath
        {
            get
            {
                if (WebPluggableApplication == null)
                    return null;

                return WebPluggableApplication.RootPath;
            }
        }

        /// <summary>
        /// Maximum delay in seconds, related with the percentage load computation
        /// </summary>
        /// <value>The max delay seconds.</value>
        private int MaxDelaySeconds
        {
            get
            {
                // 2000 seconds when the setting is absent. This is the delay at 100% load.
                return GetAbsoluteSetting<int>("MaxDelaySeconds", 2000);
            }
        }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public Due_BaseWS()
        {
            // ASMX creates a service instance per request, so this logs once per call.
            _log.InfoFormat("Allocating web service '{0}'...", GetType().Name);
        }

        /// <summary>
        /// Gets the application settings for the current web service manager
        ///</summary>
        public NameValueCollection ManagerConfigurationSettings
        {
            get
            {
                if (_settings == null)
                {
                    if (ConfigurationManager == null)
                        return null;

                    _settings = ConfigurationManager.ManagerConfigurationSettings;
                }

                return _settings;
            }
        }

        /// <summary>
        /// Gets the value associated to a specific settings key, which could be declared with the class name. <para> Note: this method provides hierarchycal lookup on some key and for generic classes as well.</para>
        /// </summary>
        ///<param name="key">The key.</param>
        ///<returns></returns>
        public T GetAbsoluteSetting<T>(string key)
        {
            return Due_SettingsUtils.GetAbsoluteSetting<T>(this.ManagerConfigurationSettings, this, key);
        }

        /// <summary>
        /// Checks whether a key exists in the configuration settings (case insensitive).
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public bool HasSetting(string key)
        {
            return Due_SettingsUtils.HasSetting(this.ManagerConfigurationSettings, key);
        }

        /// <summary>
        /// Gets the setting (case insensitive).
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public string GetSimpleSetting(string key)
        {
            return Due_SettingsUtils.GetSimpleSetting(this.ManagerConfigurationSettings, key);
        }

        /// <summary>
        /// Gets the setting (case insensitive).
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="defaultIfNull">The default if null.</param>
        /// <returns></returns>
        public string GetSimpleSetting(string key, string defaultIfNull)
        {
            return Due_SettingsUtils.GetSimpleSetting(this.ManagerConfigurationSettings, key, defaultIfNull);
        }

        /// <summary>
        /// Gets the setting (case insensitive).
        /// </summary>
        /// <typeparam name="T">Return type</typeparam>
        /// <param name="key">The key.</param>
        /// <returns>Setting value</returns>
        public T GetSimpleSetting<T>(string key)
        {
            return Due_SettingsUtils.GetSimpleSetting<T>(this.ManagerConfigurationSettings, key);
        }

        /// <summary>
        /// Gets the setting (case insensitive).
        /// </summary>
        /// <typeparam name="T">Return type</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="defaultIfNull">The default if null.</param>
        /// <returns>Setting value</returns>
        public T GetSimpleSetting<T>(string key, T defaultIfNull)
        {
            return Due_SettingsUtils.GetSimpleSetting<T>(this.ManagerConfigurationSettings, key, defaultIfNull);
        }

        /// <summary>
        /// Gets the value associated to a specific settings key, which could be declared with the class name
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>Setting as string</returns>
        public string GetAbsoluteSetting(string key)
        {
            return Due_SettingsUtils.GetAbsoluteSetting(this.ManagerConfigurationSettings, this, key);
        }

        /// <summary>
        /// Gets the value associated to a specific settings key, which could be declared with the class name
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="defaultIfNull">The default if null.</param>
        /// <returns>Setting as string</returns>
        public string GetAbsoluteSetting(string key, string defaultIfNull)
        {
            return Due_SettingsUtils.GetAbsoluteSetting(this.ManagerConfigurationSettings, this, key, defaultIfNull);
        }

        /// <summary>
        /// Gets the value associated to a specific settings key, which could be declared with the class name. <para> Note: this method provides hierarchycal lookup on some key and for generic classes as well.</para>
        /// </summary>
        ///<param name="key">The key.</param>
        /// <param name="defaultIfNull">The default if null.</param>
        ///<returns>Setting as generic type</returns>
        public T GetAbsoluteSetting<T>(string key, T defaultIfNull)
        {
            return Due_SettingsUtils.GetAbsoluteSetting<T>(this.ManagerConfigurationSettings, this, key, defaultIfNull);
        }

        /// <summary>
        /// Sets the value of the specified absolute setting key
        /// </summary>
        ///<param name="key">The key.</param>
        /// <param name="val">The new value.</param>
        public void SetAbsoluteSetting<T>(string key, T val)
        {
            // The key is expanded with GetAbsoluteSettingConfigKey, and string.Empty is passed as
            // the fallback text.
            this.ManagerConfigurationSettings[GetAbsoluteSettingConfigKey(key)] = Due_StringUtils.ToString(val, string.Empty);
        }

        /// <summary>
        /// Gets the absolute setting configuration key.
        /// </summary>
        /// <param name="simpleKy">The simple key.</param>
        /// <returns></returns>
        public string GetAbsoluteSettingConfigKey(string simpleKy)
        {
            return Due_SettingsUtils.GetAbsoluteSettingConfigKey(this, simpleKy);
        }

        /// <summary>
        /// Simple authentication implementation
        /// </summary>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        /// <returns>True if authenticated, false otherwise</returns>
        [WebMethod(EnableSession = true)]
        public bool Login(string username, string password)
        {
            if (System.Web.Security.Membership.ValidateUser(username, password))
            {
                // Ticket version 1, valid for 30 seconds from issue, not persistent, no user data.
                // Issued at 10:00:00, it expires at 10:00:30.
                FormsAuthenticationTicket Ticket = new FormsAuthenticationTicket(1, username, DateTime.Now, DateTime.Now.AddSeconds(30), false, "");
                string hashCookies = FormsAuthentication.Encrypt(Ticket);

                // Named after the configured forms cookie so forms authentication reads it on
                // later requests. With no Expires set, it is a session cookie.
                HttpCookie userCookie = new HttpCookie(FormsAuthentication.FormsCookieName, hashCookies);
                Context.Response.Cookies.Add(userCookie);
                return true;
            }

            // Failed validation returns false and sets no cookie.
            return false;
        }

        /// <summary>
        /// Simple logout implementation
        /// </summary>
        [WebMethod(EnableSession = true)]
        public void LogOut()
        {
            // Removes the forms authentication cookie; the session is not abandoned.
            FormsAuthentication.SignOut();
        }

        /// <summary>
        /// Checks whether the service is ready to answer calls. Default implementation return true
        /// </summary>
        /// <returns>True if ready, false otherwise.</returns>
        [WebMethod(EnableSession = true)]
        public virtual bool CheckServiceStatus()
        {
            return true;
        }

        /// <summary>
        /// Checks whether authentication has succeeded
        /// </summary>
        /// <returns>True if authenticated, false otherwise</returns>
        [WebMethod(EnableSession = true)]
        public bool IsAuthenticated()
        {
            // Both the request principal and a membership user for the current name must exist.
            return Context.User != null && System.Web.Security.Membership.GetUser() != null;
        }

        /// <summary>
        /// Gets the available service load (process memory occupation)
        /// </summary>
        /// <returns>A percentage index of the occupated memory space</returns>
        [WebMethod(EnableSession = true)]
        public int GetServicePercentualLoad()
        {
            try
            {
                // Only the current process can be measured here.
                Process thisProcess = Process.GetCurrentProcess();  // we cannot get info about other processes
                
                // Managed heap bytes, without forcing a collection, divided by process private
                // bytes, times 100. Example: 50 MB of 200 MB gives 25. The clamp keeps the result
                // 0 to 100, the index range of DelayMappingsByServiceLoad.
                int val = (int)(((double)GC.GetTotalMemory(false) / thisProcess.PrivateMemorySize64) * 100.0);
                if (val < 0)
                    return 0;
                if (val > 100)
                    return 100;
                return val;
            }
            catch (Exception ex)
            {
                _log.Error("GetServicePercentualLoad", ex);
                // Any failure reports full load, which maps to the longest delay.
                return 100;
            }
        }

        /// <summary>
        /// Gets the next available time the service can handle another request.
        /// </summary>
        /// <returns></returns>
        [WebMethod(EnableSession = true)]
        public DateTime GetServiceNextGrantedAvailability()
        {
            int percentualLoad = this.GetServicePercentualLoad();
            // Load is always 0 to 100, and the table has 101 entries, so the index stays in range.
            TimeSpan ts = this.DelayMappingsByServiceLoad[percentualLoad];

            // Local time.
            DateTime nextGrantedAvailability = DateTime.Now + ts;
            return nextGrantedAvailability;
        }

        /// <summary>
        /// Checks whether a given service has been initialized (n.b. does not test the service functioning)
        /// </summary>
        /// <param name="throwsOnFalse">If set to true, the method will throw an <see cref="InvalidOperationException"/> exception if the service has been not initialized</param>
        /// <returns>True is initialized, false otherwise</returns>
        protected bool CheckServiceStatus(bool throwsOnFalse)
        {
            // Calls the virtual overload, so a subclass override decides readiness.
            if (CheckServiceStatus())
                return true;

            if (throwsOnFalse)
                throw new InvalidOperationException("The service is not ready");

            return false;
        }

        /// <summary>
        /// Gets the current user identity key
        /// </summary>
        /// <returns>Current user ID</returns>
        protected Guid? GetCurrentUserId()
        {
            MembershipUser user = System.Web.Security.Membership.GetUser();
            if (user == null)
                return null;

            // Null when the provider key cannot be converted to a Guid.
            Guid? userID = Due_StringUtils.ToGuid(user.ProviderUserKey, null);

            return userID;
        }

        /// <summary>
        /// Gets the current user identity key, throwing an exception if the user is not known (e.g. the current user is an administrator)
        /// </summary>
        /// <returns>Current user ID</returns>
        protected Guid GetCurrentUserIdUnsafe()
        {
            // Throws InvalidOperationException when there is no current user or the key is not a
            // Guid.
            return this.GetCurrentUserId().Value;
        }

        /// <summary>
        /// Workload mappings
        /// </summary>
        /// <returns>Delay mapping</returns>
        private TimeSpan[] DelayMappingsByServiceLoad
        {
            get
            {
                if (_lazyLoadMappings == null)
                {
                    // One entry per load percentage, 0 to 100 inclusive.
                    _lazyLoadMappings = new TimeSpan[101];

                    double maxDelay = this.MaxDelaySeconds;

                    // The angle sweeps 270 to 360 degrees, so sin runs from -1 to 0 and delay =
                    // max * (1 + sin) runs from 0 to max. It grows slowly at low load and steeply
                    // near full load. With 2000: load 10 gives 279 degrees, about 25 s; load 50
                    // gives 315 degrees, about 586 s; load 100 gives 2000 s.
                    double baseRad = 270.0 * Math.PI / 180;
                    double increaseRad = 90.0 / 100 * Math.PI / 180;

                    for (int x = 0; x <= 100; x++)
                    {
                        double rad = baseRad + increaseRad * x;
                        double delay = maxDelay * (1 + Math.Sin(rad));
                        // Seconds, so the default maximum is about 33 minutes.
                        _lazyLoadMappings[x] = TimeSpan.FromSeconds(delay);
                    }
                }

                return _lazyLoadMappings;
            }
        }
	}
}
