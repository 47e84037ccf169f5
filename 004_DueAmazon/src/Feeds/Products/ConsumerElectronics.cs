using System;
using System.Xml.Serialization;

namespace Due.Amazon.Feeds.Products {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ConsumerElectronics {
        
        private ConsumerElectronicsVariationData variationDataField;
        
        private string colorField;
        
        private string colorMapField;
        
        private string customerPackageTypeField;
        
        private bool canShipInOriginalContainerField;
        
        private bool canShipInOriginalContainerFieldSpecified;
        
        private ConsumerElectronicsIdentityPackageType identityPackageTypeField;
        
        private bool identityPackageTypeFieldSpecified;
        
        private VoltageDecimalDimension voltageField;
        
        private WattageIntegerDimension wattageField;
        
        private string powerSourceField;
        
        private string additionalFeaturesField;
        
        private string vehicleSpeakerSizeField;
        
        private LengthDimension speakerDiameterField;
        
        private string[] telephoneTypeField;
        
        private string[] pDABaseModelField;
        
        private ConsumerElectronicsDigitalMediaFormat digitalMediaFormatField;
        
        private bool digitalMediaFormatFieldSpecified;
        
        private string homeAutomationCommunicationDeviceField;
        
        private string digitalAudioCapacityField;
        
        private string holderCapacityField;
        
        private string memorySlotsAvailableField;
        
        private string processorBrandField;
        
        private string processorCountField;
        
        private string processorTypeField;
        
        private FrequencyDimension processorSpeedField;
        
        private MemorySizeDimension rAMSizeField;
        
        private string screenResolutionField;
        
        private string softwareIncludedField;
        
        private bool colorScreenField;
        
        private bool colorScreenFieldSpecified;
        
        private LengthDimension screenSizeField;
        
        private string[] wirelessTypeField;
        
        private MemorySizeDimension[] hardDriveSizeField;
        
        private string[] hardDriveInterfaceField;
        
        private string[] operatingSystemField;
        
        private string hardwarePlatformField;
        
        private string[] computerMemoryTypeField;
        
        private string itemPackageQuantityField;
        
        private string purchasingFeeRefSKUField;
        
        private ThreeDTechnologyValues threeDTechnologyField;

        private bool threeDTechnologyFieldSpecified;

        private string biAmpableField;

        private string antennaDescriptionField;

        private AudioEncodingType[] audioEncodingField;

        private LanguageStringType[] languageField;

        private LengthDimension baseLengthField;

        private LengthDimension baseWidthField;

        private string batteryChargeCyclesField;

        private BatteryCellTypeValues batteryCellTypeField;

        private bool batteryCellTypeFieldSpecified;

        private LengthDimension cableLengthField;

        private string calibrationTechnologyField;

        private string[] cameraDescriptionField;

        private string[] connectorGenderField;

        private string connectorTypeUsedOnCableField;

        private string controlTypeField;

        private string controllerTypeField;

        private string coolingTypeField;

        private string screenDimensionsField;

        private string efficiencyField;

        private string numberOfFansField;

        private string finishTypeField;

        private string fitTypeField;

        private string[] frontPanelInputsField;

        private LengthDimension horizontalKeystoneCorrectionField;

        private string[] builtInMediaField;

        private string includedFeaturesField;

        private string shapeField;

        private string lensField;

        private WattageUnitOfMeasure lampWattageField;

        private bool lampWattageFieldSpecified;

        private LengthDimension maximumSupportedScreenSizeField;

        private string throwRatioField;

        private FrequencyDimension maximumHorizontalRefreshRateField;

        private EnergyRatingType surgeProtectionRatingField;

        private LengthDimension maximumThrowDistanceField;

        private FrequencyDimension maximumVerticalRefreshRateField;

        private WeightDimension maxWeightRecommendationField;

        private string mediaLayersField;

        private string midRangeSpeakerMaterialField;

        private LengthDimension midRangeSpeakerDiameterField;

        private LengthDimension minFocalLengthField;

        private LengthDimension minimumSupportedScreenSizeField;

        private FrequencyDimension minimumHorizontalRefreshRateField;

        private LengthDimension minimumThrowDistanceField;

        private FrequencyDimension minimumVerticalRefreshRateField;

        private string mountingPatternField;

        private string mountingTypeField;

        private string headphoneEarcupMotionField;

        private string mountMotionField;

        private decimal noiseReductionLevelField;

        private bool noiseReductionLevelFieldSpecified;

        private string numberOfDriversField;

        private string signalPassthroughTechnologyField;

        private TimeIntegerDimension lampLifeField;

        private LengthDimension imageDiagonalSizeField;

        private string parentalControlTechnologyField;

        private string mountBoltPatternField;

        private string projectionMethodField;

        private string antennaLocationField;

        private string resolutionField;

        private string sVideoInputTypeField;

        private string screenFinishField;

        private string videoShieldedField;

        private string videoUpconversionTechnologiesField;

        private string numberOfSpeakersField;

        private string grilleRemoveabilityField;

        private string speakerGrilleMaterialField;

        private WattageDimension maximumWattageField;

        private string subscriptionTermNameField;

        private WattageDimension subwooferWattageField;

        private string subwooferSpeakerMaterialField;

        private LengthDimension subwooferSpeakerDiameterField;

        private string subwooferPowerTechnologyField;

        private string[] internetApplicationsField;

        private string totalCoaxialInputsField;

        private string totalComponentInPortsField;

        private string totalCompositePortsField;

        private string totalEthernetPortsField;

        private string totalHdmiPortsField;

        private string totalPowerOutletsField;

        private string totalPreampOutputsField;

        private string totalSVideoInPortsField;

        private string totalSubwooferOutputsField;

        private string totalVgaInPortsField;

        private string totalVideoOutPortsField;

        private string[] trafficFeaturesField;

        private VoltageDecimalDimension screenTriggerField;

        private string tweeterSpeakerMaterialField;

        private LengthDimension tweeterSpeakerDiameterField;

        private string tweeterSpeakerTechnologyField;

        private string universalRemoteCodeField;

        private LengthDimension verticalKeystoneCorrectionField;

        private string videoEncodingField;

        private LengthDimension waterResistantDepthField;

        private WaterResistantType waterResistantLevelField;

        private bool waterResistantLevelFieldSpecified;

        private string[] wirelessTechnologyField;

        private string wooferSpeakerMaterialField;

        private LengthDimension wooferSpeakerDiameterField;

        private string zoomRatioField;

        private string zoomTypeField;
        
        /// <remarks/>
        public ConsumerElectronicsVariationData VariationData {
            get {
                return this.variationDataField;
            }
            set {
                this.variationDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ColorMap {
            get {
                return this.colorMapField;
            }
            set {
                this.colorMapField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CustomerPackageType {
            get {
                return this.customerPackageTypeField;
            }
            set {
                this.customerPackageTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool CanShipInOriginalContainer {
            get {
                return this.canShipInOriginalContainerField;
            }
            set {
                this.canShipInOriginalContainerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanShipInOriginalContainerSpecified {
            get {
                return this.canShipInOriginalContainerFieldSpecified;
            }
            set {
                this.canShipInOriginalContainerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public ConsumerElectronicsIdentityPackageType IdentityPackageType {
            get {
                return this.identityPackageTypeField;
            }
            set {
                this.identityPackageTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdentityPackageTypeSpecified {
            get {
                return this.identityPackageTypeFieldSpecified;
            }
            set {
                this.identityPackageTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public VoltageDecimalDimension Voltage {
            get {
                return this.voltageField;
            }
            set {
                this.voltageField = value;
            }
        }
        
        /// <remarks/>
        public WattageIntegerDimension Wattage {
            get {
                return this.wattageField;
            }
            set {
                this.wattageField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AdditionalFeatures {
            get {
                return this.additionalFeaturesField;
            }
            set {
                this.additionalFeaturesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VehicleSpeakerSize {
            get {
                return this.vehicleSpeakerSizeField;
            }
            set {
                this.vehicleSpeakerSizeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension SpeakerDiameter {
            get {
                return this.speakerDiameterField;
            }
            set {
                this.speakerDiameterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TelephoneType", DataType="normalizedString")]
        public string[] TelephoneType {
            get {
                return this.telephoneTypeField;
            }
            set {
                this.telephoneTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PDABaseModel", DataType="normalizedString")]
        public string[] PDABaseModel {
            get {
                return this.pDABaseModelField;
            }
            set {
                this.pDABaseModelField = value;
            }
        }
        
        /// <remarks/>
        public ConsumerElectronicsDigitalMediaFormat DigitalMediaFormat {
            get {
                return this.digitalMediaFormatField;
            }
            set {
                this.digitalMediaFormatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DigitalMediaFormatSpecified {
            get {
                return this.digitalMediaFormatFieldSpecified;
            }
            set {
                this.digitalMediaFormatFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HomeAutomationCommunicationDevice {
            get {
                return this.homeAutomationCommunicationDeviceField;
            }
            set {
                this.homeAutomationCommunicationDeviceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string DigitalAudioCapacity {
            get {
                return this.digitalAudioCapacityField;
            }
            set {
                this.digitalAudioCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HolderCapacity {
            get {
                return this.holderCapacityField;
            }
            set {
                this.holderCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MemorySlotsAvailable {
            get {
                return this.memorySlotsAvailableField;
            }
            set {
                this.memorySlotsAvailableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ProcessorBrand {
            get {
                return this.processorBrandField;
            }
            set {
                this.processorBrandField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ProcessorCount {
            get {
                return this.processorCountField;
            }
            set {
                this.processorCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ProcessorType {
            get {
                return this.processorTypeField;
            }
            set {
                this.processorTypeField = value;
            }
        }
        
        /// <remarks/>
        public FrequencyDimension ProcessorSpeed {
            get {
                return this.processorSpeedField;
            }
            set {
                this.processorSpeedField = value;
            }
        }
        
        /// <remarks/>
        public MemorySizeDimension RAMSize {
            get {
                return this.rAMSizeField;
            }
            set {
                this.rAMSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ScreenResolution {
            get {
                return this.screenResolutionField;
            }
            set {
                this.screenResolutionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SoftwareIncluded {
            get {
                return this.softwareIncludedField;
            }
            set {
                this.softwareIncludedField = value;
            }
        }
        
        /// <remarks/>
        public bool ColorScreen {
            get {
                return this.colorScreenField;
            }
            set {
                this.colorScreenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColorScreenSpecified {
            get {
                return this.colorScreenFieldSpecified;
            }
            set {
                this.colorScreenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ScreenSize {
            get {
                return this.screenSizeField;
            }
            set {
                this.screenSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WirelessType", DataType="normalizedString")]
        public string[] WirelessType {
            get {
                return this.wirelessTypeField;
            }
            set {
                this.wirelessTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HardDriveSize")]
        public MemorySizeDimension[] HardDriveSize {
            get {
                return this.hardDriveSizeField;
            }
            set {
                this.hardDriveSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HardDriveInterface", DataType="normalizedString")]
        public string[] HardDriveInterface {
            get {
                return this.hardDriveInterfaceField;
            }
            set {
                this.hardDriveInterfaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OperatingSystem", DataType="normalizedString")]
        public string[] OperatingSystem {
            get {
                return this.operatingSystemField;
            }
            set {
                this.operatingSystemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HardwarePlatform {
            get {
                return this.hardwarePlatformField;
            }
            set {
                this.hardwarePlatformField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ComputerMemoryType", DataType="normalizedString")]
        public string[] ComputerMemoryType {
            get {
                return this.computerMemoryTypeField;
            }
            set {
                this.computerMemoryTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ItemPackageQuantity {
            get {
                return this.itemPackageQuantityField;
            }
            set {
                this.itemPackageQuantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PurchasingFeeRefSKU {
            get {
                return this.purchasingFeeRefSKUField;
            }
            set {
                this.purchasingFeeRefSKUField = value;
            }
        }
        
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
        public string BiAmpable {
            get {
                return this.biAmpableField;
            }
            set {
                this.biAmpableField = value;
            }
        }
        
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
        [System.Xml.Serialization.XmlElementAttribute("AudioEncoding")]
        public AudioEncodingType[] AudioEncoding {
            get {
                return this.audioEncodingField;
            }
            set {
                this.audioEncodingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Language")]
        public LanguageStringType[] Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension BaseLength {
            get {
                return this.baseLengthField;
            }
            set {
                this.baseLengthField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension BaseWidth {
            get {
                return this.baseWidthField;
            }
            set {
                this.baseWidthField = value;
            }
        }
        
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
        public LengthDimension CableLength {
            get {
                return this.cableLengthField;
            }
            set {
                this.cableLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CalibrationTechnology {
            get {
                return this.calibrationTechnologyField;
            }
            set {
                this.calibrationTechnologyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CameraDescription", DataType="normalizedString")]
        public string[] CameraDescription {
            get {
                return this.cameraDescriptionField;
            }
            set {
                this.cameraDescriptionField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ControlType {
            get {
                return this.controlTypeField;
            }
            set {
                this.controlTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ControllerType {
            get {
                return this.controllerTypeField;
            }
            set {
                this.controllerTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CoolingType {
            get {
                return this.coolingTypeField;
            }
            set {
                this.coolingTypeField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Efficiency {
            get {
                return this.efficiencyField;
            }
            set {
                this.efficiencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfFans {
            get {
                return this.numberOfFansField;
            }
            set {
                this.numberOfFansField = value;
            }
        }
        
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FitType {
            get {
                return this.fitTypeField;
            }
            set {
                this.fitTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrontPanelInputs", DataType="normalizedString")]
        public string[] FrontPanelInputs {
            get {
                return this.frontPanelInputsField;
            }
            set {
                this.frontPanelInputsField = value;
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
        public string IncludedFeatures {
            get {
                return this.includedFeaturesField;
            }
            set {
                this.includedFeaturesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Shape {
            get {
                return this.shapeField;
            }
            set {
                this.shapeField = value;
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
        public LengthDimension MaximumSupportedScreenSize {
            get {
                return this.maximumSupportedScreenSizeField;
            }
            set {
                this.maximumSupportedScreenSizeField = value;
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
        public EnergyRatingType SurgeProtectionRating {
            get {
                return this.surgeProtectionRatingField;
            }
            set {
                this.surgeProtectionRatingField = value;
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
        public WeightDimension MaxWeightRecommendation {
            get {
                return this.maxWeightRecommendationField;
            }
            set {
                this.maxWeightRecommendationField = value;
            }
        }
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string MidRangeSpeakerMaterial {
            get {
                return this.midRangeSpeakerMaterialField;
            }
            set {
                this.midRangeSpeakerMaterialField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension MidRangeSpeakerDiameter {
            get {
                return this.midRangeSpeakerDiameterField;
            }
            set {
                this.midRangeSpeakerDiameterField = value;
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
        public LengthDimension MinimumSupportedScreenSize {
            get {
                return this.minimumSupportedScreenSizeField;
            }
            set {
                this.minimumSupportedScreenSizeField = value;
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
        public string HeadphoneEarcupMotion {
            get {
                return this.headphoneEarcupMotionField;
            }
            set {
                this.headphoneEarcupMotionField = value;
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
        public decimal NoiseReductionLevel {
            get {
                return this.noiseReductionLevelField;
            }
            set {
                this.noiseReductionLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoiseReductionLevelSpecified {
            get {
                return this.noiseReductionLevelFieldSpecified;
            }
            set {
                this.noiseReductionLevelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfDrivers {
            get {
                return this.numberOfDriversField;
            }
            set {
                this.numberOfDriversField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SignalPassthroughTechnology {
            get {
                return this.signalPassthroughTechnologyField;
            }
            set {
                this.signalPassthroughTechnologyField = value;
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
        public string AntennaLocation {
            get {
                return this.antennaLocationField;
            }
            set {
                this.antennaLocationField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ScreenFinish {
            get {
                return this.screenFinishField;
            }
            set {
                this.screenFinishField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VideoShielded {
            get {
                return this.videoShieldedField;
            }
            set {
                this.videoShieldedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VideoUpconversionTechnologies {
            get {
                return this.videoUpconversionTechnologiesField;
            }
            set {
                this.videoUpconversionTechnologiesField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GrilleRemoveability {
            get {
                return this.grilleRemoveabilityField;
            }
            set {
                this.grilleRemoveabilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SpeakerGrilleMaterial {
            get {
                return this.speakerGrilleMaterialField;
            }
            set {
                this.speakerGrilleMaterialField = value;
            }
        }
        
        /// <remarks/>
        public WattageDimension MaximumWattage {
            get {
                return this.maximumWattageField;
            }
            set {
                this.maximumWattageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SubscriptionTermName {
            get {
                return this.subscriptionTermNameField;
            }
            set {
                this.subscriptionTermNameField = value;
            }
        }
        
        /// <remarks/>
        public WattageDimension SubwooferWattage {
            get {
                return this.subwooferWattageField;
            }
            set {
                this.subwooferWattageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SubwooferSpeakerMaterial {
            get {
                return this.subwooferSpeakerMaterialField;
            }
            set {
                this.subwooferSpeakerMaterialField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension SubwooferSpeakerDiameter {
            get {
                return this.subwooferSpeakerDiameterField;
            }
            set {
                this.subwooferSpeakerDiameterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string SubwooferPowerTechnology {
            get {
                return this.subwooferPowerTechnologyField;
            }
            set {
                this.subwooferPowerTechnologyField = value;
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
        public string TotalPowerOutlets {
            get {
                return this.totalPowerOutletsField;
            }
            set {
                this.totalPowerOutletsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalPreampOutputs {
            get {
                return this.totalPreampOutputsField;
            }
            set {
                this.totalPreampOutputsField = value;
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
        public string TotalSubwooferOutputs {
            get {
                return this.totalSubwooferOutputsField;
            }
            set {
                this.totalSubwooferOutputsField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("TrafficFeatures", DataType="normalizedString")]
        public string[] TrafficFeatures {
            get {
                return this.trafficFeaturesField;
            }
            set {
                this.trafficFeaturesField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TweeterSpeakerMaterial {
            get {
                return this.tweeterSpeakerMaterialField;
            }
            set {
                this.tweeterSpeakerMaterialField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension TweeterSpeakerDiameter {
            get {
                return this.tweeterSpeakerDiameterField;
            }
            set {
                this.tweeterSpeakerDiameterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TweeterSpeakerTechnology {
            get {
                return this.tweeterSpeakerTechnologyField;
            }
            set {
                this.tweeterSpeakerTechnologyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string UniversalRemoteCode {
            get {
                return this.universalRemoteCodeField;
            }
            set {
                this.universalRemoteCodeField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VideoEncoding {
            get {
                return this.videoEncodingField;
            }
            set {
                this.videoEncodingField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension WaterResistantDepth {
            get {
                return this.waterResistantDepthField;
            }
            set {
                this.waterResistantDepthField = value;
            }
        }
        
        /// <remarks/>
        public WaterResistantType WaterResistantLevel {
            get {
                return this.waterResistantLevelField;
            }
            set {
                this.waterResistantLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaterResistantLevelSpecified {
            get {
                return this.waterResistantLevelFieldSpecified;
            }
            set {
                this.waterResistantLevelFieldSpecified = value;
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
        public string WooferSpeakerMaterial {
            get {
                return this.wooferSpeakerMaterialField;
            }
            set {
                this.wooferSpeakerMaterialField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension WooferSpeakerDiameter {
            get {
                return this.wooferSpeakerDiameterField;
            }
            set {
                this.wooferSpeakerDiameterField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ZoomType {
            get {
                return this.zoomTypeField;
            }
            set {
                this.zoomTypeField = value;
            }
        }
    }
}
