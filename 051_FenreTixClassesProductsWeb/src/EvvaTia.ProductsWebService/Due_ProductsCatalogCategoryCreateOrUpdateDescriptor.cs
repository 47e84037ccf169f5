namespace EvvaTia.ProductsWebService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://products.example/")]
    public partial class Due_ProductsCatalogCategoryCreateOrUpdateDescriptor {
        
        /// <remarks/>
        public string ParentCategoryCode { get; set; }
        
        /// <remarks/>
        public System.Xml.XmlElement GroupName { get; set; }
        
        /// <remarks/>
        public System.Xml.XmlElement ShortName { get; set; }
        
        /// <remarks/>
        public System.Xml.XmlElement Name { get; set; }
        
        /// <remarks/>
        public System.Xml.XmlElement ShortDescription { get; set; }
        
        /// <remarks/>
        public System.Xml.XmlElement Description { get; set; }
        
        /// <remarks/>
        public System.Xml.XmlElement[] Files { get; set; }
        
        /// <remarks/>
        public string CustomCode { get; set; }
        
        /// <remarks/>
        public int ViewPriority { get; set; }
        
        /// <remarks/>
        public string WebPubblicationUri { get; set; }
    }
}
