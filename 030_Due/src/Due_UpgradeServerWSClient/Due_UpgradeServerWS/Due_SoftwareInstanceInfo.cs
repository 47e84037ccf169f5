namespace Due_UpgradeServerWSClient.Due_UpgradeServerWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://velrovel.com/")]
    public partial class Due_SoftwareInstanceInfo : Due_VersionedItem {
        
        private string nameField;
        
        private string licenseKeyField;
        
        private Due_PlatformInfo platformInfoField;
        
        private Due_SqlServerInfo sqlServerInfoField;
        
        private string companyNameField;
        
        private string companyBusinessCodeField;
        
        private string companyContactEmailField;
        
        private string companyContactPhoneField;
        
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
        public string LicenseKey {
            get {
                return this.licenseKeyField;
            }
            set {
                this.licenseKeyField = value;
            }
        }
        
        /// <remarks/>
        public Due_PlatformInfo PlatformInfo {
            get {
                return this.platformInfoField;
            }
            set {
                this.platformInfoField = value;
            }
        }
        
        /// <remarks/>
        public Due_SqlServerInfo SqlServerInfo {
            get {
                return this.sqlServerInfoField;
            }
            set {
                this.sqlServerInfoField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyBusinessCode {
            get {
                return this.companyBusinessCodeField;
            }
            set {
                this.companyBusinessCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyContactEmail {
            get {
                return this.companyContactEmailField;
            }
            set {
                this.companyContactEmailField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyContactPhone {
            get {
                return this.companyContactPhoneField;
            }
            set {
                this.companyContactPhoneField = value;
            }
        }
    }
}
