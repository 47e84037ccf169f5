namespace FenreTix_WebBones_ECommerce_ServicesProxy.ECommerceRelationalWebService.Classes_Transactions {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ECommerceWS_TransactionsSoap", Namespace="http://ecommerce.example/")]
    public partial class ECommerceWS_Transactions : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ECommerceWS_Transactions() {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ecommerce.example/Login", RequestNamespace="http://ecommerce.example/", ResponseNamespace="http://ecommerce.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Login(string username, string password) {
            object[] results = this.Invoke("Login", new object[] {username, password});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ecommerce.example/LogOut", RequestNamespace="http://ecommerce.example/", ResponseNamespace="http://ecommerce.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogOut() {
            this.Invoke("LogOut", new object[0]);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ecommerce.example/IsAuthenticated", RequestNamespace="http://ecommerce.example/", ResponseNamespace="http://ecommerce.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsAuthenticated() {
            object[] results = this.Invoke("IsAuthenticated", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ecommerce.example/GetAllTransactionsCodesFromDateCsv", RequestNamespace="http://ecommerce.example/", ResponseNamespace="http://ecommerce.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAllTransactionsCodesFromDateCsv(System.DateTime fromDate) {
            object[] results = this.Invoke("GetAllTransactionsCodesFromDateCsv", new object[] {fromDate});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ecommerce.example/GetTransactionDom", RequestNamespace="http://ecommerce.example/", ResponseNamespace="http://ecommerce.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetTransactionDom(string transactionCode) {
            object[] results = this.Invoke("GetTransactionDom", new object[] {transactionCode});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ecommerce.example/DelegateTransactionToExternalSystem", RequestNamespace="http://ecommerce.example/", ResponseNamespace="http://ecommerce.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DelegateTransactionToExternalSystem(string transactionCode, string delegationName, string delegationUri, System.DateTime delegationDate, string notes) {
            object[] results = this.Invoke("DelegateTransactionToExternalSystem", new object[] {transactionCode, delegationName, delegationUri, delegationDate, notes});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
