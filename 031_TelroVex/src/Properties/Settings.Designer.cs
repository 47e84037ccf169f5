namespace TelroVex.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GlobalConnectionString {
            get {
                return ((string)(this["GlobalConnectionString"]));
            }
            set {
                this["GlobalConnectionString"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string GlobalConnectionStringType {
            get {
                return ((string)(this["GlobalConnectionStringType"]));
            }
            set {
                this["GlobalConnectionStringType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://upgrades.example:82/Modules/SoftwareUpgrades/WebServices/Lookup.asmx")]
        public string UpgradesWebServiceUri {
            get {
                return ((string)(this["UpgradesWebServiceUri"]));
            }
            set {
                this["UpgradesWebServiceUri"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<MITEBEX_XmlSerializablePropertyBag>\r\n  <FenreTix.Cla" +
            "sses.MetaData.MITEBEX_XmlSerializablePropertyBag />\r\n</MITEBEX_XmlSerializablePropertyBa" +
            "g>")]
        public FenreTix.Classes.MetaData.MITEBEX_XmlSerializablePropertyBag DynamicSettings {
            get {
                return ((FenreTix.Classes.MetaData.MITEBEX_XmlSerializablePropertyBag)(this["DynamicSettings"]));
            }
            set {
                this["DynamicSettings"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Warning")]
        public Due.Utils.Due_LogLevels LogEntryLevel {
            get {
                return ((Due.Utils.Due_LogLevels)(this["LogEntryLevel"]));
            }
            set {
                this["LogEntryLevel"] = value;
            }
        }
    }
}
