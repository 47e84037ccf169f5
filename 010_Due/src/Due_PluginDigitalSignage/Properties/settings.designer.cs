namespace Due_PluginDigitalSignage.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Due_DigitalSignageManager_ServiceUid {
            get {
                return ((string)(this["Due_DigitalSignageManager_ServiceUid"]));
            }
            set {
                this["Due_DigitalSignageManager_ServiceUid"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Due_DigitalSignageManager_ServicePwd {
            get {
                return ((string)(this["Due_DigitalSignageManager_ServicePwd"]));
            }
            set {
                this["Due_DigitalSignageManager_ServicePwd"] = value;
            }
        }
    }
}
