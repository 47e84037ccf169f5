namespace Due_UpgradeServerWSClient.Due_UpgradeServerWS {
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Due_SoftwareVersionInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Due_SoftwareDownloadableVersionInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Due_SoftwareInstallerPackage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://velrovel.com/")]
    public partial class Due_SoftwareVersion : Due_VersionedItem {
        
        private int idField;
        
        private string nameField;
        
        private string descriptionField;
        
        /// <remarks/>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
}
