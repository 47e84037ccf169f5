namespace Due_SyncToolWebServerWSClient.Due_SyncToolWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Due_SyncToolNewClientGenerationContextInfo {
        
        private string usernameField;
        
        private string passwordField;
        
        private string emailField;
        
        private string questionField;
        
        private string answerField;
        
        private string companyFullNameField;
        
        private string companyAddressField;

        private string companyZIPField;

        private string companyCityField;

        private string companyProvinceField;

        private string companyBusinessCodeField;

        private string companyFiscalCodeField;

        private string companyTelephoneField;

        private string companyFaxField;

        private string companyWebSiteField;

        private string companyEmailField;

        private string warehouseNameField;

        private string warehouseCodeField;

        private string shopCustomerFullName1Field;

        private string shopCustomerFullName2Field;

        private string shopCustomerNotesField;

        private string shopCustomerCurrencyField;

        private System.Nullable<int> shopCustomerLanguageIdField;

        private string shopCustomerCodeField;

        private string shopCustomerVATCodeField;

        private string cashRegisterDescriptionField;

        private string databaseServerAddressField;

        private string databaseNameField;

        private string databaseUsernameField;

        private string databasePasswordField;

        private string databaseModelNameField;

        private string downloadLocationFolderPathField;

        private string serverBackupFolderPathField;

        private bool warehouseAlreadyExistsField;

        private bool shopCustomerAlreadyExistsField;

        private bool cashRegisterAlreadyExistsField;

        private string exclusionSchemasCsvField;

        private bool sectionalAlreadyExistsField;

        private string sectionalAccountancyCodeField;

        private string sectionalNameField;
        
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }

        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }

        public string Question {
            get {
                return this.questionField;
            }
            set {
                this.questionField = value;
            }
        }
        
        public string Answer {
            get {
                return this.answerField;
            }
            set {
                this.answerField = value;
            }
        }
        
        public string CompanyFullName {
            get {
                return this.companyFullNameField;
            }
            set {
                this.companyFullNameField = value;
            }
        }
        
        public string CompanyAddress {
            get {
                return this.companyAddressField;
            }
            set {
                this.companyAddressField = value;
            }
        }
        
        public string CompanyZIP {
            get {
                return this.companyZIPField;
            }
            set {
                this.companyZIPField = value;
            }
        }
        
        public string CompanyCity {
            get {
                return this.companyCityField;
            }
            set {
                this.companyCityField = value;
            }
        }
        
        public string CompanyProvince {
            get {
                return this.companyProvinceField;
            }
            set {
                this.companyProvinceField = value;
            }
        }
        
        public string CompanyBusinessCode {
            get {
                return this.companyBusinessCodeField;
            }
            set {
                this.companyBusinessCodeField = value;
            }
        }
        
        public string CompanyFiscalCode {
            get {
                return this.companyFiscalCodeField;
            }
            set {
                this.companyFiscalCodeField = value;
            }
        }
        
        public string CompanyTelephone {
            get {
                return this.companyTelephoneField;
            }
            set {
                this.companyTelephoneField = value;
            }
        }
        
        public string CompanyFax {
            get {
                return this.companyFaxField;
            }
            set {
                this.companyFaxField = value;
            }
        }
        
        public string CompanyWebSite {
            get {
                return this.companyWebSiteField;
            }
            set {
                this.companyWebSiteField = value;
            }
        }
        
        public string CompanyEmail {
            get {
                return this.companyEmailField;
            }
            set {
                this.companyEmailField = value;
            }
        }
        
        public string WarehouseName {
            get {
                return this.warehouseNameField;
            }
            set {
                this.warehouseNameField = value;
            }
        }
        
        public string WarehouseCode {
            get {
                return this.warehouseCodeField;
            }
            set {
                this.warehouseCodeField = value;
            }
        }
        
        public string ShopCustomerFullName1 {
            get {
                return this.shopCustomerFullName1Field;
            }
            set {
                this.shopCustomerFullName1Field = value;
            }
        }
        
        public string ShopCustomerFullName2 {
            get {
                return this.shopCustomerFullName2Field;
            }
            set {
                this.shopCustomerFullName2Field = value;
            }
        }
        
        public string ShopCustomerNotes {
            get {
                return this.shopCustomerNotesField;
            }
            set {
                this.shopCustomerNotesField = value;
            }
        }
        
        public string ShopCustomerCurrency {
            get {
                return this.shopCustomerCurrencyField;
            }
            set {
                this.shopCustomerCurrencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ShopCustomerLanguageId {
            get {
                return this.shopCustomerLanguageIdField;
            }
            set {
                this.shopCustomerLanguageIdField = value;
            }
        }
        
        public string ShopCustomerCode {
            get {
                return this.shopCustomerCodeField;
            }
            set {
                this.shopCustomerCodeField = value;
            }
        }
        
        public string ShopCustomerVATCode {
            get {
                return this.shopCustomerVATCodeField;
            }
            set {
                this.shopCustomerVATCodeField = value;
            }
        }
        
        public string CashRegisterDescription {
            get {
                return this.cashRegisterDescriptionField;
            }
            set {
                this.cashRegisterDescriptionField = value;
            }
        }
        
        public string DatabaseServerAddress {
            get {
                return this.databaseServerAddressField;
            }
            set {
                this.databaseServerAddressField = value;
            }
        }
        
        public string DatabaseName {
            get {
                return this.databaseNameField;
            }
            set {
                this.databaseNameField = value;
            }
        }
        
        public string DatabaseUsername {
            get {
                return this.databaseUsernameField;
            }
            set {
                this.databaseUsernameField = value;
            }
        }
        
        public string DatabasePassword {
            get {
                return this.databasePasswordField;
            }
            set {
                this.databasePasswordField = value;
            }
        }
        
        public string DatabaseModelName {
            get {
                return this.databaseModelNameField;
            }
            set {
                this.databaseModelNameField = value;
            }
        }
        
        public string DownloadLocationFolderPath {
            get {
                return this.downloadLocationFolderPathField;
            }
            set {
                this.downloadLocationFolderPathField = value;
            }
        }
        
        public string ServerBackupFolderPath {
            get {
                return this.serverBackupFolderPathField;
            }
            set {
                this.serverBackupFolderPathField = value;
            }
        }

        public bool WarehouseAlreadyExists {
            get {
                return this.warehouseAlreadyExistsField;
            }
            set {
                this.warehouseAlreadyExistsField = value;
            }
        }

        public bool ShopCustomerAlreadyExists {
            get {
                return this.shopCustomerAlreadyExistsField;
            }
            set {
                this.shopCustomerAlreadyExistsField = value;
            }
        }

        public bool CashRegisterAlreadyExists {
            get {
                return this.cashRegisterAlreadyExistsField;
            }
            set {
                this.cashRegisterAlreadyExistsField = value;
            }
        }
        
        public string ExclusionSchemasCsv {
            get {
                return this.exclusionSchemasCsvField;
            }
            set {
                this.exclusionSchemasCsvField = value;
            }
        }

        public bool SectionalAlreadyExists {
            get {
                return this.sectionalAlreadyExistsField;
            }
            set {
                this.sectionalAlreadyExistsField = value;
            }
        }
        
        public string SectionalAccountancyCode {
            get {
                return this.sectionalAccountancyCodeField;
            }
            set {
                this.sectionalAccountancyCodeField = value;
            }
        }
        
        public string SectionalName {
            get {
                return this.sectionalNameField;
            }
            set {
                this.sectionalNameField = value;
            }
        }
    }
}
