namespace Due.Amazon.Feeds.Products {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class MicrowaveOven {
        
        private WaterConsumptionDimension chamberVolumeField;
        
        private EnergyConsumptionDimension energyConsumptionConvectionField;
        
        private EnergyConsumptionDimension energyConsumptionStandardField;
        
        private string fuelTypeField;
        
        private string racksField;
        
        private string volumeCapacityNameField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Racks {
            get {
                return this.racksField;
            }
            set {
                this.racksField = value;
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
