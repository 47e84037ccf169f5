namespace Due.Amazon.Feeds.Products {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        AVFurniture,
        
        /// <remarks/>
        Antenna,
        
        /// <remarks/>
        AudioVideoAccessory,
        
        /// <remarks/>
        BarCodeReader,
        
        /// <remarks/>
        CEBattery,
        
        /// <remarks/>
        CEBlankMedia,
        
        /// <remarks/>
        CEVideoProjector,
        
        /// <remarks/>
        CableOrAdapter,
        
        /// <remarks/>
        CarAlarm,
        
        /// <remarks/>
        CarAudioOrTheater,
        
        /// <remarks/>
        CarElectronics,
        
        /// <remarks/>
        ConsumerElectronics,
        
        /// <remarks/>
        DVDPlayerOrRecorder,
        
        /// <remarks/>
        DigitalVideoRecorder,
        
        /// <remarks/>
        GPSOrNavigationAccessory,
        
        /// <remarks/>
        GPSOrNavigationSystem,
        
        /// <remarks/>
        HandheldOrPDA,
        
        /// <remarks/>
        Headphones,
        
        /// <remarks/>
        HomeTheaterSystemOrHTIB,
        
        /// <remarks/>
        KindleAccessories,
        
        /// <remarks/>
        MediaPlayer,
        
        /// <remarks/>
        MediaPlayerOrEReaderAccessory,
        
        /// <remarks/>
        MediaStorage,
        
        /// <remarks/>
        MiscAudioComponents,
        
        /// <remarks/>
        PC,
        
        /// <remarks/>
        PDA,
        
        /// <remarks/>
        Phone,
        
        /// <remarks/>
        PortableAudio,
        
        /// <remarks/>
        PowerSuppliesOrProtection,
        
        /// <remarks/>
        RadarDetector,
        
        /// <remarks/>
        RadioOrClockRadio,
        
        /// <remarks/>
        ReceiverOrAmplifier,
        
        /// <remarks/>
        RemoteControl,
        
        /// <remarks/>
        Speakers,
        
        /// <remarks/>
        StereoShelfSystem,
        
        /// <remarks/>
        TVCombos,
        
        /// <remarks/>
        Television,
        
        /// <remarks/>
        Tuner,
        
        /// <remarks/>
        TwoWayRadio,
        
        /// <remarks/>
        VCR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class DVDPlayerOrRecorder {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class DigitalVideoRecorder {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class GPSOrNavigationAccessory {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class GPSOrNavigationSystem {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class HandheldOrPDA {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Headphones {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class HomeTheaterSystemOrHTIB {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class KindleAccessories {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class MediaPlayer {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ConsumerElectronicsVariationData {
        
        private ConsumerElectronicsVariationDataParentage parentageField;
        
        private ConsumerElectronicsVariationDataVariationTheme variationThemeField;
        
        
        /// <remarks/>
        public ConsumerElectronicsVariationDataParentage Parentage {
            get {
                return this.parentageField;
            }
            set {
                this.parentageField = value;
            }
        }
        
        /// <remarks/>
        public ConsumerElectronicsVariationDataVariationTheme VariationTheme {
            get {
                return this.variationThemeField;
            }
            set {
                this.variationThemeField = value;
            }
        }
    }
}
