namespace Due_UpgradeServerWSClient.Due_UpgradeServerWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Due_LookupServiceSoap", Namespace="http://velrovel.com/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Due_VersionedItem))]
    public partial class Due_LookupService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Due_LookupService() {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://velrovel.com/SearchUpgrade", RequestNamespace="http://velrovel.com/", ResponseNamespace="http://velrovel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Due_SoftwareDownloadableVersionInfo SearchUpgrade(Due_SoftwareInstanceInfo info) {
            object[] results = this.Invoke("SearchUpgrade", new object[] {
                        info});
            return ((Due_SoftwareDownloadableVersionInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://velrovel.com/NotifyUpgradeCompletion", RequestNamespace="http://velrovel.com/", ResponseNamespace="http://velrovel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void NotifyUpgradeCompletion(Due_SoftwareInstanceInfo info) {
            this.Invoke("NotifyUpgradeCompletion", new object[] {
                        info});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://velrovel.com/NotifyInstallerDownloadCompletion", RequestNamespace="http://velrovel.com/", ResponseNamespace="http://velrovel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void NotifyInstallerDownloadCompletion(Due_SoftwareInstanceInfo info, Version productVersion) {
            this.Invoke("NotifyInstallerDownloadCompletion", new object[] {
                        info,
                        productVersion});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://velrovel.com/IsWorking", RequestNamespace="http://velrovel.com/", ResponseNamespace="http://velrovel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsWorking() {
            object[] results = this.Invoke("IsWorking", new object[0]);
            return ((bool)(results[0]));
        }
    }
}
