namespace Due_ErrorsServerWSClient.Due_ErrorsServerWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/")]
    public partial class Due_ErrorDescriptor {
        
        /// <remarks/>
        public string Title { get; set; }
        
        /// <remarks/>
        public string Message { get; set; }
        
        /// <remarks/>
        public string ExtendedMessage { get; set; }
        
        /// <remarks/>
        public string ErrorText { get; set; }
    }
}
