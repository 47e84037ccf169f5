using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Due.Amazon.Feeds.Products
{
    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(AnonymousType = true)]
    public enum WatchLithiumBatteryPackaging
    {
        batteries_contained_in_equipment,
        batteries_only,
        batteries_packed_with_equipment,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(AnonymousType = true)]
    public enum WatchTargetGender
    {
        male,
        female,
        unisex,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [GeneratedCode("xsd", "4.0.30319.1")]
    public enum WatchVariationDataParentage
    {
        parent,
        child,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [GeneratedCode("xsd", "4.0.30319.1")]
    public enum WatchVariationDataVariationTheme
    {
        BandColor,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    public enum WaterConsumptionUnitOfMeasure
    {
        GallonsPerMinute,
        GallonsPerHour,
        GallonsPerFlush,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    public enum WaterResistanceLevelType
    {
        not_water_resistant,
        water_resistant,
        waterproof,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlRoot("WaterResistantLevel", Namespace = "", IsNullable = false)]
    public enum WaterResistantType
    {
        not_water_resistant,
        water_resistant,
        waterproof,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    public enum WattageUnitOfMeasure
    {
        watts,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    public enum WeightUnitOfMeasure
    {
        GR,
        KG,
        OZ,
        LB,
        MG,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(AnonymousType = true)]
    public enum WheelsConstructionType
    {
        [XmlEnum("1-piece")]
        Item1piece,
        [XmlEnum("2-piece")]
        Item2piece,
        [XmlEnum("3-piece")]
        Item3piece,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [GeneratedCode("xsd", "4.0.30319.1")]
    public enum WheelsExteriorFinishMap
    {
        Chrome,
        Steel,
        [XmlEnum("Brushed Aluminum")]
        BrushedAluminum,
        [XmlEnum("Machined Aluminum")]
        MachinedAluminum,
        [XmlEnum("Polished Aluminum")]
        PolishedAluminum,
        Painted,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(AnonymousType = true)]
    public enum WheelsSpecialFeatures
    {
        tpms,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [GeneratedCode("xsd", "4.0.30319.1")]
    public enum WheelsVariationDataParentage
    {
        parent,
        child,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(AnonymousType = true)]
    public enum WheelsVariationDataVariationTheme
    {
        Color,
        Size,
        SizeColor,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [GeneratedCode("xsd", "4.0.30319.1")]
    public enum WineAlcoholContentUnitOfMeasure
    {
        percent_by_volume,
        percent_by_weight,
        proof,
        unit_of_alcohol,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(AnonymousType = true)]
    public enum WineVariationDataParentage
    {
        parent,
        child,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [GeneratedCode("xsd", "4.0.30319.1")]
    public enum WineVariationDataVariationTheme
    {
        Size,
        Flavor,
        [XmlEnum("Flavor-Size")]
        FlavorSize,
        PatternName,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlRoot("WirelessCarrier", Namespace = "", IsNullable = false)]
    public enum WirelessCarrierTypeValues
    {
        [XmlEnum("att ")]
        att,
        sprintpcs,
        t_mobile,
        verizon,
    }

    [Serializable]
    [XmlRoot("WirelessInputDeviceProtocol", Namespace = "", IsNullable = false)]
    [GeneratedCode("xsd", "4.0.30319.1")]
    public enum WirelessInputDeviceProtocolTypeValues
    {
        [XmlEnum("2.4_ghz_radio_frequency")]
        Item24_ghz_radio_frequency,
        [XmlEnum("5.8_ghz_radio_frequency")]
        Item58_ghz_radio_frequency,
    }

    [Serializable]
    [XmlRoot("WirelessInputDeviceTechnology", Namespace = "", IsNullable = false)]
    [GeneratedCode("xsd", "4.0.30319.1")]
    public enum WirelessInputDeviceTechnologyTypeValues
    {
        bluetooth,
        infrared,
        [XmlEnum("ps/2")]
        ps2,
        radio_frequency,
        usb,
    }

    [Serializable]
    [XmlType(AnonymousType = true)]
    [GeneratedCode("xsd", "4.0.30319.1")]
    public enum WirelessLithiumBatteryPackaging
    {
        batteries_contained_in_equipment,
        batteries_only,
        batteries_packed_with_equipment,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlRoot("WirelessStandard", Namespace = "", IsNullable = false)]
    public enum WirelessStandardTypeValues
    {
        [XmlEnum("802_11_A")]
        Item802_11_A,
        [XmlEnum("802_11_ABG")]
        Item802_11_ABG,
        [XmlEnum("802_11_ABGN")]
        Item802_11_ABGN,
        [XmlEnum("802_11_AG")]
        Item802_11_AG,
        [XmlEnum("802_11_B")]
        Item802_11_B,
        [XmlEnum("802_11_G")]
        Item802_11_G,
        bluetooth,
        infrared,
        radio_frequency,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlRoot("WirelessType", Namespace = "", IsNullable = false)]
    public enum WirelessTypeValues
    {
        [XmlEnum("2.4_ghz_radio_frequency")]
        Item24_ghz_radio_frequency,
        [XmlEnum("5.8_ghz_radio_frequency")]
        Item58_ghz_radio_frequency,
        [XmlEnum("802_11_A")]
        Item802_11_A,
        [XmlEnum("802_11_AB")]
        Item802_11_AB,
        [XmlEnum("802_11_ABG")]
        Item802_11_ABG,
        [XmlEnum("802_11_AG")]
        Item802_11_AG,
        [XmlEnum("802_11_B")]
        Item802_11_B,
        [XmlEnum("802_11_BGN")]
        Item802_11_BGN,
        [XmlEnum("802_11_G")]
        Item802_11_G,
        [XmlEnum("802_11_G_108Mbps")]
        Item802_11_G_108Mbps,
        [XmlEnum("802_11_N")]
        Item802_11_N,
        [XmlEnum("900_mhz_radio_frequency")]
        Item900_mhz_radio_frequency,
        bluetooth,
        dect,
        [XmlEnum("dect_6.0")]
        dect_60,
        infrared,
        irda,
        radio_frequency,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(AnonymousType = true)]
    public enum WritingInstrumentsVariationDataParentage
    {
        parent,
        child,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [XmlType(AnonymousType = true)]
    public enum WritingInstrumentsVariationDataVariationTheme
    {
        Color,
        LineSize,
        Size,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    public enum ZoomUnitOfMeasure
    {
        x,
    }
}
