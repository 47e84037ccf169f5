namespace EvvaTia.ProductsWebService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProductsWS_CatalogSoap", Namespace="http://products.example/")]
    public partial class ProductsWS_Catalog : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GenerateCategoriesRenderingCacheOperationCompleted;
        
        /// <remarks/>
        public ProductsWS_Catalog() {
        }
        
        /// <remarks/>
        public event System.ComponentModel.AsyncCompletedEventHandler GenerateCategoriesRenderingCacheCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/Login", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Login(string username, string password) {
            object[] results = this.Invoke("Login", new object[] {username, password});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/LogOut", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogOut() {
            this.Invoke("LogOut", new object[0]);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/IsAuthenticated", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsAuthenticated() {
            object[] results = this.Invoke("IsAuthenticated", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/CheckServiceStatus", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckServiceStatus() {
            object[] results = this.Invoke("CheckServiceStatus", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/DeleteCategoriesByCustomCode", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteCategoriesByCustomCode(string categoryCustomCode) {
            object[] results = this.Invoke("DeleteCategoriesByCustomCode", new object[] {categoryCustomCode});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/GetRootCategoryCode", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRootCategoryCode() {
            object[] results = this.Invoke("GetRootCategoryCode", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/CreateOrUpdateCategories2", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] CreateOrUpdateCategories2(Due_ProductsCatalogCategoryCreateOrUpdateDescriptor categoryDescriptor) {
            object[] results = this.Invoke("CreateOrUpdateCategories2", new object[] {categoryDescriptor});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/CreateOrUpdateProduct", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateOrUpdateProduct(string code, System.Xml.XmlElement name, System.Xml.XmlElement friendlyName, System.Xml.XmlElement shortDescription, System.Xml.XmlElement description, string licenseCode, string versionCodeName, string version, System.DateTime versionReleaseDate, string[] logicalOwners, System.Xml.XmlElement packaging, System.Xml.XmlElement pubblication, System.Xml.XmlElement variants, string customerDefinedCode, System.Xml.XmlElement[] files, System.Xml.XmlElement brand, System.Xml.XmlElement extendedInfo, System.Xml.XmlElement extendedProperties, bool automaticTranslationIfAvailable) {
            object[] results = this.Invoke("CreateOrUpdateProduct", new object[] {code, name, friendlyName, shortDescription, description, licenseCode, versionCodeName, version, versionReleaseDate, logicalOwners, packaging, pubblication, variants, customerDefinedCode, files, brand, extendedInfo, extendedProperties, automaticTranslationIfAvailable});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/DeleteProductVariantByCustomCodeAndVariantCustomCode", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteProductVariantByCustomCodeAndVariantCustomCode(string customProductCode, string customProductVariantCode, bool deleteProductIfVariantsListIsEmpty) {
            object[] results = this.Invoke("DeleteProductVariantByCustomCodeAndVariantCustomCode", new object[] {customProductCode, customProductVariantCode, deleteProductIfVariantsListIsEmpty});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/DeleteProductByCustomCode", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteProductByCustomCode(string customProductCode) {
            object[] results = this.Invoke("DeleteProductByCustomCode", new object[] {customProductCode});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/CheckProductExistenceByCustomCode", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckProductExistenceByCustomCode(string customProductCode) {
            object[] results = this.Invoke("CheckProductExistenceByCustomCode", new object[] {customProductCode});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/GetProductVariantsByCustomCode", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetProductVariantsByCustomCode(string customProductCode) {
            object[] results = this.Invoke("GetProductVariantsByCustomCode", new object[] {customProductCode});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/FindProductPresentersByCustomProductCodeAndCulture", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] FindProductPresentersByCustomProductCodeAndCulture(string customProductCode, string cultureName) {
            object[] results = this.Invoke("FindProductPresentersByCustomProductCodeAndCulture", new object[] {customProductCode, cultureName});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/UpdateProductFilesByCustomCode", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateProductFilesByCustomCode(string customerDefinedCode, System.Xml.XmlElement[] files) {
            object[] results = this.Invoke("UpdateProductFilesByCustomCode", new object[] {customerDefinedCode, files});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/FindCategoriesCodesByCustomCategoryCode", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] FindCategoriesCodesByCustomCategoryCode(string customParentCategoryCode) {
            object[] results = this.Invoke("FindCategoriesCodesByCustomCategoryCode", new object[] {customParentCategoryCode});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/DeleteExtendedInfoDefinition", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteExtendedInfoDefinition(string definitionID) {
            this.Invoke("DeleteExtendedInfoDefinition", new object[] {definitionID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/DeleteExtendedInfoDefinitionGroup", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteExtendedInfoDefinitionGroup(string definitionGroupID) {
            this.Invoke("DeleteExtendedInfoDefinitionGroup", new object[] {definitionGroupID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/DeleteExtendedInfoPredefinedValue", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteExtendedInfoPredefinedValue(string definitionID, string predefinedValueID) {
            this.Invoke("DeleteExtendedInfoPredefinedValue", new object[] {definitionID, predefinedValueID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/UpdateExtendedInfoDefinition", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateExtendedInfoDefinition(string definitionID, string name, int viewPriority, string cultureName, bool isFocused) {
            this.Invoke("UpdateExtendedInfoDefinition", new object[] {definitionID, name, viewPriority, cultureName, isFocused});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/UpdateExtendedInfoDefinitionGroup", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateExtendedInfoDefinitionGroup(string definitionGroupID, string name, int viewPriority, string cultureName, bool isFocused) {
            this.Invoke("UpdateExtendedInfoDefinitionGroup", new object[] {definitionGroupID, name, viewPriority, cultureName, isFocused});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/UpdateExtendedInfoPredefinedValue", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateExtendedInfoPredefinedValue(string definitionID, string predefinedValueID, string value, string cultureName) {
            this.Invoke("UpdateExtendedInfoPredefinedValue", new object[] {definitionID, predefinedValueID, value, cultureName});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/GenerateCategoryRenderingCacheByCustomCode", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GenerateCategoryRenderingCacheByCustomCode(string customCategoryCode) {
            this.Invoke("GenerateCategoryRenderingCacheByCustomCode", new object[] {customCategoryCode});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/GenerateProductRenderingCacheByCustomCode", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GenerateProductRenderingCacheByCustomCode(string customProductCode) {
            this.Invoke("GenerateProductRenderingCacheByCustomCode", new object[] {customProductCode});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/GenerateCategoriesRenderingCache", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GenerateCategoriesRenderingCache() {
            this.Invoke("GenerateCategoriesRenderingCache", new object[0]);
        }
        
        /// <remarks/>
        public void GenerateCategoriesRenderingCacheAsync() {
            this.GenerateCategoriesRenderingCacheAsync(null);
        }
        
        /// <remarks/>
        public void GenerateCategoriesRenderingCacheAsync(object userState) {
            if ((this.GenerateCategoriesRenderingCacheOperationCompleted == null)) {
                this.GenerateCategoriesRenderingCacheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateCategoriesRenderingCacheOperationCompleted);
            }
            this.InvokeAsync("GenerateCategoriesRenderingCache", new object[0], this.GenerateCategoriesRenderingCacheOperationCompleted, userState);
        }
        
        private void OnGenerateCategoriesRenderingCacheOperationCompleted(object arg) {
            if ((this.GenerateCategoriesRenderingCacheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateCategoriesRenderingCacheCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/SafeClearCatalog", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SafeClearCatalog() {
            object[] results = this.Invoke("SafeClearCatalog", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/SetCurrencies", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetCurrencies(System.Xml.XmlElement currencies) {
            this.Invoke("SetCurrencies", new object[] {currencies});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://products.example/SetPricesLists", RequestNamespace="http://products.example/", ResponseNamespace="http://products.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetPricesLists(System.Xml.XmlNode pricesLists, string defaultPricesListCode) {
            this.Invoke("SetPricesLists", new object[] {pricesLists, defaultPricesListCode});
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
