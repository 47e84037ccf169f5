namespace Due.Amazon.Feeds.Products {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class FBA {
        
        private bool isExpirationDatedProductField;
        
        private bool isExpirationDatedProductFieldSpecified;
        
        private bool isHighValueField;
        
        private bool isHighValueFieldSpecified;
        
        private bool canShipInOriginalContainerField;
        
        private bool canShipInOriginalContainerFieldSpecified;
        
        private bool serialNumScanField;
        
        private bool serialNumScanFieldSpecified;
        
        private HazmatItemType hazmatItemField;
        
        private bool hazmatItemFieldSpecified;
        
        private AmazonMaturityRatingType amazonMaturityRatingField;
        
        private bool amazonMaturityRatingFieldSpecified;
        
        private IdentityPackageType identityPackageField;
        
        private bool identityPackageFieldSpecified;
        
        private SerialNumberFormatType serialNumberFormatField;
        
        private bool serialNumberFormatFieldSpecified;
        
        public bool IsExpirationDatedProduct {
            get {
                return this.isExpirationDatedProductField;
            }
            set {
                this.isExpirationDatedProductField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsExpirationDatedProductSpecified {
            get {
                return this.isExpirationDatedProductFieldSpecified;
            }
            set {
                this.isExpirationDatedProductFieldSpecified = value;
            }
        }
        
        public bool IsHighValue {
            get {
                return this.isHighValueField;
            }
            set {
                this.isHighValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsHighValueSpecified {
            get {
                return this.isHighValueFieldSpecified;
            }
            set {
                this.isHighValueFieldSpecified = value;
            }
        }
        
        public bool CanShipInOriginalContainer {
            get {
                return this.canShipInOriginalContainerField;
            }
            set {
                this.canShipInOriginalContainerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanShipInOriginalContainerSpecified {
            get {
                return this.canShipInOriginalContainerFieldSpecified;
            }
            set {
                this.canShipInOriginalContainerFieldSpecified = value;
            }
        }
        
        public bool SerialNumScan {
            get {
                return this.serialNumScanField;
            }
            set {
                this.serialNumScanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SerialNumScanSpecified {
            get {
                return this.serialNumScanFieldSpecified;
            }
            set {
                this.serialNumScanFieldSpecified = value;
            }
        }
        
        public HazmatItemType HazmatItem {
            get {
                return this.hazmatItemField;
            }
            set {
                this.hazmatItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HazmatItemSpecified {
            get {
                return this.hazmatItemFieldSpecified;
            }
            set {
                this.hazmatItemFieldSpecified = value;
            }
        }
        
        public AmazonMaturityRatingType AmazonMaturityRating {
            get {
                return this.amazonMaturityRatingField;
            }
            set {
                this.amazonMaturityRatingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmazonMaturityRatingSpecified {
            get {
                return this.amazonMaturityRatingFieldSpecified;
            }
            set {
                this.amazonMaturityRatingFieldSpecified = value;
            }
        }
        
        public IdentityPackageType IdentityPackage {
            get {
                return this.identityPackageField;
            }
            set {
                this.identityPackageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdentityPackageSpecified {
            get {
                return this.identityPackageFieldSpecified;
            }
            set {
                this.identityPackageFieldSpecified = value;
            }
        }
        
        public SerialNumberFormatType SerialNumberFormat {
            get {
                return this.serialNumberFormatField;
            }
            set {
                this.serialNumberFormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SerialNumberFormatSpecified {
            get {
                return this.serialNumberFormatFieldSpecified;
            }
            set {
                this.serialNumberFormatFieldSpecified = value;
            }
        }
    }
}
