namespace Due.Amazon.Feeds.Products {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LengthDimension {
        
        private LengthUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LengthUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WeightDimension {
        
        private WeightUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WeightUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VolumeDimension {
        
        private VolumeUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VolumeUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CapacityDimension {
        
        private VolumeUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VolumeUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MemorySizeDimension {
        
        private MemorySizeUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MemorySizeUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnergyConsumptionDimension {
        
        private EnergyConsumptionUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EnergyConsumptionUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MaxEnergyOutputDimension {
        
        private EnergyConsumptionUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EnergyConsumptionUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EnergyRatingType {
        
        private EnergyConsumptionUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EnergyConsumptionUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WaterConsumptionDimension {
        
        private WaterConsumptionUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WaterConsumptionUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NoiseLevelDimension {
        
        private NoiseLevelUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NoiseLevelUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WattageDimension {
        
        private WattageUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WattageUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WattageIntegerDimension {
        
        private WattageUnitOfMeasure unitOfMeasureField;
        
        private string valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WattageUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="positiveInteger")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VoltageDecimalDimension {
        
        private VoltageUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VoltageUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AirflowDisplacementDimension {
        
        private AirflowDisplacementUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AirflowDisplacementUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RotationSpeedDimension {
        
        private RotationSpeedUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RotationSpeedUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MaximumHorsepowerDimension {
        
        private HorsepowerUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public HorsepowerUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IceCapacityDimension {
        
        private WeightUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WeightUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FilterPoreSizeDimension {
        
        private LengthUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LengthUnitOfMeasure unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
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
    public enum VolumeUnitOfMeasure {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cubic-cm")]
        cubiccm,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cubic-ft")]
        cubicft,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cubic-in")]
        cubicin,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cubic-m")]
        cubicm,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cubic-yd")]
        cubicyd,
        
        /// <remarks/>
        cup,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fluid-oz")]
        fluidoz,
        
        /// <remarks/>
        gallon,
        
        /// <remarks/>
        liter,
        
        /// <remarks/>
        milliliter,
        
        /// <remarks/>
        ounce,
        
        /// <remarks/>
        pint,
        
        /// <remarks/>
        quart,
        
        /// <remarks/>
        liters,
        
        /// <remarks/>
        deciliters,
        
        /// <remarks/>
        centiliters,
        
        /// <remarks/>
        milliliters,
        
        /// <remarks/>
        microliters,
        
        /// <remarks/>
        nanoliters,
        
        /// <remarks/>
        picoliters,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum TimeUnitOfMeasure {
        
        /// <remarks/>
        sec,
        
        /// <remarks/>
        min,
        
        /// <remarks/>
        hr,
        
        /// <remarks/>
        days,
        
        /// <remarks/>
        hours,
        
        /// <remarks/>
        minutes,
        
        /// <remarks/>
        seconds,
        
        /// <remarks/>
        milliseconds,
        
        /// <remarks/>
        microseconds,
        
        /// <remarks/>
        nanoseconds,
        
        /// <remarks/>
        picoseconds,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum FrequencyUnitOfMeasure {
        
        /// <remarks/>
        Hz,
        
        /// <remarks/>
        KHz,
        
        /// <remarks/>
        MHz,
        
        /// <remarks/>
        GHz,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum DataTransferUnitOfMeasure {
        
        /// <remarks/>
        KHz,
        
        /// <remarks/>
        MHz,
        
        /// <remarks/>
        GHz,
        
        /// <remarks/>
        Mbps,
        
        /// <remarks/>
        Gbps,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum MemorySizeUnitOfMeasure {
        
        /// <remarks/>
        TB,
        
        /// <remarks/>
        GB,
        
        /// <remarks/>
        MB,
        
        /// <remarks/>
        KB,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum EnergyConsumptionUnitOfMeasure {
        
        /// <remarks/>
        kilowatt_hours,
        
        /// <remarks/>
        btu,
        
        /// <remarks/>
        kilowatts,
        
        /// <remarks/>
        joules,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum NoiseLevelUnitOfMeasure {
        
        /// <remarks/>
        dBA,
        
        /// <remarks/>
        decibels,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum VoltageUnitOfMeasure {
        
        /// <remarks/>
        volts,
        
        /// <remarks/>
        millivolts,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum AirflowDisplacementUnitOfMeasure {
        
        /// <remarks/>
        cubic_feet_per_minute,
        
        /// <remarks/>
        cubic_meters_per_hour,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum RotationSpeedUnitOfMeasure {
        
        /// <remarks/>
        RPM,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum HorsepowerUnitOfMeasure {
        
        /// <remarks/>
        horsepower,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum LanguageStringType {
        
        /// <remarks/>
        Arabic,
        
        /// <remarks/>
        Chinese,
        
        /// <remarks/>
        Czech,
        
        /// <remarks/>
        Danish,
        
        /// <remarks/>
        Dutch,
        
        /// <remarks/>
        English,
        
        /// <remarks/>
        Finnish,
        
        /// <remarks/>
        French,
        
        /// <remarks/>
        German,
        
        /// <remarks/>
        Greek,
        
        /// <remarks/>
        Hebrew,
        
        /// <remarks/>
        Hungarian,
        
        /// <remarks/>
        Italian,
        
        /// <remarks/>
        Japanese,
        
        /// <remarks/>
        Korean,
        
        /// <remarks/>
        Norwegian,
        
        /// <remarks/>
        Polish,
        
        /// <remarks/>
        Portuguese,
        
        /// <remarks/>
        Russian,
        
        /// <remarks/>
        Spanish,
        
        /// <remarks/>
        Swedish,
        
        /// <remarks/>
        Turkish,
        
        /// <remarks/>
        Unknown,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum AudioEncodingType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5_1_disc")]
        Item5_1_disc,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6_1_disc")]
        Item6_1_disc,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7_1_disc")]
        Item7_1_disc,
        
        /// <remarks/>
        analog,
        
        /// <remarks/>
        digital,
        
        /// <remarks/>
        dolby_digital,
        
        /// <remarks/>
        dts,
        
        /// <remarks/>
        mono,
        
        /// <remarks/>
        stereo,
        
        /// <remarks/>
        unknown_audio_encoding,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum BatteryCellTypeValues {
        
        /// <remarks/>
        NiCAD,
        
        /// <remarks/>
        NiMh,
        
        /// <remarks/>
        alkaline,
        
        /// <remarks/>
        aluminum_oxygen,
        
        /// <remarks/>
        lead_acid,
        
        /// <remarks/>
        lithium_ion,
        
        /// <remarks/>
        lithium_manganese_dioxide,
        
        /// <remarks/>
        lithium_metal,
        
        /// <remarks/>
        lithium_polymer,
        
        /// <remarks/>
        nickel_oxyhydroxide,
        
        /// <remarks/>
        silver_oxide,
        
        /// <remarks/>
        zinc_air,
        
        /// <remarks/>
        zinc_carbon,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum ThreeDTechnologyValues {
        
        /// <remarks/>
        active,
        
        /// <remarks/>
        anaglyphic,
        
        /// <remarks/>
        auto_stereoscopic,
        
        /// <remarks/>
        passive,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum HazmatItemType {
        
        /// <remarks/>
        butane,
        
        /// <remarks/>
        fuel_cell,
        
        /// <remarks/>
        gasoline,
        
        /// <remarks/>
        orm_d_class_1,
        
        /// <remarks/>
        orm_d_class_2,
        
        /// <remarks/>
        orm_d_class_3,
        
        /// <remarks/>
        orm_d_class_4,
        
        /// <remarks/>
        orm_d_class_5,
        
        /// <remarks/>
        orm_d_class_6,
        
        /// <remarks/>
        orm_d_class_7,
        
        /// <remarks/>
        orm_d_class_8,
        
        /// <remarks/>
        orm_d_class_9,
        
        /// <remarks/>
        sealed_lead_acid_battery,
        
        /// <remarks/>
        unknown,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum AmazonMaturityRatingType {
        
        /// <remarks/>
        adult_content,
        
        /// <remarks/>
        ages_13_and_older,
        
        /// <remarks/>
        ages_17_and_older,
        
        /// <remarks/>
        ages_9_and_older,
        
        /// <remarks/>
        all_ages,
        
        /// <remarks/>
        children,
        
        /// <remarks/>
        rating_pending,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum IdentityPackageType {
        
        /// <remarks/>
        bulk,
        
        /// <remarks/>
        frustration_free,
        
        /// <remarks/>
        traditional,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    public enum SerialNumberFormatType {
        
        /// <remarks/>
        A1,
        
        /// <remarks/>
        AN,
        
        /// <remarks/>
        BOTH,
    }
}
