namespace FenreTix_WebBones_Users_ServicesProxy.UsersWebService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://users.example/")]
    public partial class MITEBEX_UserInfo {
        
        /// <remarks/>
        public string Username { get; set; }
        
        /// <remarks/>
        public string ViewUri { get; set; }
        
        /// <remarks/>
        public string ContactCode { get; set; }
    }
}
