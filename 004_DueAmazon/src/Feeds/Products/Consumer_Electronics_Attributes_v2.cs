namespace Due.Amazon.Feeds.Products {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class CEProductType {
        
        private object itemField;
        
        private ItemChoiceType itemElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AVFurniture", typeof(AVFurniture))]
        [System.Xml.Serialization.XmlElementAttribute("Antenna", typeof(Antenna))]
        [System.Xml.Serialization.XmlElementAttribute("AudioVideoAccessory", typeof(AudioVideoAccessory))]
        [System.Xml.Serialization.XmlElementAttribute("BarCodeReader", typeof(BarCodeReader))]
        [System.Xml.Serialization.XmlElementAttribute("CEBattery", typeof(CEBattery))]
        [System.Xml.Serialization.XmlElementAttribute("CEBlankMedia", typeof(CEBlankMedia))]
        [System.Xml.Serialization.XmlElementAttribute("CEVideoProjector", typeof(CEVideoProjector))]
        [System.Xml.Serialization.XmlElementAttribute("CableOrAdapter", typeof(CableOrAdapter))]
        [System.Xml.Serialization.XmlElementAttribute("CarAlarm", typeof(CarAlarm))]
        [System.Xml.Serialization.XmlElementAttribute("CarAudioOrTheater", typeof(CarAudioOrTheater))]
        [System.Xml.Serialization.XmlElementAttribute("CarElectronics", typeof(object))]
        [System.Xml.Serialization.XmlElementAttribute("ConsumerElectronics", typeof(ConsumerElectronics))]
        [System.Xml.Serialization.XmlElementAttribute("DVDPlayerOrRecorder", typeof(DVDPlayerOrRecorder))]
        [System.Xml.Serialization.XmlElementAttribute("DigitalVideoRecorder", typeof(DigitalVideoRecorder))]
        [System.Xml.Serialization.XmlElementAttribute("GPSOrNavigationAccessory", typeof(GPSOrNavigationAccessory))]
        [System.Xml.Serialization.XmlElementAttribute("GPSOrNavigationSystem", typeof(GPSOrNavigationSystem))]
        [System.Xml.Serialization.XmlElementAttribute("HandheldOrPDA", typeof(HandheldOrPDA))]
        [System.Xml.Serialization.XmlElementAttribute("Headphones", typeof(Headphones))]
        [System.Xml.Serialization.XmlElementAttribute("HomeTheaterSystemOrHTIB", typeof(HomeTheaterSystemOrHTIB))]
        [System.Xml.Serialization.XmlElementAttribute("KindleAccessories", typeof(KindleAccessories))]
        [System.Xml.Serialization.XmlElementAttribute("MediaPlayer", typeof(MediaPlayer))]
        [System.Xml.Serialization.XmlElementAttribute("MediaPlayerOrEReaderAccessory", typeof(MediaPlayerOrEReaderAccessory))]
        [System.Xml.Serialization.XmlElementAttribute("MediaStorage", typeof(object))]
        [System.Xml.Serialization.XmlElementAttribute("MiscAudioComponents", typeof(MiscAudioComponents))]
        [System.Xml.Serialization.XmlElementAttribute("PC", typeof(PC))]
        [System.Xml.Serialization.XmlElementAttribute("PDA", typeof(PDA))]
        [System.Xml.Serialization.XmlElementAttribute("Phone", typeof(object))]
        [System.Xml.Serialization.XmlElementAttribute("PortableAudio", typeof(PortableAudio))]
        [System.Xml.Serialization.XmlElementAttribute("PowerSuppliesOrProtection", typeof(PowerSuppliesOrProtection))]
        [System.Xml.Serialization.XmlElementAttribute("RadarDetector", typeof(RadarDetector))]
        [System.Xml.Serialization.XmlElementAttribute("RadioOrClockRadio", typeof(RadioOrClockRadio))]
        [System.Xml.Serialization.XmlElementAttribute("ReceiverOrAmplifier", typeof(ReceiverOrAmplifier))]
        [System.Xml.Serialization.XmlElementAttribute("RemoteControl", typeof(RemoteControl))]
        [System.Xml.Serialization.XmlElementAttribute("Speakers", typeof(Speakers))]
        [System.Xml.Serialization.XmlElementAttribute("StereoShelfSystem", typeof(StereoShelfSystem))]
        [System.Xml.Serialization.XmlElementAttribute("TVCombos", typeof(TVCombos))]
        [System.Xml.Serialization.XmlElementAttribute("Television", typeof(Television))]
        [System.Xml.Serialization.XmlElementAttribute("Tuner", typeof(Tuner))]
        [System.Xml.Serialization.XmlElementAttribute("TwoWayRadio", typeof(TwoWayRadio))]
        [System.Xml.Serialization.XmlElementAttribute("VCR", typeof(VCR))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class AVFurniture {
        
        private string finishTypeField;
        
        private LengthDimension maximumSupportedScreenSizeField;
        
        private WeightDimension maxWeightRecommendationField;
        
        private LengthDimension minimumSupportedScreenSizeField;
        
        private string mountingPatternField;
        
        private string mountingTypeField;
        
        private string mountMotionField;
        
        private string mountBoltPatternField;
        
        private string[] wirelessTechnologyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FinishType {
            get {
                return this.finishTypeField;
            }
            set {
                this.finishTypeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension MaximumSupportedScreenSize {
            get {
                return this.maximumSupportedScreenSizeField;
            }
            set {
                this.maximumSupportedScreenSizeField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension MaxWeightRecommendation {
            get {
                return this.maxWeightRecommendationField;
            }
            set {
                this.maxWeightRecommendationField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension MinimumSupportedScreenSize {
            get {
                return this.minimumSupportedScreenSizeField;
            }
            set {
                this.minimumSupportedScreenSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MountingPattern {
            get {
                return this.mountingPatternField;
            }
            set {
                this.mountingPatternField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MountingType {
            get {
                return this.mountingTypeField;
            }
            set {
                this.mountingTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MountMotion {
            get {
                return this.mountMotionField;
            }
            set {
                this.mountMotionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MountBoltPattern {
            get {
                return this.mountBoltPatternField;
            }
            set {
                this.mountBoltPatternField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WirelessTechnology", DataType="normalizedString")]
        public string[] WirelessTechnology {
            get {
                return this.wirelessTechnologyField;
            }
            set {
                this.wirelessTechnologyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Antenna {
        
        private string antennaDescriptionField;
        
        private string antennaLocationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AntennaDescription {
            get {
                return this.antennaDescriptionField;
            }
            set {
                this.antennaDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AntennaLocation {
            get {
                return this.antennaLocationField;
            }
            set {
                this.antennaLocationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class AudioVideoAccessory {
        
        private LengthDimension cableLengthField;
        
        private string[] connectorGenderField;
        
        private string connectorTypeUsedOnCableField;
        
        private LengthDimension maximumSupportedScreenSizeField;
        
        private LengthDimension minimumSupportedScreenSizeField;
        
        private string mountingPatternField;
        
        private string mountingTypeField;
        
        private string mountMotionField;
        
        private string mountBoltPatternField;
        
        private string powerSourceField;
        
        private string[] wirelessTechnologyField;
        
        /// <remarks/>
        public LengthDimension CableLength {
            get {
                return this.cableLengthField;
            }
            set {
                this.cableLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConnectorGender", DataType="normalizedString")]
        public string[] ConnectorGender {
            get {
                return this.connectorGenderField;
            }
            set {
                this.connectorGenderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ConnectorTypeUsedOnCable {
            get {
                return this.connectorTypeUsedOnCableField;
            }
            set {
                this.connectorTypeUsedOnCableField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension MaximumSupportedScreenSize {
            get {
                return this.maximumSupportedScreenSizeField;
            }
            set {
                this.maximumSupportedScreenSizeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension MinimumSupportedScreenSize {
            get {
                return this.minimumSupportedScreenSizeField;
            }
            set {
                this.minimumSupportedScreenSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MountingPattern {
            get {
                return this.mountingPatternField;
            }
            set {
                this.mountingPatternField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MountingType {
            get {
                return this.mountingTypeField;
            }
            set {
                this.mountingTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MountMotion {
            get {
                return this.mountMotionField;
            }
            set {
                this.mountMotionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MountBoltPattern {
            get {
                return this.mountBoltPatternField;
            }
            set {
                this.mountBoltPatternField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PowerSource {
            get {
                return this.powerSourceField;
            }
            set {
                this.powerSourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WirelessTechnology", DataType="normalizedString")]
        public string[] WirelessTechnology {
            get {
                return this.wirelessTechnologyField;
            }
            set {
                this.wirelessTechnologyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class BarCodeReader {
        
        private string powerSourceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PowerSource {
            get {
                return this.powerSourceField;
            }
            set {
                this.powerSourceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class CEBattery {
        
        private string batteryChargeCyclesField;
        
        private BatteryCellTypeValues batteryCellTypeField;
        
        private bool batteryCellTypeFieldSpecified;
        
        private string powerSourceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string BatteryChargeCycles {
            get {
                return this.batteryChargeCyclesField;
            }
            set {
                this.batteryChargeCyclesField = value;
            }
        }
        
        /// <remarks/>
        public BatteryCellTypeValues BatteryCellType {
            get {
                return this.batteryCellTypeField;
            }
            set {
                this.batteryCellTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BatteryCellTypeSpecified {
            get {
                return this.batteryCellTypeFieldSpecified;
            }
            set {
                this.batteryCellTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PowerSource {
            get {
                return this.powerSourceField;
            }
            set {
                this.powerSourceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class CEBlankMedia {
        
        private string mediaLayersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MediaLayers {
            get {
                return this.mediaLayersField;
            }
            set {
                this.mediaLayersField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class CEVideoProjector {
        
        private ThreeDTechnologyValues threeDTechnologyField;
        
        private bool threeDTechnologyFieldSpecified;
        
        private string analogRGBInputField;
        
        private string screenDimensionsField;
        
        private LengthDimension horizontalKeystoneCorrectionField;
        
        private string[] builtInMediaField;
        
        private string lensField;
        
        private WattageUnitOfMeasure lampWattageField;
        
        private bool lampWattageFieldSpecified;
        
        private string throwRatioField;
        
        private FrequencyDimension maximumHorizontalRefreshRateField;
        
        private LengthDimension maximumThrowDistanceField;
        
        private FrequencyDimension maximumVerticalRefreshRateField;
        
        private LengthDimension minFocalLengthField;
        
        private FrequencyDimension minimumHorizontalRefreshRateField;
        
        private LengthDimension minimumThrowDistanceField;
        
        private FrequencyDimension minimumVerticalRefreshRateField;
        
        private TimeIntegerDimension lampLifeField;
        
        private LengthDimension imageDiagonalSizeField;
        
        private string parentalControlTechnologyField;
        
        private string projectionMethodField;
        
        private string resolutionField;
        
        private string sVideoInputTypeField;
        
        private string numberOfSpeakersField;
        
        private string[] internetApplicationsField;
        
        private string totalCoaxialInputsField;
        
        private string totalComponentInPortsField;
        
        private string totalCompositePortsField;
        
        private string totalEthernetPortsField;
        
        private string totalHdmiPortsField;
        
        private string totalSVideoInPortsField;
        
        private string totalVgaInPortsField;
        
        private string totalVideoOutPortsField;
        
        private VoltageDecimalDimension screenTriggerField;
        
        private LengthDimension verticalKeystoneCorrectionField;
        
        private string[] wirelessTechnologyField;
        
        private string zoomRatioField;
        
        private string zoomTypeField;
        
        /// <remarks/>
        public ThreeDTechnologyValues ThreeDTechnology {
            get {
                return this.threeDTechnologyField;
            }
            set {
                this.threeDTechnologyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThreeDTechnologySpecified {
            get {
                return this.threeDTechnologyFieldSpecified;
            }
            set {
                this.threeDTechnologyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AnalogRGBInput {
            get {
                return this.analogRGBInputField;
            }
            set {
                this.analogRGBInputField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ScreenDimensions {
            get {
                return this.screenDimensionsField;
            }
            set {
                this.screenDimensionsField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension HorizontalKeystoneCorrection {
            get {
                return this.horizontalKeystoneCorrectionField;
            }
            set {
                this.horizontalKeystoneCorrectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BuiltInMedia", DataType="normalizedString")]
        public string[] BuiltInMedia {
            get {
                return this.builtInMediaField;
            }
            set {
                this.builtInMediaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Lens {
            get {
                return this.lensField;
            }
            set {
                this.lensField = value;
            }
        }
        
        /// <remarks/>
        public WattageUnitOfMeasure LampWattage {
            get {
                return this.lampWattageField;
            }
            set {
                this.lampWattageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LampWattageSpecified {
            get {
                return this.lampWattageFieldSpecified;
            }
            set {
                this.lampWattageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ThrowRatio {
            get {
                return this.throwRatioField;
            }
            set {
                this.throwRatioField = value;
            }
        }
        
        /// <remarks/>
        public FrequencyDimension MaximumHorizontalRefreshRate {
            get {
                return this.maximumHorizontalRefreshRateField;
            }
            set {
                this.maximumHorizontalRefreshRateField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension MaximumThrowDistance {
            get {
                return this.maximumThrowDistanceField;
            }
            set {
                this.maximumThrowDistanceField = value;
            }
        }
        
        /// <remarks/>
        public FrequencyDimension MaximumVerticalRefreshRate {
            get {
                return this.maximumVerticalRefreshRateField;
            }
            set {
                this.maximumVerticalRefreshRateField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension MinFocalLength {
            get {
                return this.minFocalLengthField;
            }
            set {
                this.minFocalLengthField = value;
            }
        }
        
        /// <remarks/>
        public FrequencyDimension MinimumHorizontalRefreshRate {
            get {
                return this.minimumHorizontalRefreshRateField;
            }
            set {
                this.minimumHorizontalRefreshRateField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension MinimumThrowDistance {
            get {
                return this.minimumThrowDistanceField;
            }
            set {
                this.minimumThrowDistanceField = value;
            }
        }
        
        /// <remarks/>
        public FrequencyDimension MinimumVerticalRefreshRate {
            get {
                return this.minimumVerticalRefreshRateField;
            }
            set {
                this.minimumVerticalRefreshRateField = value;
            }
        }
        
        /// <remarks/>
        public TimeIntegerDimension LampLife {
            get {
                return this.lampLifeField;
            }
            set {
                this.lampLifeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ImageDiagonalSize {
            get {
                return this.imageDiagonalSizeField;
            }
            set {
                this.imageDiagonalSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ParentalControlTechnology {
            get {
                return this.parentalControlTechnologyField;
            }
            set {
                this.parentalControlTechnologyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ProjectionMethod {
            get {
                return this.projectionMethodField;
            }
            set {
                this.projectionMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SVideoInputType {
            get {
                return this.sVideoInputTypeField;
            }
            set {
                this.sVideoInputTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfSpeakers {
            get {
                return this.numberOfSpeakersField;
            }
            set {
                this.numberOfSpeakersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InternetApplications", DataType="normalizedString")]
        public string[] InternetApplications {
            get {
                return this.internetApplicationsField;
            }
            set {
                this.internetApplicationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalCoaxialInputs {
            get {
                return this.totalCoaxialInputsField;
            }
            set {
                this.totalCoaxialInputsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalComponentInPorts {
            get {
                return this.totalComponentInPortsField;
            }
            set {
                this.totalComponentInPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalCompositePorts {
            get {
                return this.totalCompositePortsField;
            }
            set {
                this.totalCompositePortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalEthernetPorts {
            get {
                return this.totalEthernetPortsField;
            }
            set {
                this.totalEthernetPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalHdmiPorts {
            get {
                return this.totalHdmiPortsField;
            }
            set {
                this.totalHdmiPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalSVideoInPorts {
            get {
                return this.totalSVideoInPortsField;
            }
            set {
                this.totalSVideoInPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalVgaInPorts {
            get {
                return this.totalVgaInPortsField;
            }
            set {
                this.totalVgaInPortsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalVideoOutPorts {
            get {
                return this.totalVideoOutPortsField;
            }
            set {
                this.totalVideoOutPortsField = value;
            }
        }
        
        /// <remarks/>
        public VoltageDecimalDimension ScreenTrigger {
            get {
                return this.screenTriggerField;
            }
            set {
                this.screenTriggerField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension VerticalKeystoneCorrection {
            get {
                return this.verticalKeystoneCorrectionField;
            }
            set {
                this.verticalKeystoneCorrectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WirelessTechnology", DataType="normalizedString")]
        public string[] WirelessTechnology {
            get {
                return this.wirelessTechnologyField;
            }
            set {
                this.wirelessTechnologyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ZoomRatio {
            get {
                return this.zoomRatioField;
            }
            set {
                this.zoomRatioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ZoomType {
            get {
                return this.zoomTypeField;
            }
            set {
                this.zoomTypeField = value;
            }
        }
    }

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ProcessorSpeed", Namespace="", IsNullable=false)]
    public partial class FrequencyDimension {
        
        private FrequencyUnitOfMeasure unitOfMeasureField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FrequencyUnitOfMeasure unitOfMeasure {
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RecordingCapacity", Namespace="", IsNullable=false)]
    public partial class TimeIntegerDimension {
        
        private TimeUnitOfMeasure unitOfMeasureField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TimeUnitOfMeasure unitOfMeasure {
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
}
