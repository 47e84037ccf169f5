namespace Due_UpgradeServerWSClient.Due_UpgradeServerWS {
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Due_SoftwareVersion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Due_SoftwareVersionInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Due_SoftwareDownloadableVersionInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Due_SoftwareInstallerPackage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Due_SoftwareInstanceInfo))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://velrovel.com/")]
    public partial class Due_VersionedItem {
        
        private int versionMajorField;
        
        private int versionMinorField;
        
        private int versionBuildField;
        
        private int versionRevisionField;
        
        /// <remarks/>
        public int VersionMajor {
            get {
                return this.versionMajorField;
            }
            set {
                this.versionMajorField = value;
            }
        }
        
        /// <remarks/>
        public int VersionMinor {
            get {
                return this.versionMinorField;
            }
            set {
                this.versionMinorField = value;
            }
        }
        
        /// <remarks/>
        public int VersionBuild {
            get {
                return this.versionBuildField;
            }
            set {
                this.versionBuildField = value;
            }
        }
        
        /// <remarks/>
        public int VersionRevision {
            get {
                return this.versionRevisionField;
            }
            set {
                this.versionRevisionField = value;
            }
        }
    }
}
