namespace Due_UpgradeServerWSClient.Due_UpgradeServerWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://velrovel.com/")]
    public partial class Due_PlatformInfo {
        
        private string cPUArchitectureField;
        
        private string oSNativeLanguageCodeField;
        
        /// <remarks/>
        public string CPUArchitecture {
            get {
                return this.cPUArchitectureField;
            }
            set {
                this.cPUArchitectureField = value;
            }
        }
        
        /// <remarks/>
        public string OSNativeLanguageCode {
            get {
                return this.oSNativeLanguageCodeField;
            }
            set {
                this.oSNativeLanguageCodeField = value;
            }
        }
    }
}
