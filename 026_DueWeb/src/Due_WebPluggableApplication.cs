namespace Due.Web
{
	using System;
	using log4net;
    using System.IO;
    using System.Data;

    using Due.Utils;
    using Due.Sys;
    using Due.Data;

    /// <summary>
    /// ASP.NET application class with support for the Due plugin manager system
    /// </summary>
	public class Due_WebPluggableApplication :
		Due_WebComposableApplication
	{
		private static ILog _log = LogManager.GetLogger(typeof(Due_WebPluggableApplication));

        /// <summary>
        /// Initialize prerequisites
        /// </summary>
		protected override void InitializePrerequisites()
		{
			// Base first, so the composition catalog is ready before managers are created.
			base.InitializePrerequisites();

			_log.Info("Initializing Connection Manager...");
			// Managers are looked up from the pool by type later, in InitializeDatabase and the
			// properties below.
			Due_ManagersPool.AddManager(new Due_ConnectionManager());

			_log.Info("Initializing DB Version Manager...");
			Due_ManagersPool.AddManager(new Due_DbVersionManager());

			_log.Info("Initializing Compression Manager...");
			Due_ManagersPool.AddManager(new Due.Compression.Due_CompressionManager());

			_log.Info("Initializing Sql Server Backup & Restore Manager...");
			Due_ManagersPool.AddManager(new Due_SqlServerBackupRestoreManager());

			_log.Info("Initializing Db Reflection Manager...");
			Due_ManagersPool.AddManager(new Due_DbReflectionManager());

			_log.Info("Initializing Components versions Manager...");
			Due_ManagersPool.AddManager(new Due_ComponentsVersionManager());

			_log.Info("Initializing Sql Scripts Manager...");
			// Without this manager, ExecuteApplicationSqlScriptsOnAbsoluteFolder throws for any
			// folder that is not empty.
			Due_ManagersPool.AddManager(new Due_SqlScriptsManager());			
		}

        /// <summary>
        /// Gets the current version manager
        /// </summary>
        /// <value>The components version manager.</value>
		public Due_ComponentsVersionManager ComponentsVersionManager
		{
			get
			{
				return Due_ManagersPool.GetManager<Due_ComponentsVersionManager>();
			}
		}

        /// <summary>
        /// Gets the current connection manager
        /// </summary>
        /// <value>The connection manager.</value>
		public Due_ConnectionManager ConnectionManager
		{
			get
			{
				return Due_ManagersPool.GetManager<Due_ConnectionManager>();
			}
		}

        /// <summary>
        /// Gets a value indicating whether to execute the database sql scripts on startup
        /// </summary>
        /// <value><c>true</c> if should execute database sql scripts on startup; otherwise, <c>false</c>.</value>
		public bool ExecuteSqlScriptsOnStartup
		{
			get
			{
				// Read on every access, not cached. True is passed as the fallback, so scripts run
				// unless the setting says otherwise.
				return Due_MathUtils.ToBoolNotNullable(System.Web.Configuration.WebConfigurationManager.AppSettings["ExecuteSqlScriptsOnStartup"], true);
			}
		}

       /// <summary>
        /// Initializes the database
        /// </summary>
        protected override void InitializeDatabase()
        {
            base.InitializeDatabase();

            // Only a subclass that skips base.InitializePrerequisites gets here with no connection
            // manager; then even the version reset below is skipped.
            Due_ConnectionManager connectionManager = Due_ManagersPool.GetManager<Due_ConnectionManager>();
            if (connectionManager == null)
            {
                _log.Info("No connection manager found. Skipped scripts execution");
                return;
            }

            Due_ComponentsVersionManager componentsVersionManager = Due_ManagersPool.GetManager<Due_ComponentsVersionManager>();
            // This comes before the ExecuteSqlScriptsOnStartup check, so stored component versions
            // are cleared on every start, whether or not scripts run.
            componentsVersionManager.DeleteAllComponentsVersions();

            if (ExecuteSqlScriptsOnStartup == false)
                return;

            //
            // Sql Scripts
            //
            this.ExecuteApplicationSqlScriptsOnRelativeSubFolder(@"App_Data\SqlScripts\Application\PreInstall");
            // Order: application PreInstall, application Install, plugin Install, plugin Startup,
            // then application Startup last.
            this.ExecuteApplicationSqlScriptsOnRelativeSubFolder(@"App_Data\SqlScripts\Application\Install");

            // Execute also all plugin scripts
            // (we search all sub folders for the installing plugin scripts)

            string baseAbsolutePath = this.GetAbsolutePath(@"App_Data\SqlScripts\Plugins\Install");
            // Scripts in the plugin root run first, then each direct subfolder. GetDirectories
            // does not promise any particular order.
            this.ExecuteApplicationSqlScriptsOnAbsoluteFolder(baseAbsolutePath);

            DirectoryInfo di = new DirectoryInfo(baseAbsolutePath);
            // Needed because GetDirectories throws on a missing folder; the call above only logs a
            // warning.
            if (di.Exists)
            {
                foreach (DirectoryInfo subdir in di.GetDirectories())
                    this.ExecuteApplicationSqlScriptsOnAbsoluteFolder(subdir.FullName);
            }

            //
            // S.Procedures Scripts
            //

            string baseAbsolutePathStartup = this.GetAbsolutePath(@"App_Data\SqlScripts\Plugins\Startup");
            // Plugin startup scripts run after all install scripts, on every start.
            this.ExecuteApplicationSqlScriptsOnAbsoluteFolder(baseAbsolutePathStartup);

            DirectoryInfo diStartup = new DirectoryInfo(baseAbsolutePathStartup);
            if (diStartup.Exists)
            {
                foreach (DirectoryInfo subdir in diStartup.GetDirectories())
                    this.ExecuteApplicationSqlScriptsOnAbsoluteFolder(subdir.FullName);
            }

            // Application startup scripts run last, after every plugin script.
            this.ExecuteApplicationSqlScriptsOnRelativeSubFolder(@"App_Data\SqlScripts\Application\Startup");
        }

        /// <summary>
        /// Executes the database scripts
        /// </summary>
        public void ExecuteDatabaseScripts()
        {
            // Reruns the whole sequence, including the version reset, and honours
            // ExecuteSqlScriptsOnStartup.
            this.InitializeDatabase();
        }

        /// <summary>
        /// Ensures that the given connection is valid, using the current connection manager
        /// </summary>
        /// <param name="t">Generic type</param>
        /// <returns>Valid connection</returns>
        private IDbConnection EnsureValidEntityConnectionManager(Type t)
        {
            // Each ConnectionManager access is a fresh pool lookup.
            if (this.ConnectionManager == null)
                throw new InvalidOperationException("Connection manager not found");

            IDbConnection connection = this.ConnectionManager.GetNewEntityConnection(t);
            if (connection == null)
                throw new InvalidOperationException("Cannot use a null connection");

            // Each of the three checks throws InvalidOperationException, so only a non-null
            // connection that passes the check is returned.
            if (Due_DbUtils.CheckConnectionSafe(connection) == false)
                throw new InvalidOperationException("Cannot use an invalid connection: " + Due_DbUtils.DescribeConnection(connection));

            return connection;
        }

        /// <summary>
        /// <para>Executes the given scripts within a folder relative to current app root</para>
        /// <para>If the folder doesn't exist or doesn't contain any files or folders, no action is performed</para>
        /// </summary>
        /// <param name="relativePath">Relative location of the scripts</param>
        /// <returns>True if at least one script has been executed, false otherwise</returns>
        protected bool ExecuteApplicationSqlScriptsOnRelativeSubFolder(string relativePath)
        {
            string absolutePath = this.GetAbsolutePath(relativePath);
            return this.ExecuteApplicationSqlScriptsOnAbsoluteFolder(absolutePath);
        }

        /// <summary>
        /// <para>Executes the given scripts within a folder  in the file system</para>
        /// <para>If the folder doesn't exist or doesn't contain any files or folders, no action is performed</para>
        /// </summary>
        /// <param name="absoluteFolder">Absolute location of the scripts</param>
        /// <returns>True if at least one script has been executed, false otherwise</returns>
        protected bool ExecuteApplicationSqlScriptsOnAbsoluteFolder(string absoluteFolder)
        {
            DirectoryInfo diFolder = new DirectoryInfo(absoluteFolder);

            // A missing or fully empty folder gives a warning and false, and no manager is needed.
            // A folder holding only empty subfolders still counts as non-empty.
            if (diFolder.Exists == false || (diFolder.GetDirectories().Length == 0 && diFolder.GetFiles().Length == 0))
            {
                _log.Warn("No scripting folder found at location " + diFolder);
                return false;
            }

            Due_SqlScriptsManager sqlScriptManager = this.GetSqlScriptManager();
            // Throws only when there is something to run.
            if (sqlScriptManager == null)
            {
                string msg = "Cannot execute the scripts on folder '" + diFolder + "', since no sql scripts manager has been found";
                throw new InvalidOperationException(msg);
            }

            sqlScriptManager.Execute(diFolder);

            return true;
        }

        /// <summary>
        /// Gets the current <see cref="Due_SqlScriptsManager"/> manager
        /// </summary>
        /// <returns>Sql script manager singleton instance</returns>
        protected Due_SqlScriptsManager GetSqlScriptManager()
        {
            // Null when no such manager has been registered.
            return Due_ManagersPool.GetManager<Due_SqlScriptsManager>();
        }

	}
}
