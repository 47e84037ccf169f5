/*
 * Drives an upgrade run for the product executable. It checks that the executable and the required
 * managers are present, then asks an upgrade handler whether a newer package exists. Depending on
 * command-line parameters in Parameters, it either updates one named database, notifies the server
 * of a finished upgrade, or downloads, simulates and installs a package before starting the
 * product. Managers come lazily from Due_ManagersPool and are cached in fields for the life of the
 * instance, and the single _handler carries upgrade state from discovery through download,
 * decompression and installation. User decisions go through OnUserActionRequested, and most
 * failures are reported through OnError or OnWarning rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Data.SqlClient;
using System.IO;
using System.Data.Odbc;
using System.Data.Sql;
using System.Data;
using log4net;
using Due.Sys;
using Due.Utils;
using Due.Net;
using Due.Data;
using Due.Compression;
using Due.Crypto;
using Due.ApplicationInfo;
using System.Text.RegularExpressions;

namespace Due.BootStrapper {
	public partial class Due_BootStrapperWorkFlow : Due_BaseWorkFlow {
		#region Private members
		private static readonly ILog _log = LogManager.GetLogger(typeof(Due_BootStrapperWorkFlow));

		/// <summary>
		/// Caches behind the manager properties below. Each is fetched from Due_ManagersPool on its
		/// first read and then kept. If the pool returns null, the field stays null and the pool is
		/// asked again on the next read.
		/// </summary>
		private Due_SoftwareInstanceInfoManager _lazySoftwareInstanceInfoManager;
		private Due_SpecificSoftwareInfoManager _lazydueInfoManager;
		private Due_SqlServerInfoManager _lazySqlServerInfoManager;
		private Due_CryptographyManager _lazyCryptographyManager;
		private Due_ICompressionManager _lazyCompressionManager;
		private Due_SqlServerBackupRestoreManager _lazySqlServerBackupRestoreManager;

		/// <summary>
		/// One handler holds the upgrade state for the whole run. Discover sets what is available,
		/// and Download, Decompress, DeleteUpgradeDownload and the AvailableUpgrade* members later
		/// read that same state, so the instance must stay the same throughout.
		/// </summary>
		private Due_UpgradeHandler _handler=new Due_UpgradeHandler();

		/// <summary>
		/// Encrypted launch keys, computed once per instance. The date inside each key is taken at
		/// its first read, so a run that crosses midnight keeps the earlier day's key.
		/// </summary>
		private string _lazyProductExecutableKey;
		private string _lazyDueExecutableKey;
		private Due_SoftwareInstanceInfo _lazyCurrentSoftwareInstance;
		private Due_SoftwareInstanceInfo _lazyDueSoftwareInfo;

		/// <summary>
		/// Null until the matching property is first read; the patterns built from settings are
		/// then compiled once and reused.
		/// </summary>
		private Regex _lazyBackupDatabasesRegEx = null;
		private Regex[] _lazyDirectoriesNotBackupedRegex = null;
		private Regex[] _lazyFilesNotBackupedRegex = null;
		#endregion

		public bool Completed {
			get;
			protected set;
		}

		/// <summary>
		/// Read from parameter e, with DUE.exe passed to SafeGet as the fallback value.
		/// </summary>
		protected string ProductExecutableName {
			get {
				return Due_HashtableUtils.SafeGet(Parameters, "e", "DUE.exe");
			}
		}

		protected string ProductExecutableFriendlyName {
			get {
				string name = Due_StringUtils.ToString(ProductExecutableFile.Name, "corrente");
				// The extension is cut at the last dot, but only when a dot appears after the
				// first character. DUE.exe gives DUE and my.app.exe gives my.app, while .hidden
				// stays whole because its first dot is at index 0.
				if (name.IndexOf(".") > 0) {
					name = name.Substring(0, name.LastIndexOf("."));
				}

				return name;
			}
		}

		/// <summary>
		/// Combines the product folder from SoftwareInstanceInfoManager with ProductExecutableName
		/// and yields a FileInfo only when that file exists, otherwise null. Nothing is cached, so
		/// each read checks the disk again. ProductExecutablePath and ProductExecutableFolderPath
		/// dereference the result directly, so they need the file to exist.
		/// </summary>
		private FileInfo ProductExecutableFile {
			get {
				string productExecutableFilePath = Path.Combine(SoftwareInstanceInfoManager.ProductExecutableFolderPath, ProductExecutableName);
				if (Due_StringUtils.HasContent(productExecutableFilePath) && File.Exists(productExecutableFilePath)) {

					return new FileInfo(productExecutableFilePath);
				}

				return null;
			}
		}

		protected string ProductExecutablePath {
			get {
				return ProductExecutableFile.FullName;
			}
		}
		protected string ProductExecutableFolderPath {
			get {
				return ProductExecutableFile.Directory.FullName;
			}
		}
		/// <summary>
		/// Leaf folder of the executable, e.g. Due for C:\Prog\Due\DUE.exe, or an empty string when
		/// the executable is absent. This name keys the registry connection provider and prefixes
		/// the backup zip names.
		/// </summary>
		public string ProductExecutableFolderName {
			get {
				if (ProductExecutableFile != null) {
					return ProductExecutableFile.Directory.Name;
				}

				return string.Empty;
			}
		}

		protected Due_SoftwareInstanceInfoManager SoftwareInstanceInfoManager {
			get {
				if (_lazySoftwareInstanceInfoManager == null) {
					_lazySoftwareInstanceInfoManager = Due_ManagersPool.GetManager<Due_SoftwareInstanceInfoManager>();
				}

				return _lazySoftwareInstanceInfoManager;
			}
		}
		/// <summary>
		/// Supplies the installation status read by MustInstallProduct and the software info behind
		/// DueSoftwareInfo and DueExecutableKey.
		/// </summary>
		protected Due_SpecificSoftwareInfoManager DueInfoManager {
			get {
				if (_lazydueInfoManager == null) {
					_lazydueInfoManager = Due_ManagersPool.GetManager<Due_SpecificSoftwareInfoManager>();
				}

				return _lazydueInfoManager;
			}
		}
		/// <summary>
		/// Answers the questions about local SQL Server instances behind the prerequisite, install
		/// and uninstall decisions.
		/// </summary>
		protected Due_SqlServerInfoManager SqlServerInfoManager {
			get {
				if (_lazySqlServerInfoManager == null) {
					_lazySqlServerInfoManager = Due_ManagersPool.GetManager<Due_SqlServerInfoManager>();
				}

				return _lazySqlServerInfoManager;
			}
		}
		protected Due_SqlServerBackupRestoreManager SqlServerBackupRestoreManager {
			get {
				if (_lazySqlServerBackupRestoreManager == null) {
					_lazySqlServerBackupRestoreManager = Due_ManagersPool.GetManager<Due_SqlServerBackupRestoreManager>();
				}

				return _lazySqlServerBackupRestoreManager;
			}
		}
		protected Due_CryptographyManager CryptographyManager {
			get {
				if (_lazyCryptographyManager == null) {
					_lazyCryptographyManager = Due_ManagersPool.GetManager<Due_CryptographyManager>();
				}

				return _lazyCryptographyManager;
			}
		}
		/// <summary>
		/// Looked up by interface through GetManagerByInterface, unlike the other managers, which
		/// are looked up by concrete type.
		/// </summary>
		protected Due_ICompressionManager CompressionManager {
			get {
				if (_lazyCompressionManager == null) {
					_lazyCompressionManager = Due_ManagersPool.GetManagerByInterface<Due_ICompressionManager>();
				}

				return _lazyCompressionManager;
			}
		}
		/// <summary>
		/// Pattern comes from setting BackupDatabasesRegEx, defaulting to .*, which matches every
		/// name. BackupCurrentDB hands it, together with its connection, to
		/// ExecuteFullBackupDatabases.
		/// </summary>
		protected Regex BackupDatabasesRegEx {
			get {
				if(_lazyBackupDatabasesRegEx == null) {
					_lazyBackupDatabasesRegEx = new Regex(GetAbsoluteSetting("BackupDatabasesRegEx", ".*"));
				}
				return _lazyBackupDatabasesRegEx;
			}
		}
		#region Properties

		/// <summary>
		/// Parameter sakp defaults to true, so RunProduct passes the /k= key unless the caller sets
		/// sakp off.
		/// </summary>
		protected bool SendAuthorizationKeyToProduct {
			get {
				return Due_HashtableUtils.SafeGet(Parameters, "sakp", true);
			}
		}
		/// <summary>
		/// Plain text is the current instance's license key followed by today's compact reverse
		/// date, encrypted with the shared CRYPTO_KEY. RunProduct sends the result as the /k=
		/// argument.
		/// </summary>
		public string ProductExecutableKey {
			get {
				if (_lazyProductExecutableKey == null) {
					string plain = CurrentSoftwareInstance.LicenseKey + Due_DateUtils.GetCompactReverseDate(DateTime.Now.Date);
					_lazyProductExecutableKey = CryptographyManager.Encrypt(plain, Due_CryptographyManager.CRYPTO_KEY);
				}

				return _lazyProductExecutableKey;
			}
		}
		/// <summary>
		/// Built the same way as ProductExecutableKey, but from DueSoftwareInfo's license key.
		/// </summary>
		public string DueExecutableKey {
			get {
				if (_lazyDueExecutableKey == null) {
					string plain = DueSoftwareInfo.LicenseKey + Due_DateUtils.GetCompactReverseDate(DateTime.Now.Date);
					_lazyDueExecutableKey = CryptographyManager.Encrypt(plain, Due_CryptographyManager.CRYPTO_KEY);
				}

				return _lazyDueExecutableKey;
			}
		}
		/// <summary>
		/// Describes the running assembly, as reported by SoftwareInstanceInfoManager; its
		/// LicenseKey feeds ProductExecutableKey.
		/// </summary>
		public Due_SoftwareInstanceInfo CurrentSoftwareInstance {
			get {
				if (_lazyCurrentSoftwareInstance == null) {
					_lazyCurrentSoftwareInstance = SoftwareInstanceInfoManager.GetSoftwareInfoFromExecutingAssembly();
				}

				return _lazyCurrentSoftwareInstance;
			}
		}
		public Due_SoftwareInstanceInfo DueSoftwareInfo {
			get {
				if (_lazyDueSoftwareInfo == null) {
					_lazyDueSoftwareInfo = DueInfoManager.GetSoftwareInfo();
				}

				return _lazyDueSoftwareInfo;
			}
		}
		/// <summary>
		/// Each CSV item of setting DirectoriesNotBackupedRegexCsv becomes one case-insensitive
		/// Regex, and BackupCurrentFolder passes these to CompressFolder together with
		/// FilesNotBackupedRegex. An invalid pattern makes the Regex constructor throw
		/// ArgumentException on the first read.
		/// </summary>
		protected Regex[] DirectoriesNotBackupedRegex {
			get {
				if (_lazyDirectoriesNotBackupedRegex == null) {
					var tmpList = new List<Regex>();
					foreach (string re in Due_CollectionUtils.ToListFromCsv<string>(GetAbsoluteSetting<string>("DirectoriesNotBackupedRegexCsv", string.Empty))) {
						tmpList.Add(new Regex(re, RegexOptions.IgnoreCase));
					}
					_lazyDirectoriesNotBackupedRegex = tmpList.ToArray();
				}
				return _lazyDirectoriesNotBackupedRegex;
			}
		}
		/// <summary>
		/// Same construction as DirectoriesNotBackupedRegex, from setting FilesNotBackupedRegexCsv.
		/// </summary>
		protected Regex[] FilesNotBackupedRegex {
			get {
				if (_lazyFilesNotBackupedRegex == null) {
					var tmpList = new List<Regex>();
					foreach (string re in Due_CollectionUtils.ToListFromCsv<string>(GetAbsoluteSetting<string>("FilesNotBackupedRegexCsv", string.Empty))) {
						tmpList.Add(new Regex(re, RegexOptions.IgnoreCase));
					}
					_lazyFilesNotBackupedRegex = tmpList.ToArray();
				}
				return _lazyFilesNotBackupedRegex;
			}
		}
		#endregion

		#region BootStrapper Parameters
		/// <summary>
		/// These flags are on only for the exact string 1; values such as true or yes leave them
		/// off.
		/// </summary>
		protected bool DbUpdateHasBeenRequested {
			get {
				return Due_HashtableUtils.SafeGet(Parameters, "dbUpd", "0").Equals("1");
			}
		}
		protected bool CheckPosDbHasBeenRequested {
			get {
				return Due_HashtableUtils.SafeGet(Parameters, "checkPosDb", "0").Equals("1");
			}
		}
		protected bool SkipPrerequisitesCheck {
			get {
				return Due_HashtableUtils.SafeGet(Parameters, "spc", "0").Equals("1");
			}
		}
		protected bool SkipSqlServicePresenceCheck {
			get {
				return Due_HashtableUtils.SafeGet(Parameters, "sssic", "0").Equals("1");
			}
		}
		protected bool SkipSqlServerVersionCheck {
			get {
				return Due_HashtableUtils.SafeGet(Parameters, "sssvc", "0").Equals("1");
			}
		}
		/// <summary>
		/// Requires parameter dbType. An absent value gives ArgumentNullException and an empty one
		/// gives ArgumentException. Any text that Enum.Parse rejects is rethrown as
		/// ArgumentException. Parsing ignores case, so pos and POS are read alike.
		/// </summary>
		protected Due_UpgradeHandler.DbType TypeOfDatabaseToUpdate {
			get {
				string dbType = Due_HashtableUtils.SafeGet<string>(Parameters, "dbType", null);
				if (dbType == null) {
					throw new ArgumentNullException("dbType");
				} else if (!Due_StringUtils.HasContent(dbType)) {
					throw new ArgumentException("dbType parameter must have a value");
				}

				try {
					return (Due_UpgradeHandler.DbType)Enum.Parse(typeof(Due_UpgradeHandler.DbType), dbType, true);
				} catch (Exception) {
					throw new ArgumentException("the value of dbType parameter must be either \"Company\" or \"POS\"");
				}
			}
		}
		/// <summary>
		/// Empty when dbName is not given, which InternalExecute reports as a missing parameter
		/// (20000) before any database update.
		/// </summary>
		protected string DbToUpdate {
			get {
				return Due_HashtableUtils.SafeGet<string>(Parameters, "dbName", string.Empty);
			}
		}
		protected string DbToUpdateConnStr {
			get {
				return Due_HashtableUtils.SafeGet<string>(Parameters, "dbCnnStr", string.Empty);
			}
		}

		/// <summary>
		/// On when either sai or sei equals 1.
		/// </summary>
		protected bool SimulateAndInstall {
			get {
				return Due_HashtableUtils.SafeGet(Parameters, "sai", "0").Equals("1") || 
						Due_HashtableUtils.SafeGet(Parameters, "sei", "0").Equals("1");
			}
		}

		/// <summary>
		/// binUpd=1 lets a PC that does not host the company database install, and it makes
		/// InternalExecute install even after the user declines.
		/// </summary>
		protected bool BinUpdateHasBeenRequested {
			get {
				return Due_HashtableUtils.SafeGet(Parameters, "binUpd", "0").Equals("1");
			}
		}

		/// <summary>
		/// ffi=1 makes MustInstallProduct true even when the product is already installed.
		/// </summary>
		protected bool FullInstallationHasBeenRequested {
			get {
				return Due_HashtableUtils.SafeGet(Parameters, "ffi", "0").Equals("1");
			}
		}

		#endregion
		
		#region Private members

		/// <summary>
		/// An explicit isCurrentPcHostingCompanyDbValue parameter decides first, and only the value
		/// 1 counts as hosting. Otherwise the host part of the registry server setting is compared
		/// with this computer, and any exception in that lookup counts as not hosting.
		/// </summary>
		private bool IsCurrentPcHostingCompanyDb {
			get {
				string parameterValue = Due_HashtableUtils.SafeGet<string>(Parameters, "isCurrentPcHostingCompanyDbValue", null);
				if (parameterValue != null) {
					return parameterValue.Equals("1");
				} else {
					bool isCurrentPcHostingCompanyDb = false;
					try {
						isCurrentPcHostingCompanyDb = Due_NetUtils.IsCurrentPc(SqlServerNameFromRegistrySetting);
					} catch { }
					return isCurrentPcHostingCompanyDb;
				}
			}
		}

		/// <summary>
		/// Opens and closes a connection to the local velrovel instance with a 5-second connect
		/// timeout. Any failure is logged and reported as false instead of being thrown.
		/// </summary>
		private bool TryToConnectToLocalVelrovelInstance() {
			bool hasConnectedSuccessfully = false;

			try {
				using(var connection = new SqlConnection("Server=localhost\\velrovel;Database=master;User Id=sa;Password=YOUR_PASSWORD;Connection Timeout=5;")) {
					connection.Open();
					hasConnectedSuccessfully = true;
				}
			} catch(Exception ex) {
				_log.Error(ex);
			}

			return hasConnectedSuccessfully;
		}

		private bool IsSqlServerInstanceRunningOnCurrentPc() {
			return SqlServerInfoManager.IsAnyAvailableInstanceHostedOnThisPc();
		}

		private bool IsAtLeastSqlServer2005() {
			return SqlServerInfoManager.IsAnyLocalhostedInstanceAtLeast2005Version();
		}

		/// <summary>
		/// Enumerates the SQL Server sources visible on the network and stops at the first whose
		/// InstanceName equals velrovel, ignoring case. A row without an instance name reads as
		/// null and does not match.
		/// </summary>
		private bool IsSqlServerVelrovelInstancePresentInLan() {
			bool isPresent = false;
			
			using(var sources = SqlDataSourceEnumerator.Instance.GetDataSources()) {
				for(int i = 0; i < sources.Rows.Count && !isPresent; ++i) {
					string instanceName = sources.Rows[i]["InstanceName"] as string;
					isPresent = "velrovel".Equals(instanceName, StringComparison.InvariantCultureIgnoreCase);
				}
			}

			return isPresent;
		}

		/// <summary>
		/// Reads PrerequisitesInstalled under ApplicationInstaller from the registry. A read error,
		/// an empty value, or text that Boolean.Parse rejects all give false, so only a stored True
		/// or False, in any case, decides the answer.
		/// </summary>
		private bool PrerequisitesHaveBeenInstalled {
			get {
				string value = null;

				try {
					value = Due_SettingsUtils.GetConfigurationValueFromRegistry("ApplicationInstaller", "PrerequisitesInstalled");
				} catch(Exception) {
					return false;
				}

				if(Due_StringUtils.HasContent(value)) {
					try {
						return Boolean.Parse(value);
					} catch {
						return false;
					}
				} else {
					return false;
				}
			}
		}

		/// <summary>
		/// Same reading rules as PrerequisitesHaveBeenInstalled, applied to the SqlServerInstalled
		/// value.
		/// </summary>
		private bool SqlServerHaveBeenInstalled {
			get {
				string value = null;

				try {
					value = Due_SettingsUtils.GetConfigurationValueFromRegistry("ApplicationInstaller", "SqlServerInstalled");
				} catch(Exception) {
					return false;
				}

				if(Due_StringUtils.HasContent(value)) {
					try {
						return Boolean.Parse(value);
					} catch {
						return false;
					}
				} else {
					return false;
				}
			}
		}

		/// <summary>
		/// Same reading rules as PrerequisitesHaveBeenInstalled, applied to the
		/// SqlServerUninstalled value.
		/// </summary>
		private bool SqlServerHaveBeenUninstalled {
			get {
				string value = null;

				try {
					value = Due_SettingsUtils.GetConfigurationValueFromRegistry("ApplicationInstaller", "SqlServerUninstalled");
				} catch(Exception) {
					return false;
				}

				if(Due_StringUtils.HasContent(value)) {
					try {
						return Boolean.Parse(value);
					} catch {
						return false;
					}
				} else {
					return false;
				}
			}
		}

		/// <summary>
		/// Prerequisites are needed when three things hold: no usable SQL Server is local (none
		/// running here, or none at version 2005 or later), the registry does not mark them as
		/// installed, and no reserved operation was requested. For example, a running but older
		/// instance with no registry mark and no reserved flags gives true. spc=1 returns false
		/// before any probing.
		/// </summary>
		private bool MustInstallPrerequisites() {
			_log.Info("MustInstallPrerequisites ?");
			_log.InfoFormat("SkipPrerequisitesCheck = {0}", SkipPrerequisitesCheck);
			if(SkipPrerequisitesCheck) {
				return false;
			}

			bool mustInstallPrerequisites =
				(!IsSqlServerInstanceRunningOnCurrentPc() || !IsAtLeastSqlServer2005()) &&
					!PrerequisitesHaveBeenInstalled &&
						!DueReservedOperationHaveBeenRequested();

			_log.InfoFormat("mustInstallPrerequisites = {0}", mustInstallPrerequisites);

			return mustInstallPrerequisites;
		}

		/// <summary>
		/// SQL Server is to be installed only when no instance is available on this PC and no
		/// reserved operation was requested; sssic=1 forces false.
		/// </summary>
		private bool MustInstallSqlServer() {
			_log.Info("MustInstallSqlServer ?");
			_log.InfoFormat("SkipSqlServicePresenceCheck = {0}", SkipSqlServicePresenceCheck);
			if(SkipSqlServicePresenceCheck) {
				return false;
			}

			bool mustInstallSqlServer = !IsSqlServerInstanceRunningOnCurrentPc() && !DueReservedOperationHaveBeenRequested();
			
			_log.InfoFormat("mustInstallSqlServer = {0}", mustInstallSqlServer);

			return mustInstallSqlServer;
		}

		/// <summary>
		/// Uninstall is proposed when three things hold: SQL Server need not be installed (an
		/// instance is present here, or the presence check was skipped), no local instance is
		/// version 2005 or later, and no reserved operation was requested. With
		/// askIfUserWantToUninstall false, the user's choice stays true, so the result equals that
		/// condition; otherwise the answer to the prompt decides it.
		/// </summary>
		private bool MustUninstallSqlServer(bool askIfUserWantToUninstall) {
			_log.Info("MustUninstallSqlServer ?");
			_log.InfoFormat("SkipSqlServerVersionCheck = {0}", SkipSqlServerVersionCheck);
			if(SkipSqlServerVersionCheck) {
				return false;
			}

			bool mustUninstallSqlServer = 
				!MustInstallSqlServer() && 
					!IsAtLeastSqlServer2005() && 
						!DueReservedOperationHaveBeenRequested();

			_log.InfoFormat("mustUninstallSqlServer = {0}", mustUninstallSqlServer);

			bool userChooseToUninstallSqlServer = true;
			_log.InfoFormat("askIfUserWantToUninstall = {0}", askIfUserWantToUninstall);
			if(mustUninstallSqlServer) {
				if(askIfUserWantToUninstall) {
					string description = string.Empty;
					description = string.Format("La versione di SQL Server presente nel computer non è supportata.\n\nAl fine di un corretto funzionamento di {0} si consiglia di aggiornarla.\n\nSe si decide di proseguire, verrà visualizzata una finestra che vi guiderà nelle operazioni da eseguire.\n\nProcedere ?",
						DueInfoManager.ProductExecutableNameWithoutExtension);

					userChooseToUninstallSqlServer = OnUserActionRequested(0, "Aggiorare SQL Server?", description);
					if(userChooseToUninstallSqlServer) {
						_log.Info("USER CHOOSE TO UNINSTALL SQL SERVER");
					} else {
						_log.Info("USER CHOOSE NOT TO UNINSTALL SQL SERVER");
					}
				}
			}

			_log.InfoFormat("mustUninstallSqlServer && userChooseToUninstallSqlServer = {0}", mustUninstallSqlServer && userChooseToUninstallSqlServer);
			return mustUninstallSqlServer && userChooseToUninstallSqlServer;
		}

		/// <summary>
		/// The product is installed when it is not installed yet or ffi=1 forces a full install,
		/// unless a reserved operation was requested.
		/// </summary>
		private bool MustInstallProduct() {
			_log.Info("MustInstallProduct ?");
			bool mustInstallProduct = (!DueInfoManager.IsInstalled || FullInstallationHasBeenRequested) && !DueReservedOperationHaveBeenRequested();
			_log.InfoFormat("mustInstallProduct = {0}", mustInstallProduct);
			return mustInstallProduct;
		}

		/// <summary>
		/// Each flag is read into a local first, so all of them are logged even when an earlier one
		/// is already true; the result is their OR. Any one of these flags makes
		/// MustInstallPrerequisites, MustInstallSqlServer, MustUninstallSqlServer and
		/// MustInstallProduct return false.
		/// </summary>
		private bool DueReservedOperationHaveBeenRequested() {
			bool prerequisiteInstallationFromLocalPackageRequested = InstallPrerequisitesFromLocalPackageHasBeenRequested;
			_log.InfoFormat("prerequisiteInstallationFromLocalPackageRequested={0}", prerequisiteInstallationFromLocalPackageRequested);
			bool sqlServerInstallationFromLocalPackageRequested = InstallSQLServerFromLocalPackageHasBeenRequested;
			_log.InfoFormat("sqlServerInstallationFromLocalPackageRequested={0}", sqlServerInstallationFromLocalPackageRequested);
			bool productInstallationFromLocalPackageRequested = InstallProductFromLocalPackageHasBeenRequested;
			_log.InfoFormat("productInstallationFromLocalPackageRequested={0}", productInstallationFromLocalPackageRequested);
			bool demoManagementRequested = DemoManagementHasBeenRequested;
			_log.InfoFormat("demoManagementRequested={0}", demoManagementRequested);
			bool updateFromLocalPackageRequested = UpdateFromLocalPackageHasBeenRequested;
			_log.InfoFormat("updateFromLocalPackageRequested={0}", updateFromLocalPackageRequested);
			bool dbUpdateRequested = DbUpdateHasBeenRequested;
			_log.InfoFormat("dbUpdateRequested={0}", dbUpdateRequested);
			bool binUpdateRequested = BinUpdateHasBeenRequested;
			_log.InfoFormat("binUpdateRequested={0}", binUpdateRequested);
			bool posDbCheckRequested = CheckPosDbHasBeenRequested;
			_log.InfoFormat("posDbCheckRequested={0}", posDbCheckRequested);

			_log.InfoFormat("DueReservedOperationHaveBeenRequested={0}",
				prerequisiteInstallationFromLocalPackageRequested ||
					sqlServerInstallationFromLocalPackageRequested ||
						productInstallationFromLocalPackageRequested ||
							demoManagementRequested ||
								updateFromLocalPackageRequested ||
									dbUpdateRequested ||
										binUpdateRequested ||
											posDbCheckRequested);

			return prerequisiteInstallationFromLocalPackageRequested ||
					sqlServerInstallationFromLocalPackageRequested ||
						productInstallationFromLocalPackageRequested ||
							demoManagementRequested ||
								updateFromLocalPackageRequested ||
									dbUpdateRequested ||
										binUpdateRequested ||
											posDbCheckRequested;
		}

		/// <summary>
		/// Unlike the flags that accept only 1, these are on for any non-empty value other than 0.
		/// So upp serves as both flag and path: a package path in upp turns the flag on, and
		/// LocalUpdatePackagePath returns that same text.
		/// </summary>
		private bool UpdateFromLocalPackageHasBeenRequested {
			get {
				string val = Due_HashtableUtils.SafeGet(Parameters, "upp", "0");
				return Due_StringUtils.HasContent(val) && !val.Equals("0", StringComparison.InvariantCultureIgnoreCase);
			}
		}

		private bool InstallPrerequisitesFromLocalPackageHasBeenRequested {
			get {
				string val = Due_HashtableUtils.SafeGet(Parameters, "installaprerequisiti", "0");
				return Due_StringUtils.HasContent(val) && !val.Equals("0", StringComparison.InvariantCultureIgnoreCase);
			}
		}

		private bool InstallSQLServerFromLocalPackageHasBeenRequested {
			get {
				string val = Due_HashtableUtils.SafeGet(Parameters, "installasqlserver", "0");
				return Due_StringUtils.HasContent(val) && !val.Equals("0", StringComparison.InvariantCultureIgnoreCase);
			}
		}

		private bool InstallProductFromLocalPackageHasBeenRequested {
			get {
				string val = Due_HashtableUtils.SafeGet(Parameters, "installasoftware", "0");
				return Due_StringUtils.HasContent(val) && !val.Equals("0", StringComparison.InvariantCultureIgnoreCase);
			}
		}

		private bool DemoManagementHasBeenRequested {
			get {
				string val = Due_HashtableUtils.SafeGet(Parameters, "demo", "0");
				return Due_StringUtils.HasContent(val) && !val.Equals("0", StringComparison.InvariantCultureIgnoreCase);
			}
		}

		private string LocalUpdatePackagePath {
			get {
				return Due_HashtableUtils.SafeGet(Parameters, "upp", "");
			}
		}

		/// <summary>
		/// Keeps the registry server value up to its first backslash: HOST\INSTANCE gives HOST, and
		/// HOST alone stays HOST. Empty or missing values pass through unchanged.
		/// </summary>
		private string SqlServerNameFromRegistrySetting {
			get {
				string serverNameFromRegistry = Due_SettingsUtils.GetConfigurationValueFromRegistry("DUE", "server");
				
				if(Due_StringUtils.HasContent(serverNameFromRegistry)) {
					if(serverNameFromRegistry.Contains("\\")) {
						serverNameFromRegistry = serverNameFromRegistry.Substring(0, serverNameFromRegistry.IndexOf("\\"));
					}
				}
				
				return serverNameFromRegistry;
			}
		}

		#endregion
		#region Protected members
		/// <summary>
		/// Checks, in order, the executable name, the executable file, the software-instance,
		/// cryptography and compression managers, the current instance and the backup/restore
		/// manager. It throws InvalidOperationException at the first one missing. Reading each
		/// property here also loads and caches it for InternalExecute.
		/// </summary>
		protected override void InternalCheckEnvironment() {
			_log.Info("Checking ProductExecutableName...");
			if(!Due_StringUtils.HasContent(ProductExecutableName)) {
				throw new InvalidOperationException("Cannot work without a valid product executable name");
			}

			_log.Info("Checking ProductExecutablePath...");
			if(!File.Exists(ProductExecutablePath)) {
				throw new InvalidOperationException("The product executable doesn't exists at path " + ProductExecutablePath);
			}

			_log.Info("Checking SoftwareInstanceInfoManager...");
			if(SoftwareInstanceInfoManager == null) {
				throw new InvalidOperationException("The Software Instance Info Manager was not found");
			}

			_log.Info("Checking CryptographyManager...");
			if(CryptographyManager == null) {
				throw new InvalidOperationException("The Cryptography Manager was not found");
			}

			_log.Info("Checking CompressionManager...");
			if(CompressionManager == null) {
				throw new InvalidOperationException("The Compression Manager was not found");
			}

			_log.Info("Checking CurrentSoftwareInstance...");
			if(CurrentSoftwareInstance == null) {
				throw new InvalidOperationException("The Current Software Instance was not found");
			}

			_log.Info("Checking SqlServerBackupRestoreManager...");
			if(SqlServerBackupRestoreManager == null) {
				throw new InvalidOperationException("The Sql Server Backup and Restore Manager was not found");
			}
		}

		/// <summary>
		/// Zips the product folder into ProductBackupsRootFolderPath as &lt;folder
		/// name&gt;_&lt;compact date-time&gt;.zip, creating that folder first if needed.
		/// Directories and files matched by the not-backed-up patterns are left out. A failure is
		/// reported as 10006 and rethrown, so the catch in SafeInstall stops the upgrade.
		/// </summary>
		private void BackupCurrentFolder() {
			try {
				_log.InfoFormat("Starting folder backup...");
				if(!Directory.Exists(SoftwareInstanceInfoManager.ProductBackupsRootFolderPath)) {
					_log.Info("Creating backup directory " + SoftwareInstanceInfoManager.ProductBackupsRootFolderPath);
					Directory.CreateDirectory(SoftwareInstanceInfoManager.ProductBackupsRootFolderPath);
				}

				string zipFileName = ProductExecutableFolderName + "_" + Due_DateUtils.GetCompactReverseDateTime(DateTime.Now) + ".zip";
				_log.Info("Creating backup on file name " + zipFileName);

				string zipFilePath = Path.Combine(SoftwareInstanceInfoManager.ProductBackupsRootFolderPath, zipFileName);
				_log.Info("Creating backup on file path " + zipFilePath);

				CompressionManager.CompressFolder(ProductExecutableFolderPath, new FileInfo(zipFilePath), 9, DirectoriesNotBackupedRegex, FilesNotBackupedRegex);
				_log.InfoFormat("Folder backup completed");
			} catch(Exception folderBackupException) {
				OnError(10006, "Errore di backup della cartella",
					string.Format("Non è stato possibile eseguire il backup della cartella per il software {0}.", ProductExecutableFriendlyName), folderBackupException);
				throw folderBackupException;
			}
		}

		/// <summary>
		/// Backs up the databases selected by BackupDatabasesRegEx over a connection built from the
		/// registry settings for this product folder. A failure is reported as 10007 and rethrown
		/// to SafeInstall, which then abandons the upgrade.
		/// </summary>
		private void BackupCurrentDB() {
			try {
				_log.Info("Starting DBs backup...");
				Due_SqlRegistryCurrentApplicationInstanceConnectionProvider sqlRegConnectionProvider =
						new Due_SqlRegistryCurrentApplicationInstanceConnectionProvider(ProductExecutableFolderName);

				SqlConnection connection = sqlRegConnectionProvider.GetNewConnection() as SqlConnection;
				_log.InfoFormat("Created connection to server '{0}'",
					connection.DataSource);

				string backupFileName = null;
				SqlServerBackupRestoreManager.ExecuteFullBackupDatabases(connection, BackupDatabasesRegEx, backupFileName);
				_log.Info("DBs backup completed");
			} catch(Exception dbBackupException) {
				OnError(10007, "Errore di backup del DB",
					string.Format("Non è stato possibile eseguire il backup dei database per il software {0}.", ProductExecutableFriendlyName), dbBackupException);
				throw dbBackupException;
			}
		}

		/// <summary>
		/// Errors are reported as 10008 and not rethrown, so the caller goes on either way.
		/// </summary>
		private void SafeDeleteUpgradeDownload() {
			try {
				_log.Info("Starting deleting upgrade download...");
				_handler.DeleteUpgradeDownload();
				_log.Info("Upgrade download deleted");
			} catch(Exception ex) {
				OnError(10008, "Errore", string.Format("Non è stato possibile eliminare l'installer della versione {0} per il software {1}.\r\nSe possibile, eliminarlo manualmente utilizzando del informazioni presenti di seguito.", _handler.AvailableUpgrade.VersionString, SoftwareInstanceInfoManager.CurrentProductName), ex);
			}
		}

		/// <summary>
		/// Download errors are reported as 10009 and swallowed. InternalExecute then checks
		/// IsUpgradeDownloadedAndReadyForInstallation itself and ends with warning 20004 when
		/// nothing is on disk.
		/// </summary>
		private void SafeDownloadUpgradeInstaller() {
			try {
				_log.Info("Starting downloading upgrade installer...");
				_handler.Download();
				_log.Info("Upgrade installer downloaded successfully");
			} catch(Exception ex) {
				OnError(10009, "Errore di download", string.Format("Non è stato possibile scaricare l'installer della versione {0} per il software {1}.", _handler.AvailableUpgrade.VersionString, SoftwareInstanceInfoManager.CurrentProductName), ex);
			}
		}

		/// <summary>
		/// Asks the user in turn about the folder backup, the database backup and the final
		/// install. Declining a backup only leads to a question about cancelling; cancelling, or
		/// declining the install, starts the product and returns false. It returns true only after
		/// the installer process starts. Any exception, including a rethrown backup failure, is
		/// reported as 10013 and gives false without starting the product.
		/// </summary>
		private bool SafeInstall() {
			_log.InfoFormat("Running safe install...");
			try {
				#region Backup cartella
				_log.Debug("Asking user to backup folder...");
				bool backupFolder = OnUserActionRequested(10010, "Backup cartella", string.Format("Ora l'installer procederà con un backup della cartella del software {1}.\r\nSe si decide di non procedere con il backup della cartella, verrà data la possibilità di annullare la procedura di aggiornamento, ed il software {1} verrà avviato normalmente.\r\nSarà comunque possibile procedere con l'installazione dell'aggiornamento {0} in un secondo momento.\r\n\r\nProcedere con il backup della cartella del software {1} ?", _handler.AvailableUpgrade.VersionString, ProductExecutableFriendlyName));
				if(backupFolder) {
					_log.Debug("Starting backup...");
					BackupCurrentFolder();
				} else {
					_log.Debug("Backup not started. Asking user if procedure must exit");
					bool exitUpdateProcedureForFolderBackup = OnUserActionRequested(10020, "Annullamento procedura", string.Format("Il backup del software {1} non è stato eseguito.\r\n\r\nSi desidera annullare la procedura di aggiornamento alla versione {0}, ed avviare il software {1} normalmente ?", _handler.AvailableUpgrade.VersionString, ProductExecutableFriendlyName));
					if(exitUpdateProcedureForFolderBackup) {
						_log.Debug("Canceling upgrade procedure, running product...");
						RunProduct();
						return false;
					}
				}
				#endregion

				#region Backup DB
				_log.Debug("Asking user to backup database...");

				bool backupDb = OnUserActionRequested(10011, "Backup database", string.Format("Backup della cartella correttamente eseguito.\r\nOra l'installer procederà con un backup del database del software {1}.\r\nSe si decide di non procedere con il backup del database, verrà data la possibilità di annullare la procedura di aggiornamento, ed il software {1} verrà avviato normalmente.\r\nSarà comunque possibile procedere con l'installazione dell'aggiornamento {0} in un secondo momento.\r\n\r\nProcedere con il backup del database del software {1} ?", _handler.AvailableUpgrade.VersionString, ProductExecutableFriendlyName));
				if(backupDb) {
					//BackupDb
					_log.Debug("Starting database backup...");
					BackupCurrentDB();
				} else {
					_log.Debug("Database backup refused. Asking user if procedure must exit");
					bool exitUpdateProcedureForDbBackup = OnUserActionRequested(10030, "Annullamento procedura", string.Format("Il backup dei database relativi al software {1} non è stato eseguito.\r\n\r\nSi desidera annullare la procedura di aggiornamento alla versione {0}, ed avviare il software {1} normalmente ?", _handler.AvailableUpgrade.VersionString, ProductExecutableFriendlyName));
					if(exitUpdateProcedureForDbBackup) {
						_log.Debug("Canceling upgrade procedure, running product...");
						RunProduct();
						return false;
					}
				}
				#endregion
				#region Installazione
				_log.Debug("Ready to start upgrade installation");
				bool install = OnUserActionRequested(10012, "Aggiornamento", string.Format("Le operazioni preliminari sono state eseguite con successo.\r\nOra l'installer procederà con l'aggiornamento del database e della cartella del software {1}.\r\nSe si decide di non procedere con l'installazione della nuova versione {0}, la procedura di installazione verrà annullata, ed il software {1} verrà avviato normalmente.\r\nSarà comunque possibile procedere con l'installazione dell'aggiornamento {0} in un secondo momento.\r\n\r\nProcedere con l'aggiornamento del software {1} ?", _handler.AvailableUpgrade.VersionString, ProductExecutableFriendlyName));
				if(!install) {
					_log.Debug("Upgrade installation skipped. Running product...");
					RunProduct();
					return false;
				}

				_log.InfoFormat("Executing installer from path " + _handler.AvailableUpgradePackageFilePath);
				// Only the package path is set, with no arguments, and the method does not wait
				// for the installer to exit.
				var process = new Process();
				process.StartInfo.FileName = _handler.AvailableUpgradePackageFilePath;
				process.Start();
				_log.InfoFormat("Installer launched from path " + _handler.AvailableUpgradePackageFilePath);
				#endregion
				
				return true;
			} catch(Exception ex) {
				OnError(10013, "Errore di installazione", string.Format("Non è stato possibile eseguire l'installazione della versione {0} per il software {1}.\r\nSe possibile, inviare all'assistenza le informazioni presenti di seguito.", _handler.AvailableUpgrade.VersionString, ProductExecutableFriendlyName), ex);
				return false;
			}
		}

		/// <summary>
		/// Starts the product executable, adding /k=&lt;ProductExecutableKey&gt; when sakp allows.
		/// A failure to start is reported as 10014 and not thrown. ProductExecutablePath must
		/// resolve, so the executable has to exist.
		/// </summary>
		private void RunProduct() {
			_log.InfoFormat("Running product at '{0}'", ProductExecutablePath);
			try {
				Process process = new Process();
				process.StartInfo.FileName = ProductExecutablePath;
				if(SendAuthorizationKeyToProduct) {
					process.StartInfo.Arguments = "/k=" + ProductExecutableKey;
				}
				process.Start();
			} catch(Exception ex) {
				OnError(10014, "Errore di avvio", string.Format("Non è stato possibile eliminare l'installer della versione {0} per il software {1}.\r\nSe possibile, eliminarlo manualmente utilizzando del informazioni presenti di seguito.", _handler.AvailableUpgrade.VersionString, SoftwareInstanceInfoManager.CurrentProductName), ex);
			}
		}

		/// <summary>
		/// Branch order matters. Discovery comes first. A requested database update then ends the
		/// run. Next, an n=1 completion notice ends it. Only otherwise does the download and
		/// install path run.
		/// </summary>
		protected override void InternalExecute() {
			#region Check for update
			// A discovery failure is reported as 10002 but leaves the result false, so a package
			// that is already downloaded can still be installed below.
			bool checkForUpdateResult = false;
			try {
				_log.Info("Discovering...");
				checkForUpdateResult = _handler.Discover();
				_log.Info("Discovered. Upgrade found = " + checkForUpdateResult);
			} catch(Exception ex) {
				OnError(10002, "Errore di ricerca aggiornamenti", string.Format("Non è stato possibile cercare gli aggiornamenti per il software {0}.", ProductExecutableFriendlyName), ex);
			}

			// Ends the run only when nothing new was found and no package is waiting on disk.
			if(!(checkForUpdateResult) && !_handler.IsUpgradeDownloadedAndReadyForInstallation) {
				_log.Info("No update available for download and not update already downloaded");
				OnInfo(20003, "Nessun aggiornamento disponibile", "Nessun aggiornamento disponibile.");
				return;
			}
			#endregion

			#region Database updates
			// Database-only mode (dbUpd=1) needs dbName and an already downloaded package that is
			// not an EXE. It decompresses the package if needed and runs its SQL scripts on that
			// one database. Every outcome returns here, and a missing scripts folder throws
			// DirectoryNotFoundException out of this method.
			if(DbUpdateHasBeenRequested) {
				if(!Due_StringUtils.HasContent(DbToUpdate)) {
					_log.Error("A database update was requested, but the name of the database have not been specified");
					OnError(20000, "Parametro mancante", "Non è stato specificato il database da aggiornare.", new ArgumentException("dbName missing", "dbName"));
					return;
				}

				if(!_handler.IsUpgradeDownloadedAndReadyForInstallation) {
					_log.Info("A database update have been requested, but no update has been downloaded");
					OnWarning(20001, "Nessun aggiornamento disponibile", "Nessun aggiornamento del database disponibile.");
					return;
				}

				if(_handler.AvailableUpgradePackageType == Due_UpgradeHandler.UpdatePackageType.EXE) {
					_log.Info("EXE update package does not include database updates.");
					OnWarning(20000, "Aggiornamento...", "Il pacchetto di aggiornamento non prevede l'aggiornamento del database.");
					return;
				}

				if(!_handler.AvailableUpgradeHasBeenDecompressed) {
					_handler.Decompress();
				}
				
				bool dbUpdateResult = PerformDatabaseUpdate(DbToUpdate, _handler.AvailableUpgradeDecompressedSqlScriptsFolder);
				if(!dbUpdateResult) {
					OnWarning(20002, "Aggiornamento non riuscito", "Si è verificato un errore durante l'aggiornamento del database.");
				}
				return;
			}
			#endregion

			#region Notify completion
			// Runs only when parameter n equals 1; an absent n defaults to 0 and skips this block.
			// A thrown notification error gives 10000 and a false result gives warning 10001, both
			// without starting the product. Success starts the product.
			if(Due_HashtableUtils.SafeGet(Parameters, "n", 0) == 1) {
				_log.Info("Notifying the server about an upgrade completion (command line option '/n' was not specified, or was = 1)...");
				bool notificationResult = false;
				try {
					notificationResult = _handler.NotifyUpgradeCompletion();
				} catch(Exception ex) {
					_log.Error("Server WAS NOT correctly notified about current software instance", ex);
					OnError(10000, "Errore imprevisto di notifica al server", string.Format("Si è verificato un errore imprevisto, e non è stato possibile collegarsi con il server degli aggiornamenti del software {0}.\r\nPoiché è stato appena completato un aggiornamento del software {0}, è necessario che un collegamento al server sia disponibile per sincronizzare la licenza d'uso.\r\nPer favore, attivare la connessione internet, o riprovare più tardi.", ProductExecutableFriendlyName), ex);
					return;
				}

				if(!notificationResult) {
					_log.Info("Server WAS NOT correctly notified about current software instance");
					OnWarning(10001, "Errore di notifica al server", string.Format("Non è stato possibile collegarsi con il server degli aggiornamenti del software {0}, in quanto probabilmente il server non è raggiungibile o la connessione internet non è disponibile.\r\nPoiché è stato appena completato un aggiornamento del software {0}, è necessario che un collegamento al server sia eseguito per sincronizzare la licenza d'uso.\r\nPer favore, attivare la connessione internet, o riprovare più tardi.", ProductExecutableFriendlyName));
					return;
				}

				_log.Info("Server correctly notified about current software instance");
				_log.Info("Notification executed");
				RunProduct();
				return;
			}
			#endregion

			#region Bin update

			// A package found remotely but not yet on disk is downloaded only if the user agrees.
			// Refusing ends the run without starting the product.
			if(checkForUpdateResult && !_handler.IsUpgradeDownloadedAndReadyForInstallation) {
				_log.Info("Upgrade was found on remote server");
				bool result = OnUserActionRequested(10005, "Installer disponibile", string.Format("E' disponibile per il download la versione {0} del software {1}.\r\nSe si desidera scaricarla ora, premere 'Si'.\r\nIl software si avvierà normalmente, ed il processo di download sarà avviato in background.\r\nQuando il download sarà completato, verrà richiesto se installare o meno la nuova versione.\r\n\r\nProcedere con il download del pacchetto di aggiornamento ?", _handler.AvailableUpgrade.VersionString, ProductExecutableFriendlyName));
				if(result) {
					SafeDownloadUpgradeInstaller();
				} else {
					return;
				}
			}

			if(_handler.IsUpgradeDownloadedAndReadyForInstallation) {
				// Installing here needs this PC to host the company database or an explicit
				// binUpd=1. Other PCs get info 20009, which says the server must be updated first.
				if(IsCurrentPcHostingCompanyDb || BinUpdateHasBeenRequested) {
					bool setupUpdate = false;
					switch(_handler.AvailableUpgradePackageType) {
						// ZIP packages get a database simulation only on the company-database
						// host. The package is decompressed, the databases are cloned and updated,
						// and the user is asked to install only if every update succeeded. On
						// another PC with binUpd=1, setupUpdate stays false, but the binUpd check
						// below still installs.
						case Due_UpgradeHandler.UpdatePackageType.ZIP:
							_log.Info("The update package is a zip archive.");
							if(IsCurrentPcHostingCompanyDb) {
								if(OnUserActionRequested(20005, "Installer disponibile", string.Format("E' stata scaricata la versione {0} per il software {1}.\r\n\r\nProcedere con la simulazione dell'aggiornamento?", _handler.AvailableUpgrade.VersionString, ProductExecutableFriendlyName))) {
									//Simulazione
									if(!_handler.AvailableUpgradeHasBeenDecompressed) {
										_handler.Decompress();
									}
									_log.Info("User has agreed to perform db update simulation.");
									bool updateDbSimulationResult = false;
									try {
										updateDbSimulationResult = PerformDatabasesUpdateSimulation();
										if(updateDbSimulationResult) {
											setupUpdate = OnUserActionRequested(20006, "Simulazione completata", string.Format("La simulazione dell'aggiornamento è terminata.\r\n\r\nSi desidera procedere all'installazione ora ?"));
										} else {
											_log.Error("An error occured during the sim-update of the database");
											OnError(20007, "La simulazione non è andata a buon fine", string.Format("La simulazione dell'aggiornamento non è andata a buon fine.{0}{0}L'aggiornamento non può essere installato.", Environment.NewLine), null);
											return;
										}
									} catch(Exception ex) {
										_log.Error("An error occured during the sim-update of the database", ex);
										OnError(20007, "La simulazione non è andata a buon fine", string.Format("La simulazione dell'aggiornamento non è andata a buon fine.{0}{0}L'aggiornamento non può essere installato.", Environment.NewLine), ex);
										return;
									}
								} else {
									_log.Info("User has NOT agreed to perform db update simulation.");
									return;
								}
							}
							break;
						case Due_UpgradeHandler.UpdatePackageType.EXE:
							_log.Info("The update package is an executable file");
							setupUpdate = OnUserActionRequested(10003, "Installer disponibile", string.Format("E' stata scaricata la versione {0} per il software {1}.\r\n\r\nSi desidera installarla ora ?", _handler.AvailableUpgrade.VersionString, ProductExecutableFriendlyName));
							break;
						// Any other package type is reported as 20008 and ends the run.
						default:
							_log.Error(string.Format("The update package is in a non supported format: {0}", _handler.AvailableUpgradePackageExtension));
							OnError(20008, "", "", new InvalidOperationException());
							return;
					}

					// For example, an EXE package that the user declines, without binUpd, falls to
					// the delete prompt below. The same case with binUpd=1 installs anyway.
					if(setupUpdate || BinUpdateHasBeenRequested) {
						//Installazione
						if(_handler.AvailableUpgradePackageType == Due_UpgradeHandler.UpdatePackageType.ZIP && !_handler.AvailableUpgradeHasBeenDecompressed) {
							_handler.Decompress();
						}

						// Waits with no time limit, polling every 5 seconds, until no process
						// named ProductExecutableName is running. The prompt's answer is ignored,
						// so installation follows once the product closes.
						if(Due_ProcessUtils.IsRunning(ProductExecutableName)) {
							_log.Info(string.Format("{0} is running, informing user", ProductExecutableName));
							OnUserActionRequested(20000, "DUE è in esecuzione", "Per installare l'aggiornamento è necessario chiudere DUE.\nUna volta chiuso, verrà installato l'aggiornamento.");
							var dtNow = DateTime.Now;
							TimeSpan sinceUserPrompt = new TimeSpan();
							while(Due_ProcessUtils.IsRunning(ProductExecutableName)) {
								sinceUserPrompt = DateTime.Now.Subtract(dtNow);
								_log.Info(string.Format("waiting for {0} to be closed by user - {1} milliseconds elapsed from user prompt", ProductExecutableName, sinceUserPrompt.TotalMilliseconds));
								System.Threading.Thread.Sleep(5000);
							}
						}

						// SafeInstall starts the product itself on cancel, so RunProduct is called
						// here only after the installer has been launched.
						if(SafeInstall()) {
							RunProduct();
						}
					} else {
						bool deleteInstaller = OnUserActionRequested(10004, "Eliminare ?", string.Format("Si desidera eliminare dal disco l'installer della versione {0} per il software {1} ?", _handler.AvailableUpgrade.VersionString, ProductExecutableFriendlyName));
						if(deleteInstaller) {
							_log.Info("User has agreed to delete update package.");
							SafeDeleteUpgradeDownload();
						}
					}
				} else {
					_log.Info("Current pc is not hosting the company db and bin update has not been requested");
					OnInfo(20009, "È necessario aggiornare il server.", "Prima di procedere all'aggiornamento di questo computer, è necessario aggiornare il server");
				}
			} else {
				_log.Info("Update have not been downloaded");
				OnWarning(20004, "L'aggiornamento non è stato scaricato.", "L'aggiornamento disponibile non è stato scaricato.");
				return;
			}
			#endregion
		}

		/// <summary>
		/// Builds a connection string from the registry settings for this product folder. When
		/// databaseName is given, it keeps that string's server and credentials and swaps in the
		/// database, e.g. a string for Sales with databaseName Sales_copy becomes one for
		/// Sales_copy on the same server. The pooled Due_ConnectionManager is then pointed at it,
		/// and one is created and registered if the pool has none. An unreachable server gives
		/// error 20000 and false.
		/// </summary>
		private bool EnsureGlobalConnectionManager(string databaseName) {
			Due_SqlRegistryCurrentApplicationInstanceConnectionProvider connectionProvider =
				new Due_SqlRegistryCurrentApplicationInstanceConnectionProvider(ProductExecutableFolderName);

			SqlConnection connection = connectionProvider.GetNewConnection() as SqlConnection;
			if(Due_DbUtils.CheckConnectionSafe(connection)) {
				string dbConnectionString = string.Empty;
				if(Due_StringUtils.HasContent(databaseName)) {
					string serverOrInstance = string.Empty;
					string password = string.Empty;
					string username = string.Empty;
					string oldDbname = string.Empty;

					Due_DbUtils.TryParseSqlConnectionString(connection.ConnectionString, out serverOrInstance, out oldDbname, out username, out password);
					dbConnectionString = Due_DbUtils.GetNewSqlConnectionString(serverOrInstance, databaseName, username, password);
				} else {
					dbConnectionString = connection.ConnectionString;
				}

				Due_SqlConnectionProvider dbConnectionProvider = new Due_SqlConnectionProvider();
				dbConnectionProvider.ConnectionString = dbConnectionString;

				Due_ConnectionManager globalConnectionManager = Due_ManagersPool.GetManager<Due_ConnectionManager>();
				if(globalConnectionManager == null) {
					globalConnectionManager = new Due_ConnectionManager(dbConnectionProvider);
					Due_ManagersPool.AddManager(globalConnectionManager);
				} else {
					globalConnectionManager.SetConnectionProvider(dbConnectionProvider);
				}

				return true;
			} else {
				_log.Error("Can not connect to Sql Server.");
				OnError(20000, "Impossibile collegarsi al server", "Si è verificato un problema durante la connessione al server, l'aggiornamento verrà interrotto.", null);
				return false;
			}
		}

		/// <summary>
		/// Updates the databases returned by CloneDatabases with the decompressed scripts. A null
		/// or empty list yields false, which InternalExecute reports as a failed simulation
		/// (20007).
		/// </summary>
		private bool PerformDatabasesUpdateSimulation() {
			bool result = false;

			var databasesToSimUpdate = CloneDatabases();
			if(databasesToSimUpdate != null && databasesToSimUpdate.Count > 0) {
				result = PerformDatabaseUpdate(databasesToSimUpdate, _handler.AvailableUpgradeDecompressedSqlScriptsFolder);
			}

			return result;
		}

		/// <summary>
		/// Because of the &amp;&amp;, once one database fails the remaining ones are not updated at
		/// all and the result stays false. For A, B and C with B failing, C is skipped.
		/// </summary>
		private bool PerformDatabaseUpdate(List<string> databasesToUpdate, string updateScriptsPath) {
			bool updateSucceded = true;
			foreach(string db in databasesToUpdate) {
				updateSucceded = updateSucceded && PerformDatabaseUpdate(db, updateScriptsPath);
			}

			return updateSucceded;
		}

		/// <summary>
		/// Calls EnsureGlobalConnectionManager first so the pooled connection manager targets this
		/// database, and returns false without running scripts if that fails. It throws
		/// DirectoryNotFoundException when the scripts folder is missing, and otherwise runs every
		/// .sql file found there.
		/// </summary>
		private bool PerformDatabaseUpdate(string databaseToUpdate, string updateScriptsPath) {
			if(!EnsureGlobalConnectionManager(databaseToUpdate)) {
				return false;
			}

			DirectoryInfo dirInfo = new DirectoryInfo(updateScriptsPath);
			if (!dirInfo.Exists) {
				throw new DirectoryNotFoundException(string.Format("La directory {0} non esiste.", updateScriptsPath));
			}

			// Only files directly in the folder are taken, in an order such as 001_init.sql,
			// 002_Tables.sql, 010_data.sql.
			var files = dirInfo.GetFiles("*.sql").OrderBy(f => f.Name, StringComparer.OrdinalIgnoreCase).ToArray();
			bool executeSucceded = true;

			var scriptsExecutor = Due_ManagersPool.GetManager<Due_SqlScriptsManager>();
			var scriptMessageList = new Due_TwoColumnMessageListSortedByTitle();
			// Scripts run in file name order, compared without regard to case. A failing script
			// is logged and the loop goes on to the next one; the method
			// returns false if any script failed.
			foreach(var script in files) {
				try {
					scriptMessageList[script.Name].Description = "Esecuzione in corso...";
					scriptsExecutor.Execute(script);
				} catch(Exception sqlException) {
					executeSucceded = false;
					_log.Error(string.Format("An error occured during execution of script {0}", script.Name), sqlException);
				}
			}

			return executeSucceded;
		}
		#endregion
	}
}
