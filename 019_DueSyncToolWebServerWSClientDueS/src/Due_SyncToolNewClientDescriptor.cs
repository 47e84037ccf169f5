namespace Due_SyncToolWebServerWSClient.Due_SyncToolWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Due_SyncToolNewClientDescriptor {
        
        private System.Guid userIDField;
        
        private string databaseSourceFilePathField;
        
        private string databaseDownloadUriField;
        
        private int newWarehouseIdField;
        
        private int newShopCustomerIdField;
        
        private int newCashRegisterIdField;
        
        public System.Guid UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        public string DatabaseSourceFilePath {
            get {
                return this.databaseSourceFilePathField;
            }
            set {
                this.databaseSourceFilePathField = value;
            }
        }
        
        public string DatabaseDownloadUri {
            get {
                return this.databaseDownloadUriField;
            }
            set {
                this.databaseDownloadUriField = value;
            }
        }
        
        public int NewWarehouseId {
            get {
                return this.newWarehouseIdField;
            }
            set {
                this.newWarehouseIdField = value;
            }
        }
        
        public int NewShopCustomerId {
            get {
                return this.newShopCustomerIdField;
            }
            set {
                this.newShopCustomerIdField = value;
            }
        }
        
        public int NewCashRegisterId {
            get {
                return this.newCashRegisterIdField;
            }
            set {
                this.newCashRegisterIdField = value;
            }
        }
    }
}
