namespace FenreTix_WebBones_Amazon_ServicesProxy {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AmazonWS_CatalogSoap", Namespace="http://amazon.example/")]
    public partial class AmazonWS_Catalog : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public AmazonWS_Catalog() {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://amazon.example/Login", RequestNamespace="http://amazon.example/", ResponseNamespace="http://amazon.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Login(string username, string password) {
            object[] results = this.Invoke("Login", new object[] {username, password});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://amazon.example/UploadProductImage", RequestNamespace="http://amazon.example/", ResponseNamespace="http://amazon.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadProductImage(string productVariantCode, string imageFileName, string imageBase64) {
            object[] results = this.Invoke("UploadProductImage", new object[] {productVariantCode, imageFileName, imageBase64});
            return ((string)(results[0]));
        }
    }
}
