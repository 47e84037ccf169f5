namespace Due.Amazon.Feeds.Products {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DarkroomOtherEnlargerAccessories {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("other-enlarger-accessories")]
        otherenlargeraccessories,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("enlarger-timers")]
        enlargertimers,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("enlarger-lenses")]
        enlargerlenses,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("enlarger-lamps")]
        enlargerlamps,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DarkroomSafelightsAndAccessories {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("safelights-and-accessories")]
        safelightsandaccessories,
        
        /// <remarks/>
        safelights,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("safelight-filters")]
        safelightfilters,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DarkroomWaterControlsAndFilters {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("water-controls-and-filters")]
        watercontrolsandfilters,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("water-filters")]
        waterfilters,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("temperature-controls")]
        temperaturecontrols,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DarkroomSinksAndAccessories {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sinks-and-accessories")]
        sinksandaccessories,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("darkroom-sinks")]
        darkroomsinks,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sink-accessories")]
        sinkaccessories,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DarkroomPaperProcessingSupplies {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("paper-processing-supplies")]
        paperprocessingsupplies,
        
        /// <remarks/>
        trays,
        
        /// <remarks/>
        tongs,
        
        /// <remarks/>
        washers,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DarkroomTabletopProcessingSupplies {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("tabletop-processing-supplies")]
        tabletopprocessingsupplies,
        
        /// <remarks/>
        processors,
        
        /// <remarks/>
        drums,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum LargeAppliancesVariationDataParentage {
        
        /// <remarks/>
        parent,
        
        /// <remarks/>
        child,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum LargeAppliancesVariationDataVariationTheme {
        
        /// <remarks/>
        Color,
        
        /// <remarks/>
        Size,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Size-Color")]
        SizeColor,
    }
}
