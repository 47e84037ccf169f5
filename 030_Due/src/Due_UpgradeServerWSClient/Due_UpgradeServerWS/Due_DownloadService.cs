namespace Due_UpgradeServerWSClient.Due_UpgradeServerWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Due_DownloadServiceSoap", Namespace="http://velrovel.com/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Due_VersionedItem))]
    public partial class Due_DownloadService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Due_DownloadService() {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://velrovel.com/Execute", RequestNamespace="http://velrovel.com/", ResponseNamespace="http://velrovel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Due_SoftwareInstallerPackage Execute(Due_SoftwareInstanceInfo info) {
            object[] results = this.Invoke("Execute", new object[] {
                        info});
            return ((Due_SoftwareInstallerPackage)(results[0]));
        }
    }
}
