namespace Due_UpgradeServerWSClient.Due_UpgradeServerWS {
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Due_SoftwareDownloadableVersionInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Due_SoftwareInstallerPackage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://velrovel.com/")]
    public partial class Due_SoftwareVersionInfo : Due_SoftwareVersion {
        
        private long packageSizeField;
        
        private string packageChecksumField;
        
        /// <remarks/>
        public long PackageSize {
            get {
                return this.packageSizeField;
            }
            set {
                this.packageSizeField = value;
            }
        }
        
        /// <remarks/>
        public string PackageChecksum {
            get {
                return this.packageChecksumField;
            }
            set {
                this.packageChecksumField = value;
            }
        }
    }
}
