namespace FenreTix_WebBones_ContentItems_ServicesProxy.ContentItemsWebService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ContentItemsWSSoap", Namespace="http://contentitems.example/")]
    public partial class ContentItemsWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback UpdateRoutingOperationCompleted;
        
        /// <remarks/>
        public ContentItemsWS() {
        }
        
        /// <remarks/>
        public event System.ComponentModel.AsyncCompletedEventHandler UpdateRoutingCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://contentitems.example/Login", RequestNamespace="http://contentitems.example/", ResponseNamespace="http://contentitems.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Login(string username, string password) {
            object[] results = this.Invoke("Login", new object[] {username, password});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://contentitems.example/LogOut", RequestNamespace="http://contentitems.example/", ResponseNamespace="http://contentitems.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogOut() {
            this.Invoke("LogOut", new object[0]);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://contentitems.example/IsAuthenticated", RequestNamespace="http://contentitems.example/", ResponseNamespace="http://contentitems.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsAuthenticated() {
            object[] results = this.Invoke("IsAuthenticated", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://contentitems.example/UpdateRouting", RequestNamespace="http://contentitems.example/", ResponseNamespace="http://contentitems.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateRouting() {
            this.Invoke("UpdateRouting", new object[0]);
        }
        
        /// <remarks/>
        public void UpdateRoutingAsync() {
            this.UpdateRoutingAsync(null);
        }
        
        /// <remarks/>
        public void UpdateRoutingAsync(object userState) {
            if ((this.UpdateRoutingOperationCompleted == null)) {
                this.UpdateRoutingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRoutingOperationCompleted);
            }
            this.InvokeAsync("UpdateRouting", new object[0], this.UpdateRoutingOperationCompleted, userState);
        }
        
        private void OnUpdateRoutingOperationCompleted(object arg) {
            if ((this.UpdateRoutingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateRoutingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
