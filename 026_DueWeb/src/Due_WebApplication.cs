namespace Due.Web
{
	using System;
	using System.Linq;
	using System.IO;
	using System.Configuration;

	using log4net;
	using log4net.Config;

    using Due.Utils;
    using Due.MEF;
    using Due.Data;
    using Due.Windows.Forms;

    /// <summary>
    /// Base class for ASP.NET web applications
    /// </summary>
	public class Due_WebApplication :
		System.Web.HttpApplication
	{
		private static ILog _log = LogManager.GetLogger(typeof(Due_WebApplication));
		private static log4net.Appender.ConsoleAppender _appender;

        /// <summary>
        /// Application startup
        /// </summary>
		public void Application_Start(object sender, EventArgs e)
		{
			// Stored in application state so RootPath, GetAbsolutePath and the web services all
			// read the same value. It must be set before the Initialize steps below, which resolve
			// folders relative to it.
			Application["RootPath"] = Server.MapPath("~");
			// Web services fetch the application through this entry and cast it to
			// Due_WebPluggableApplication, so any other type reads as null there.
			Application["CurrentApplication"] = this;

			// The configuration file's log4net setup is applied first, then a console appender
			// logging every level is added alongside it.
			XmlConfigurator.Configure();

			// Set up a simple configuration that logs on the console.
			_appender = new log4net.Appender.ConsoleAppender();
			_appender.Layout = new log4net.Layout.SimpleLayout();
			_appender.Threshold = log4net.Core.Level.All;

			BasicConfigurator.Configure(_appender);

			// Settings, then prerequisites, then database: the database step in subclasses looks
			// up managers registered during prerequisites.
			_log.Info("Initializing settings...");
			InitializeSettings();
			_log.Info("Initialed settings");

			_log.Info("Initializing prerequisites...");
			InitializePrerequisites();
			_log.Info("Initialized prerequisites");

			_log.Info("Initializing database...");
			InitializeDatabase();
			_log.Info("Initialized database");
		}

        /// <summary>
        /// Calculates the absolute path of a given relative path, using the current root path
        /// </summary>
        /// <param name="relativePath">Path to be calculated</param>
        /// <returns>Absolute path</returns>
		public string GetAbsolutePath(string relativePath)
		{
			// If relativePath is already rooted, Path.Combine returns it unchanged. If RootPath is
			// null, this throws.
			string absolutePath = Path.Combine(RootPath, relativePath);
			return absolutePath;
		}

        /// <summary>
        /// Gets the current application root path
        /// </summary>
        /// <value>The root path.</value>
		public string RootPath
		{
			get
			{
                // Null when the entry was never stored.
                return Application["RootPath"] as string;
			}
		}

        /// <summary>
        /// Initializes additional prerequisites
        /// </summary>
        protected virtual void InitializePrerequisites()
        {

        }

        /// <summary>
        /// Initializes application settings
        /// </summary>
		protected virtual void InitializeSettings()
		{
			// Load from web.config
			ApplicationSettingsBase applicationValues = new Due_WebApplicationSettings(System.Web.Configuration.WebConfigurationManager.AppSettings);
			Due_SettingsHandler.Initialize(applicationValues);
		}

        /// <summary>
        /// Initializes the database and, in general, the persistence system
        /// </summary>
		protected virtual void InitializeDatabase()
		{

		}

        /// <summary>
        /// Application end
        /// </summary>
        public void Application_End(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Application error event
        /// </summary>
        public void Application_Error(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Session start event
        /// </summary>
        public void Session_Start(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Session end event
        /// </summary>
        public void Session_End(object sender, EventArgs e)
        {
        }

	}
}
