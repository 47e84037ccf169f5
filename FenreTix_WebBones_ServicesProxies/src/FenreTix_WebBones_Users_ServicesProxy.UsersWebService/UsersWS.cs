namespace FenreTix_WebBones_Users_ServicesProxy.UsersWebService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UsersWSSoap", Namespace="http://users.example/")]
    public partial class UsersWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public UsersWS() {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://users.example/Login", RequestNamespace="http://users.example/", ResponseNamespace="http://users.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Login(string username, string password) {
            object[] results = this.Invoke("Login", new object[] {username, password});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://users.example/LogOut", RequestNamespace="http://users.example/", ResponseNamespace="http://users.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogOut() {
            this.Invoke("LogOut", new object[0]);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://users.example/IsAuthenticated", RequestNamespace="http://users.example/", ResponseNamespace="http://users.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsAuthenticated() {
            object[] results = this.Invoke("IsAuthenticated", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://users.example/CreateOrUpdateUser", RequestNamespace="http://users.example/", ResponseNamespace="http://users.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MITEBEX_UserInfo CreateOrUpdateUser(string username, string password, string firstName, string lastName, string displayName, string email, string phone, string phone2, string fax, string vatCode, string taxCode, bool isCompany, string country, string province, string city, string zipCode, string address, string billingCountry, string billingProvince, string billingCity, string billingZipCode, string billingAddress, string companyAddress, string notes, string pricesListCode, double discount, string discountMode, bool subscribeToNewsletter, bool activateUser, bool sendActivationEmail, string rolesCsv) {
            object[] results = this.Invoke("CreateOrUpdateUser", new object[] {username, password, firstName, lastName, displayName, email, phone, phone2, fax, vatCode, taxCode, isCompany, country, province, city, zipCode, address, billingCountry, billingProvince, billingCity, billingZipCode, billingAddress, companyAddress, notes, pricesListCode, discount, discountMode, subscribeToNewsletter, activateUser, sendActivationEmail, rolesCsv});
            return ((MITEBEX_UserInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://users.example/DeleteUser", RequestNamespace="http://users.example/", ResponseNamespace="http://users.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteUser(string username, bool deleteContact) {
            object[] results = this.Invoke("DeleteUser", new object[] {username, deleteContact});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://users.example/DeactivateUser", RequestNamespace="http://users.example/", ResponseNamespace="http://users.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeactivateUser(string username) {
            object[] results = this.Invoke("DeactivateUser", new object[] {username});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
