namespace Due.Amazon.Feeds.Products {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class VentHood {
        
        private AirflowDisplacementDimension airflowDisplacementField;
        
        private WaterConsumptionDimension chamberVolumeField;
        
        private EnergyConsumptionDimension energyConsumptionConvectionField;
        
        private EnergyConsumptionDimension energyConsumptionStandardField;
        
        private string fuelTypeField;
        
        private string hoodDescriptionField;
        
        private string volumeCapacityNameField;
        
        public AirflowDisplacementDimension AirflowDisplacement {
            get {
                return this.airflowDisplacementField;
            }
            set {
                this.airflowDisplacementField = value;
            }
        }
        
        public WaterConsumptionDimension ChamberVolume {
            get {
                return this.chamberVolumeField;
            }
            set {
                this.chamberVolumeField = value;
            }
        }
        
        public EnergyConsumptionDimension EnergyConsumptionConvection {
            get {
                return this.energyConsumptionConvectionField;
            }
            set {
                this.energyConsumptionConvectionField = value;
            }
        }
        
        public EnergyConsumptionDimension EnergyConsumptionStandard {
            get {
                return this.energyConsumptionStandardField;
            }
            set {
                this.energyConsumptionStandardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FuelType {
            get {
                return this.fuelTypeField;
            }
            set {
                this.fuelTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HoodDescription {
            get {
                return this.hoodDescriptionField;
            }
            set {
                this.hoodDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VolumeCapacityName {
            get {
                return this.volumeCapacityNameField;
            }
            set {
                this.volumeCapacityNameField = value;
            }
        }
    }
}
