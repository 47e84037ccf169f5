namespace Due_SyncToolWebServerWSClient.Due_SyncToolWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Due_SyncToolWSSoap", Namespace="http://vendor.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StructuralObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Due_WebServiceResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Due_OperationResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DependencyObject))]
    public partial class Due_SyncToolWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Due_SyncToolWS() {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/Login", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Login(string username, string password) {
            object[] results = this.Invoke("Login", new object[] {username, password});
            return ((bool)(results[0]));
        }        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/IsAuthenticated", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsAuthenticated() {
            object[] results = this.Invoke("IsAuthenticated", new object[0]);
            return ((bool)(results[0]));
        }        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/CheckServiceStatus", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckServiceStatus() {
            object[] results = this.Invoke("CheckServiceStatus", new object[0]);
            return ((bool)(results[0]));
        }        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/GetDatabaseCompatibility", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Due_VersionsComparision GetDatabaseCompatibility(string clientIncrementalVersionChecksum) {
            object[] results = this.Invoke("GetDatabaseCompatibility", new object[] {clientIncrementalVersionChecksum});
            return ((Due_VersionsComparision)(results[0]));
        }        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/UpgradeServer", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Due_UpgradeServerResponse UpgradeServer(string clientIncrementalVersionChecksum, string[] sqlScripts) {
            object[] results = this.Invoke("UpgradeServer", new object[] {clientIncrementalVersionChecksum, sqlScripts});
            return ((Due_UpgradeServerResponse)(results[0]));
        }        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/RemoveClient", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveClient(string username) {
            this.Invoke("RemoveClient", new object[] {username});
        }        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/GetClientsUsernamesList", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetClientsUsernamesList() {
            object[] results = this.Invoke("GetClientsUsernamesList", new object[0]);
            return ((string[])(results[0]));
        }        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/GetAllUsernamesList", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAllUsernamesList() {
            object[] results = this.Invoke("GetAllUsernamesList", new object[0]);
            return ((string[])(results[0]));
        }        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/GetClientsEmailsList", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetClientsEmailsList() {
            object[] results = this.Invoke("GetClientsEmailsList", new object[0]);
            return ((string[])(results[0]));
        }        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/GetClientsStateList", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SyncToolClient[] GetClientsStateList() {
            object[] results = this.Invoke("GetClientsStateList", new object[0]);
            return ((SyncToolClient[])(results[0]));
        }        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/GetHooksExclusionsSchemas", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SyncToolHooksExclusionsSchema[] GetHooksExclusionsSchemas() {
            object[] results = this.Invoke("GetHooksExclusionsSchemas", new object[0]);
            return ((SyncToolHooksExclusionsSchema[])(results[0]));
        }        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/CreateNewClient", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Due_SyncToolNewClientDescriptor CreateNewClient(Due_SyncToolNewClientGenerationContextInfo info) {
            object[] results = this.Invoke("CreateNewClient", new object[] {info});
            return ((Due_SyncToolNewClientDescriptor)(results[0]));
        }        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/EnqueueSyncToolCommands", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Due_EnqueueSyncToolCommandsResponse EnqueueSyncToolCommands(string content) {
            object[] results = this.Invoke("EnqueueSyncToolCommands", new object[] {content});
            return ((Due_EnqueueSyncToolCommandsResponse)(results[0]));
        }        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/GetEnqueuedSyncToolCommands", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Due_GetEnqueuedSyncToolCommandsResponse GetEnqueuedSyncToolCommands() {
            object[] results = this.Invoke("GetEnqueuedSyncToolCommands", new object[0]);
            return ((Due_GetEnqueuedSyncToolCommandsResponse)(results[0]));
        }        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/ConfirmEnqueuedSyncToolCommandsDownload", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Due_WebServiceResponse ConfirmEnqueuedSyncToolCommandsDownload(int id) {
            object[] results = this.Invoke("ConfirmEnqueuedSyncToolCommandsDownload", new object[] {id});
            return ((Due_WebServiceResponse)(results[0]));
        }        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://vendor.example/GetPendingSyncToolCommandsCount", RequestNamespace="http://vendor.example/", ResponseNamespace="http://vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetPendingSyncToolCommandsCount() {
            object[] results = this.Invoke("GetPendingSyncToolCommandsCount", new object[0]);
            return ((int)(results[0]));
        }
    }
}
