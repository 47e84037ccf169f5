/*
 * Holds user-scoped configuration for upgrade-server access, bootstrapper backups and a license
 * key, backed by the .NET ApplicationSettingsBase store. Callers read and write values through the
 * shared Default instance; each property reads or writes the base class indexer under a key equal
 * to its own name. A setter changes the value in memory only, and it is written to the user's
 * configuration store once Save is called on the instance. When no stored value exists, the value
 * in the property's DefaultSettingValue attribute is used.
 */
namespace EvreVia.Properties {
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the new instance so that reads and writes through Default can be made
        /// from several threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Being public, this constructor lets code create more instances, which are not wrapped by
        /// Synchronized and do not share in-memory changes with Default until values are saved and
        /// reloaded.
        /// </summary>
        public Settings() {
        }
        
        /// <summary>
        /// Returns the same synchronized instance on every call, so a value set through Default is
        /// visible to all later readers of Default.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Each property here uses the same pattern: the indexer key must match the property name
        /// exactly, because the base class finds a setting by property name, and a mismatch fails
        /// at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"http://upgrades.vendor.example")]
        public string Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_UpgradeServerUrl {
            get {
                // The indexer returns object, and the settings provider has already converted the
                // stored text to the property's declared type, so this cast matches that type.
                return ((string)(this["Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_UpgradeServerUrl"]));
            }
            set {
                // The value is kept in memory and marked changed, and the store is written only
                // when Save runs.
                this["Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_UpgradeServerUrl"] = value;
            }
        }
        
        /// <summary>
        /// This timeout is typed as string, unlike the int port setting, so each consumer must
        /// parse it into a number before use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"200000000")]
        public string Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_LookupTimeout {
            get {
                return ((string)(this["Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_LookupTimeout"]));
            }
            set {
                this["Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_LookupTimeout"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"200000000")]
        public string Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_IsWorkingTimeout {
            get {
                return ((string)(this["Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_IsWorkingTimeout"]));
            }
            set {
                this["Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_IsWorkingTimeout"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"200000000")]
        public string Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_DownloadTimeout {
            get {
                return ((string)(this["Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_DownloadTimeout"]));
            }
            set {
                this["Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_DownloadTimeout"] = value;
            }
        }
        
        /// <summary>
        /// Stored as a single string, so any pattern checking happens in the code that reads it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"DD_")]
        public string Due_BootStrapper_Due_BootStrapperWorkFlow_BackupDatabasesRegEx {
            get {
                return ((string)(this["Due_BootStrapper_Due_BootStrapperWorkFlow_BackupDatabasesRegEx"]));
            }
            set {
                this["Due_BootStrapper_Due_BootStrapperWorkFlow_BackupDatabasesRegEx"] = value;
            }
        }
        
        /// <summary>
        /// Kept separate from the server address setting, so the two values must be combined by the
        /// caller to reach the service.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Modules/SoftwareUpgrades/WebServices/Lookup.asmx")]
        public string Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_LookupServiceRelativeUrl {
            get {
                return ((string)(this["Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_LookupServiceRelativeUrl"]));
            }
            set {
                this["Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_LookupServiceRelativeUrl"] = value;
            }
        }
        
        /// <summary>
        /// Typed as int, so the stored text is converted to a number when loaded, and a value that
        /// cannot be converted fails during loading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"80")]
        public int Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_UpgradeServerPort {
            get {
                return ((int)(this["Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_UpgradeServerPort"]));
            }
            set {
                this["Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_UpgradeServerPort"] = value;
            }
        }
        
        /// <summary>
        /// The default holds two entries separated by a semicolon, so readers are expected to split
        /// this value on semicolons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"\.log;\.zip")]
        public string Due_BootStrapper_Due_BootStrapperWorkFlow_FilesNotBackupedRegexCsv {
            get {
                return ((string)(this["Due_BootStrapper_Due_BootStrapperWorkFlow_FilesNotBackupedRegexCsv"]));
            }
            set {
                this["Due_BootStrapper_Due_BootStrapperWorkFlow_FilesNotBackupedRegexCsv"] = value;
            }
        }
        
        /// <summary>
        /// Like the file list above, this default is one semicolon-separated string, with dots
        /// written as backslash-dot in several entries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"tmp;log;\.svn;DUE\.CORE_Upgrades;DUE\.CORE_Backups;Debug_MSIL;Release_MSIL;_Backups;TestsRepository")]
        public string Due_BootStrapper_Due_BootStrapperWorkFlow_DirectoriesNotBackupedRegexCsv {
            get {
                return ((string)(this["Due_BootStrapper_Due_BootStrapperWorkFlow_DirectoriesNotBackupedRegexCsv"]));
            }
            set {
                this["Due_BootStrapper_Due_BootStrapperWorkFlow_DirectoriesNotBackupedRegexCsv"] = value;
            }
        }
        
        /// <summary>
        /// As with every setting here, this value is user-scoped, so each user account keeps its
        /// own stored value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string Due_ApplicationInfo_Due_SoftwareInstanceInfoManager_LicenseKey {
            get {
                return ((string)(this["Due_ApplicationInfo_Due_SoftwareInstanceInfoManager_LicenseKey"]));
            }
            set {
                this["Due_ApplicationInfo_Due_SoftwareInstanceInfoManager_LicenseKey"] = value;
            }
        }
    }
}
