namespace Due.Amazon.Feeds.ProductImages {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum LengthUnitOfMeasure {
        
        /// <remarks/>
        MM,
        
        /// <remarks/>
        CM,
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        IN,
        
        /// <remarks/>
        FT,
        
        /// <remarks/>
        inches,
        
        /// <remarks/>
        feet,
        
        /// <remarks/>
        meters,
        
        /// <remarks/>
        decimeters,
        
        /// <remarks/>
        centimeters,
        
        /// <remarks/>
        millimeters,
        
        /// <remarks/>
        micrometers,
        
        /// <remarks/>
        nanometers,
        
        /// <remarks/>
        picometers,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum WeightUnitOfMeasure {
        
        /// <remarks/>
        GR,
        
        /// <remarks/>
        KG,
        
        /// <remarks/>
        OZ,
        
        /// <remarks/>
        LB,
        
        /// <remarks/>
        MG,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum AgeRecommendedUnitOfMeasure {
        
        /// <remarks/>
        months,
        
        /// <remarks/>
        years,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum PhoneNumberTypeType {
        
        /// <remarks/>
        fax,
        
        /// <remarks/>
        voice,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ProductImage {
        
        private string sKUField;
        
        private ProductImageImageType imageTypeField;
        
        private string imageLocationField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SKU {
            get {
                return this.sKUField;
            }
            set {
                this.sKUField = value;
            }
        }
        
        /// <remarks/>
        public ProductImageImageType ImageType {
            get {
                return this.imageTypeField;
            }
            set {
                this.imageTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string ImageLocation {
            get {
                return this.imageLocationField;
            }
            set {
                this.imageLocationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ProductImageImageType {
        
        /// <remarks/>
        Main,
        
        /// <remarks/>
        Swatch,
        
        /// <remarks/>
        BKLB,
        
        /// <remarks/>
        PT1,
        
        /// <remarks/>
        PT2,
        
        /// <remarks/>
        PT3,
        
        /// <remarks/>
        PT4,
        
        /// <remarks/>
        PT5,
        
        /// <remarks/>
        PT6,
        
        /// <remarks/>
        PT7,
        
        /// <remarks/>
        PT8,
        
        /// <remarks/>
        Search,
        
        /// <remarks/>
        PM01,
        
        /// <remarks/>
        MainOfferImage,
        
        /// <remarks/>
        OfferImage1,
        
        /// <remarks/>
        OfferImage2,
        
        /// <remarks/>
        OfferImage3,
        
        /// <remarks/>
        OfferImage4,
        
        /// <remarks/>
        OfferImage5,
        
        /// <remarks/>
        PFEE,
        
        /// <remarks/>
        PFUK,
        
        /// <remarks/>
        PFDE,
        
        /// <remarks/>
        PFFR,
        
        /// <remarks/>
        PFIT,
        
        /// <remarks/>
        PFES,
        
        /// <remarks/>
        EEGL,
        
        /// <remarks/>
        PT98,
        
        /// <remarks/>
        PT99,
    }
}
