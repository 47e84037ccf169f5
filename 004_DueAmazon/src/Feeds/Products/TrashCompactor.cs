namespace Due.Amazon.Feeds.Products {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class TrashCompactor {
        
        private string compactRatioField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CompactRatio {
            get {
                return this.compactRatioField;
            }
            set {
                this.compactRatioField = value;
            }
        }
    }
}
