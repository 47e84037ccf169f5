namespace Due_SyncToolWebServerWSClient.Due_SyncToolWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Due_GetEnqueuedSyncToolCommandsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Due_EnqueueSyncToolCommandsResponse))]
    public partial class Due_WebServiceResponse {
        
        private string codeField;
        
        private string descriptionField;
        
        private string infoField;
        
        private int servicePercentualLoadField;
        
        private System.DateTime serviceNextGrantedAvailabilityField;
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string Info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
        
        public int ServicePercentualLoad {
            get {
                return this.servicePercentualLoadField;
            }
            set {
                this.servicePercentualLoadField = value;
            }
        }
        
        public System.DateTime ServiceNextGrantedAvailability {
            get {
                return this.serviceNextGrantedAvailabilityField;
            }
            set {
                this.serviceNextGrantedAvailabilityField = value;
            }
        }
    }
}
