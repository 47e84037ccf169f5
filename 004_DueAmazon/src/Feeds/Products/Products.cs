using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Due.Amazon.Feeds.Products
{
	/// <summary>
	/// Possible values for CardReader element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlRoot("CardReader", Namespace = "", IsNullable = false)]
	public enum CardReaderTypeValues
	{

		/// <remarks/>
		compactflash_type_i,

		/// <remarks/>
		compactflash_type_ii,

		/// <remarks/>
		hs_mmc,

		/// <remarks/>
		memory_stick,

		/// <remarks/>
		memory_stick_duo,

		/// <remarks/>
		memory_stick_micro,

		/// <remarks/>
		memory_stick_pro,

		/// <remarks/>
		memory_stick_pro_duo,

		/// <remarks/>
		memory_stick_pro_hg_duo,

		/// <remarks/>
		memory_stick_select,

		/// <remarks/>
		memory_stick_xc,

		/// <remarks/>
		memory_stick_xc_hg_micro,

		/// <remarks/>
		memory_stick_xc_micro,

		/// <remarks/>
		MiCard,

		/// <remarks/>
		microsd,

		/// <remarks/>
		micro_sdhc,

		/// <remarks/>
		micro_sdxc,

		/// <remarks/>
		minisd,

		/// <remarks/>
		mini_sdhc,

		/// <remarks/>
		mini_sdxc,

		/// <remarks/>
		mmc_micro,

		/// <remarks/>
		multimedia_card,

		/// <remarks/>
		multimedia_card_mobile,

		/// <remarks/>
		multimedia_card_plus,

		/// <remarks/>
		rs_mmc,

		/// <remarks/>
		sdhc,

		/// <remarks/>
		sdio,

		/// <remarks/>
		sdxc,

		/// <remarks/>
		secure_digital,

		/// <remarks/>
		secure_mmc,

		/// <remarks/>
		smartmedia_card,

		/// <remarks/>
		transflash,

		/// <remarks/>
		xd_picture_card,

		/// <remarks/>
		xd_picture_card_h,

		/// <remarks/>
		xd_picture_card_m,

		/// <remarks/>
		xd_picture_card_m_plus,

	}

	/// <summary>
	/// Possible values for Carrier element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true), XmlRoot(Namespace = "", IsNullable = false)]
	public enum CarrierCode
	{
		/// <summary>
		/// United States Postal Service
		/// </summary>
		USPS,

		/// <summary>
		/// United Parcel Service
		/// </summary>
		UPS,

		/// <summary>
		/// Federal Express
		/// </summary>
		FedEx,

		/// <summary>
		/// Deutsche Post DHL
		/// </summary>
		DHL,

		/// <summary>
		/// Fastway Couriers
		/// </summary>
		Fastway,

		/// <summary>
		/// GLS General Logistics Systems
		/// </summary>
		GLS,

		/// <summary>
		/// GO!
		/// </summary>
		[XmlEnum("GO!")]
		GO,

		/// <summary>
		/// Hermes Logistik Gruppe
		/// </summary>
		[XmlEnum("Hermes Logistik Gruppe")]
		HermesLogistikGruppe,

		/// <summary>
		/// Royal Mail
		/// </summary>
		[XmlEnum("Royal Mail")]
		RoyalMail,

		/// <summary>
		/// Parcelforce
		/// </summary>
		Parcelforce,

		/// <summary>
		/// Citylink
		/// </summary>
		[XmlEnum("City Link")]
		CityLink,

		/// <summary>
		/// TNT
		/// </summary>
		TNT,

		/// <summary>
		/// Target
		/// </summary>
		Target,

		/// <summary>
		/// Sagawa Express
		/// </summary>
		SagawaExpress,

		/// <summary>
		/// Nippon Express
		/// </summary>
		NipponExpress,

		/// <summary>
		/// Yamato Transport
		/// </summary>
		YamatoTransport,

		/// <summary>
		/// DHL Global Mail
		/// </summary>
		[XmlEnum("DHL Global Mail")]
		DHLGlobalMail,

		/// <summary>
		/// UPS Mail Innovations
		/// </summary>
		[XmlEnum("UPS Mail Innovations")]
		UPSMailInnovations,

		/// <summary>
		/// FedEx SmartPost
		/// </summary>
		[XmlEnum("FedEx SmartPost")]
		FedExSmartPost,

		/// <summary>
		/// Other Shipping Methods (OSM)
		/// </summary>
		OSM,

		/// <summary>
		/// OnTrac
		/// </summary>
		OnTrac,

		/// <summary>
		/// Streamlite
		/// </summary>
		Streamlite,

		/// <summary>
		/// Newgistics
		/// </summary>
		Newgistics,

		/// <summary>
		/// Canada Post
		/// </summary>
		[XmlEnum("Canada Post")]
		CanadaPost,

		/// <summary>
		/// Blue Package
		/// </summary>
		[XmlEnum("Blue Package")]
		BluePackage,

	}
}

namespace Due.Amazon.Feeds.Products
{
	/// <summary>
	/// Possible values for ChromatismType element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	public enum ChromatismType
	{
		/// <remarks/>
		black_and_white,

		/// <remarks/>
		color,

		/// <remarks/>
		[XmlEnum("color/black_and_white")]
		colorblack_and_white,

		/// <remarks/>
		colorized,

		/// <remarks/>
		tinted,

		/// <remarks/>
		unknown_chromatism,

	}
}

namespace Due.Amazon.Feeds.Products
{
	/// <summary>
	/// Possible values for CleanerAccessoryTypeValues element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	public enum CleanerAccessoryTypeValues
	{

		/// <remarks/>
		brushes,

		/// <remarks/>
		cloths,

		/// <remarks/>
		[XmlEnum("cleaning-kits")]
		cleaningkits,

		/// <remarks/>
		[XmlEnum("compressed-air")]
		compressedair,

		/// <remarks/>
		[XmlEnum("liquid-cleaners")]
		liquidcleaners,

		/// <remarks/>
		refills,

	}

	/// <summary>
	/// Possible values for CleanerType element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum CleanerCleanerType
	{

		/// <remarks/>
		brushes,

		/// <remarks/>
		cloths,

		/// <remarks/>
		[XmlEnum("cleaning-kits")]
		cleaningkits,

		/// <remarks/>
		[XmlEnum("compressed-air")]
		compressedair,

		/// <remarks/>
		[XmlEnum("liquid-cleaners")]
		liquidcleaners,

		/// <remarks/>
		refills,

	}

	/// <summary>
	/// Possible values for ClassificationData.CupSize element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum ClothingAccessoriesClassificationDataCupSize
	{

		/// <remarks/>
		A,

		/// <remarks/>
		AA,

		/// <remarks/>
		B,

		/// <remarks/>
		C,

		/// <remarks/>
		D,

		/// <remarks/>
		DD,

		/// <remarks/>
		DDD,

		/// <remarks/>
		E,

		/// <remarks/>
		EE,

		/// <remarks/>
		F,

		/// <remarks/>
		FF,

		/// <remarks/>
		G,

		/// <remarks/>
		GG,

		/// <remarks/>
		H,

		/// <remarks/>
		I,

		/// <remarks/>
		J,

		/// <remarks/>
		Free,

	}

	/// <summary>
	/// Possible values for VariationData.Parentage element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum ClothingAccessoriesVariationDataParentage
	{
		/// <summary>
		/// Parent SKU
		/// </summary>
		parent,

		/// <summary>
		/// Child SKU
		/// </summary>
		child,

	}

	/// <summary>
	/// Possible values for VariationData.VariationTheme element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum ClothingAccessoriesVariationDataVariationTheme
	{
		/// <summary>
		/// Size
		/// </summary>
		Size,

		/// <summary>
		/// Color
		/// </summary>
		Color,

		/// <summary>
		/// Size-Color
		/// </summary>
		SizeColor,

	}

	/// <summary>
	/// Possible values for ClassificationData.ClothingType element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum ClothingClassificationDataClothingType
	{

		/// <remarks/>
		Shirt,

		/// <remarks/>
		Sweater,

		/// <remarks/>
		Pants,

		/// <remarks/>
		Shorts,

		/// <remarks/>
		Skirt,

		/// <remarks/>
		Dress,

		/// <remarks/>
		Suit,

		/// <remarks/>
		Blazer,

		/// <remarks/>
		Outerwear,

		/// <remarks/>
		SocksHosiery,

		/// <remarks/>
		Underwear,

		/// <remarks/>
		Bra,

		/// <remarks/>
		Shoes,

		/// <remarks/>
		Hat,

		/// <remarks/>
		Bag,

		/// <remarks/>
		Accessory,

		/// <remarks/>
		Jewelry,

		/// <remarks/>
		Sleepwear,

		/// <remarks/>
		Swimwear,

		/// <remarks/>
		PersonalBodyCare,

		/// <remarks/>
		HomeAccessory,

		/// <remarks/>
		NonApparelMisc,

		/// <remarks/>
		Kimono,

		/// <remarks/>
		Obi,

		/// <remarks/>
		Chanchanko,

		/// <remarks/>
		Jinbei,

		/// <remarks/>
		Yukata,

	}

	/// <summary>
	/// Possible values for ClassificationData.CupSize element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum ClothingClassificationDataCupSize
	{

		/// <remarks/>
		A,

		/// <remarks/>
		AA,

		/// <remarks/>
		B,

		/// <remarks/>
		C,

		/// <remarks/>
		D,

		/// <remarks/>
		DD,

		/// <remarks/>
		DDD,

		/// <remarks/>
		E,

		/// <remarks/>
		EE,

		/// <remarks/>
		F,

		/// <remarks/>
		FF,

		/// <remarks/>
		G,

		/// <remarks/>
		GG,

		/// <remarks/>
		H,

		/// <remarks/>
		I,

		/// <remarks/>
		J,

		/// <remarks/>
		Free,

	}

	/// <summary>
	/// Possible values for ClassificationData.PerformanceRating element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum ClothingClassificationDataPerformanceRating
	{

		/// <remarks/>
		Sunproof,

		/// <remarks/>
		Waterproof,

		/// <remarks/>
		Weatherproof,

		/// <remarks/>
		Windproof,

	}

	/// <summary>
	/// Possible values for ClassificationData.TargetGender element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum ClothingClassificationDataTargetGender
	{

		/// <remarks/>
		male,

		/// <remarks/>
		female,

		/// <remarks/>
		unisex,

	}

	/// <summary>
	/// Possible values for ClassificationData.WaterResistanceLevel element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum ClothingClassificationDataWaterResistanceLevel
	{

		/// <remarks/>
		not_water_resistant,

		/// <remarks/>
		water_resistant,

		/// <remarks/>
		waterproof,

	}

	/// <summary>
	/// Possible values for ClothingLithiumBatteryPackaging element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum ClothingLithiumBatteryPackaging
	{

		/// <remarks/>
		batteries_contained_in_equipment,

		/// <remarks/>
		batteries_only,

		/// <remarks/>
		batteries_packed_with_equipment,

	}

	/// <summary>
	/// Possible values for ClothingSizeUnitOfMeasure element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	public enum ClothingSizeUnitOfMeasure
	{

		/// <remarks/>
		IN,

		/// <remarks/>
		CM,

	}

	/// <summary>
	/// Possible values for VariationData.Parentage element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum ClothingVariationDataParentage
	{
		/// <summary>
		/// Parent SKU
		/// </summary>
		parent,

		/// <summary>
		/// Child SKU
		/// </summary>
		child,

	}

	/// <summary>
	/// Possible values for VariationData.VariationTheme element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum ClothingVariationDataVariationTheme
	{
		/// <summary>
		/// Size
		/// </summary>
		Size,

		/// <summary>
		/// Color
		/// </summary>
		Color,

		/// <summary>
		/// Size-Color
		/// </summary>
		SizeColor,

	}

	/// <summary>
	/// Possible values for ColorMap element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true), XmlRoot(Namespace = "", IsNullable = false)]
	public enum ColorMap
	{

		/// <remarks/>
		beige,

		/// <remarks/>
		black,

		/// <remarks/>
		blue,

		/// <remarks/>
		brass,

		/// <remarks/>
		bronze,

		/// <remarks/>
		brown,

		/// <remarks/>
		burst,

		/// <remarks/>
		chrome,

		/// <remarks/>
		clear,

		/// <remarks/>
		gold,

		/// <remarks/>
		gray,

		/// <remarks/>
		green,

		/// <remarks/>
		metallic,

		/// <remarks/>
		[XmlEnum("multi-colored")]
		multicolored,

		/// <remarks/>
		natural,

		/// <remarks/>
		[XmlEnum("off-white")]
		offwhite,

		/// <remarks/>
		orange,

		/// <remarks/>
		pink,

		/// <remarks/>
		purple,

		/// <remarks/>
		red,

		/// <remarks/>
		silver,

		/// <remarks/>
		white,

		/// <remarks/>
		yellow,

	}
}

namespace Due.Amazon.Feeds.Products
{
	/// <summary>
	/// Possible values for CompatibleMemoryCard
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlRoot("CompatibleMemoryCard", Namespace = "", IsNullable = false)]
	public enum CompatibleMemoryCardTypeValues
	{

		/// <remarks/>
		compactflash_type_i,

		/// <remarks/>
		compactflash_type_ii,

		/// <remarks/>
		hs_mmc,

		/// <remarks/>
		memory_stick,

		/// <remarks/>
		memory_stick_duo,

		/// <remarks/>
		memory_stick_micro,

		/// <remarks/>
		memory_stick_pro,

		/// <remarks/>
		memory_stick_pro_duo,

		/// <remarks/>
		memory_stick_pro_hg_duo,

		/// <remarks/>
		memory_stick_select,

		/// <remarks/>
		memory_stick_xc,

		/// <remarks/>
		memory_stick_xc_hg_micro,

		/// <remarks/>
		memory_stick_xc_micro,

		/// <remarks/>
		MiCard,

		/// <remarks/>
		microsd,

		/// <remarks/>
		micro_sdhc,

		/// <remarks/>
		micro_sdxc,

		/// <remarks/>
		minisd,

		/// <remarks/>
		mini_sdhc,

		/// <remarks/>
		mini_sdxc,

		/// <remarks/>
		mmc_micro,

		/// <remarks/>
		multimedia_card,

		/// <remarks/>
		multimedia_card_mobile,

		/// <remarks/>
		multimedia_card_plus,

		/// <remarks/>
		rs_mmc,

		/// <remarks/>
		sdhc,

		/// <remarks/>
		sdio,

		/// <remarks/>
		sdxc,

		/// <remarks/>
		secure_digital,

		/// <remarks/>
		secure_mmc,

		/// <remarks/>
		smartmedia_card,

		/// <remarks/>
		transflash,

		/// <remarks/>
		xd_picture_card,

		/// <remarks/>
		xd_picture_card_h,

		/// <remarks/>
		xd_picture_card_m,

		/// <remarks/>
		xd_picture_card_m_plus,

	}

	/// <summary>
	/// Possible values for ComputerWirelessType element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	public enum ComponentWirelessTypeValues
	{

		/// <remarks/>
		[XmlEnum("2.4_ghz_radio_frequency")]
		Item24_ghz_radio_frequency,

		/// <remarks/>
		[XmlEnum("5.8_ghz_radio_frequency")]
		Item58_ghz_radio_frequency,

		/// <remarks/>
		[XmlEnum("54g")]
		Item54g,

		/// <remarks/>
		[XmlEnum("802_11_A")]
		Item802_11_A,

		/// <remarks/>
		[XmlEnum("802_11_AB")]
		Item802_11_AB,

		/// <remarks/>
		[XmlEnum("802_11_ABG")]
		Item802_11_ABG,

		/// <remarks/>
		[XmlEnum("802_11_AG")]
		Item802_11_AG,

		/// <remarks/>
		[XmlEnum("802_11_B")]
		Item802_11_B,

		/// <remarks/>
		[XmlEnum("802_11_BGN")]
		Item802_11_BGN,

		/// <remarks/>
		[XmlEnum("802_11_G")]
		Item802_11_G,

		/// <remarks/>
		[XmlEnum("802_11_G_108Mbps")]
		Item802_11_G_108Mbps,

		/// <remarks/>
		[XmlEnum("802_11_G_54Mbps")]
		Item802_11_G_54Mbps,

		/// <remarks/>
		[XmlEnum("802_11_N")]
		Item802_11_N,

		/// <remarks/>
		[XmlEnum("900_mhz_radio_frequency")]
		Item900_mhz_radio_frequency,

		/// <remarks/>
		bluetooth,

		/// <remarks/>
		dect,

		/// <remarks/>
		[XmlEnum("dect_6.0")]
		dect_60,

		/// <remarks/>
		infrared,

		/// <remarks/>
		irda,

		/// <remarks/>
		radio_frequency,

	}

	/// <summary>
	/// Possible values for ComputerMemoryType
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlRoot("ComputerMemoryType", Namespace = "", IsNullable = false)]
	public enum ComputerMemoryTypeValues
	{
		/// <summary>
		/// 72 Pin EDO SIMM
		/// </summary>
		[XmlEnum("72_pin_edo_simm")]
		Item72_pin_edo_simm,

		/// <summary>
		/// DDR2 SDRAM
		/// </summary>
		ddr2_sdram,

		/// <summary>
		/// DDR3 SDRAM
		/// </summary>
		ddr3_sdram,

		/// <summary>
		/// DDR DRAM
		/// </summary>
		ddr_dram,

		/// <summary>
		/// DDR SDRAM
		/// </summary>
		ddr_sdram,

		/// <summary>
		/// DIMM
		/// </summary>
		dimm,

		/// <summary>
		/// DRAM
		/// </summary>
		dram,

		/// <summary>
		/// EDO DRAM
		/// </summary>
		edo_dram,

		/// <summary>
		/// EEPROM
		/// </summary>
		eeprom,

		/// <summary>
		/// EPROM
		/// </summary>
		eprom,

		/// <summary>
		/// FPM DRAM
		/// </summary>
		fpm_dram,

		/// <summary>
		/// FPM RAM
		/// </summary>
		fpm_ram,

		/// <summary>
		/// L2 Cache
		/// </summary>
		l2_cache,

		/// <summary>
		/// Micro DIMM
		/// </summary>
		micro_dimm,

		/// <summary>
		/// PC2 4200
		/// </summary>
		pc2_4200,

		/// <summary>
		/// PC2 4300
		/// </summary>
		pc2_4300,

		/// <summary>
		/// PC2-5300
		/// </summary>
		pc2_5300,

		/// <summary>
		/// PC2 5400
		/// </summary>
		pc2_5400,

		/// <summary>
		/// PC2 6000
		/// </summary>
		pc2_6000,

		/// <summary>
		/// PC100 SDRAM
		/// </summary>
		pc_100_sdram,

		/// <summary>
		/// PC1066
		/// </summary>
		pc_1066,

		/// <summary>
		/// PC133 SDRAM
		/// </summary>
		pc_133_sdram,

		/// <summary>
		/// PC1600
		/// </summary>
		pc_1600,

		/// <summary>
		/// PC2100 DDR
		/// </summary>
		pc_2100_ddr,

		/// <summary>
		/// PC2700 DDR
		/// </summary>
		pc_2700_ddr,

		/// <summary>
		/// PC3000
		/// </summary>
		pc_3000,

		/// <summary>
		/// PC3200 DDR
		/// </summary>
		pc_3200_ddr,

		/// <summary>
		/// PC3500 DDR
		/// </summary>
		pc_3500_ddr,

		/// <summary>
		/// PC3700 DDR
		/// </summary>
		pc_3700,

		/// <summary>
		/// PC4000
		/// </summary>
		pc_4000_ddr,

		/// <summary>
		/// PC4200
		/// </summary>
		pc_4200,

		/// <summary>
		/// PC4300
		/// </summary>
		pc_4300,

		/// <summary>
		/// PC4400 DDR
		/// </summary>
		pc_4400,

		/// <summary>
		/// PC66 SDRAM
		/// </summary>
		pc_66_sdram,

		/// <summary>
		/// PC800
		/// </summary>
		pc_800,

		/// <summary>
		/// RAMBUS
		/// </summary>
		rambus,

		/// <summary>
		/// RDRAM
		/// </summary>
		rdram,

		/// <summary>
		/// RIMM
		/// </summary>
		rimm,

		/// <summary>
		/// SDRAM
		/// </summary>
		sdram,

		/// <summary>
		/// SGRAM
		/// </summary>
		sgram,

		/// <summary>
		/// SIMM
		/// </summary>
		simm,

		/// <summary>
		/// SIPP
		/// </summary>
		sipp,

		/// <summary>
		/// SLDRAM
		/// </summary>
		sldram,

		/// <summary>
		/// SODIMM
		/// </summary>
		sodimm,

		/// <summary>
		/// SORIMM
		/// </summary>
		sorimm,

		/// <summary>
		/// SRAM
		/// </summary>
		sram,

		/// <summary>
		/// unknown
		/// </summary>
		unknown,

		/// <summary>
		/// VRAM
		/// </summary>
		vram,

		/// <summary>
		/// WRAM
		/// </summary>
		wram,

	}

	/// <summary>
	/// Possible values for ComputerPlatformType element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum ComputerPlatformType
	{

		/// <remarks/>
		windows,

		/// <remarks/>
		mac,

		/// <remarks/>
		linux,

	}

	/// <summary>
	/// Possible values for ComputerWirelessType element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlRoot("ComputerWirelessType", Namespace = "", IsNullable = false)]
	public enum ComputerWirelessTypeValues
	{

		/// <remarks/>
		[XmlEnum("2.4_ghz_radio_frequency")]
		Item24_ghz_radio_frequency,

		/// <remarks/>
		[XmlEnum("5.8_ghz_radio_frequency")]
		Item58_ghz_radio_frequency,

		/// <remarks/>
		[XmlEnum("54g")]
		Item54g,

		/// <remarks/>
		[XmlEnum("802_11_A")]
		Item802_11_A,

		/// <remarks/>
		[XmlEnum("802_11_AB")]
		Item802_11_AB,

		/// <remarks/>
		[XmlEnum("802_11_ABG")]
		Item802_11_ABG,

		/// <remarks/>
		[XmlEnum("802_11_AG")]
		Item802_11_AG,

		/// <remarks/>
		[XmlEnum("802_11_B")]
		Item802_11_B,

		/// <remarks/>
		[XmlEnum("802_11_BGN")]
		Item802_11_BGN,

		/// <remarks/>
		[XmlEnum("802_11_G")]
		Item802_11_G,

		/// <remarks/>
		[XmlEnum("802_11_G_108Mbps")]
		Item802_11_G_108Mbps,

		/// <remarks/>
		[XmlEnum("802_11_G_54Mbps")]
		Item802_11_G_54Mbps,

		/// <remarks/>
		[XmlEnum("802_11_N")]
		Item802_11_N,

		/// <remarks/>
		[XmlEnum("900_mhz_radio_frequency")]
		Item900_mhz_radio_frequency,

		/// <remarks/>
		bluetooth,

		/// <remarks/>
		dect,

		/// <remarks/>
		[XmlEnum("dect_6.0")]
		dect_60,

		/// <remarks/>
		infrared,

		/// <remarks/>
		irda,

		/// <remarks/>
		radio_frequency,

	}

	/// <summary>
	/// Possible values for ComputerLithiumBatteryPackaging element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum ComputersLithiumBatteryPackaging
	{

		/// <remarks/>
		batteries_contained_in_equipment,

		/// <remarks/>
		batteries_only,

		/// <remarks/>
		batteries_packed_with_equipment,

	}
}

namespace Due.Amazon.Feeds.Products
{
	/// <summary>
	/// Possible values for Condition.Type element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true), XmlRoot(Namespace = "", IsNullable = false)]
	public enum ConditionType
	{
		/// <summary>
		/// New
		/// </summary>
		New,

		/// <summary>
		/// UsedLikeNew
		/// </summary>
		UsedLikeNew,

		/// <summary>
		/// UsedVeryGood
		/// </summary>
		UsedVeryGood,

		/// <summary>
		/// UsedGood
		/// </summary>
		UsedGood,

		/// <summary>
		/// UsedAcceptable
		/// </summary>
		UsedAcceptable,

		/// <summary>
		/// CollectibleLikeNew
		/// </summary>
		CollectibleLikeNew,

		/// <summary>
		/// CollectibleVeryGood
		/// </summary>
		CollectibleVeryGood,

		/// <summary>
		/// CollectibleGood
		/// </summary>
		CollectibleGood,

		/// <summary>
		/// CollectibleAcceptable
		/// </summary>
		CollectibleAcceptable,

		/// <summary>
		/// Refurbished
		/// </summary>
		Refurbished,

		/// <summary>
		/// Club
		/// </summary>
		Club,

	}

	/// <summary>
	/// Possible values for ConnectionType element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlRoot("ConnectionInterface", Namespace = "", IsNullable = false)]
	public enum ConnectionTypeValues
	{

		/// <remarks/>
		express_card,

		/// <remarks/>
		firewire_1600,

		/// <remarks/>
		firewire_3200,

		/// <remarks/>
		firewire_400,

		/// <remarks/>
		firewire_800,

		/// <remarks/>
		firewire_esata,

		/// <remarks/>
		pci,

		/// <remarks/>
		pci_x_1,

		/// <remarks/>
		pci_x_16,

		/// <remarks/>
		pci_x_4,

		/// <remarks/>
		pci_x_8,

		/// <remarks/>
		pcmcia,

		/// <remarks/>
		[XmlEnum("usb1.0")]
		usb10,

		/// <remarks/>
		[XmlEnum("usb1.1")]
		usb11,

		/// <remarks/>
		[XmlEnum("usb2.0")]
		usb20,

		/// <remarks/>
		[XmlEnum("usb3.0")]
		usb30,

	}

	/// <summary>
	/// Possible values for DigitalMediaFormat element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum ConsumerElectronicsDigitalMediaFormat
	{

		/// <remarks/>
		diskette35,

		/// <remarks/>
		[XmlEnum("3480_tape_cartridge")]
		Item3480_tape_cartridge,

		/// <remarks/>
		[XmlEnum("4_mm_tape")]
		Item4_mm_tape,

		/// <remarks/>
		diskette525,

		/// <remarks/>
		[XmlEnum("6250_magstar_tape")]
		Item6250_magstar_tape,

		/// <remarks/>
		cd,

		/// <remarks/>
		compact_flash,

		/// <remarks/>
		dat_tape,

		/// <remarks/>
		digital_8,

		/// <remarks/>
		dlt,

		/// <remarks/>
		dvd_ram,

		/// <remarks/>
		dvd_rom,

		/// <remarks/>
		dvd_video,

		/// <remarks/>
		electronic_software_download,

		/// <remarks/>
		hi_8,

		/// <remarks/>
		memory_stick,

		/// <remarks/>
		minidisc,

		/// <remarks/>
		minidv,

		/// <remarks/>
		smart_media,

		/// <remarks/>
		vhs,

		/// <remarks/>
		xd_card,

	}

	/// <summary>
	/// Possible values for IdentityPackageType element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum ConsumerElectronicsIdentityPackageType
	{

		/// <remarks/>
		bulk,

		/// <remarks/>
		frustration_free,

		/// <remarks/>
		traditional,

	}

	/// <summary>
	/// Possible values for VariationData.Parentage element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum ConsumerElectronicsVariationDataParentage
	{
		/// <summary>
		/// Parent SKU
		/// </summary>
		parent,

		/// <summary>
		/// Child SKU
		/// </summary>
		child,

	}

	/// <summary>
	/// Possible values for VariationData.VariationTheme element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum ConsumerElectronicsVariationDataVariationTheme
	{
		/// <summary>
		/// Color
		/// </summary>
		Color,

		/// <summary>
		/// Size
		/// </summary>
		Size,

		/// <summary>
		/// Size-Color
		/// </summary>
		[XmlEnum("Size-Color")]
		SizeColor,

		/// <summary>
		/// Scent
		/// </summary>
		Scent,

		/// <summary>
		/// Size-Scent
		/// </summary>
		[XmlEnum("Size-Scent")]
		SizeScent,

		/// <summary>
		/// CustomerPackageType
		/// </summary>
		CustomerPackageType,

		/// <summary>
		/// ColorName-CustomerPackageType
		/// </summary>
		[XmlEnum("ColorName-CustomerPackageType")]
		ColorNameCustomerPackageType,

		/// <summary>
		/// SizeName-CustomerPackageType
		/// </summary>
		[XmlEnum("SizeName-CustomerPackageType")]
		SizeNameCustomerPackageType,

		/// <summary>
		/// SizeName-ColorName-CustomerPackageType
		/// </summary>
		[XmlEnum("SizeName-ColorName-CustomerPackageType")]
		SizeNameColorNameCustomerPackageType,

		/// <summary>
		/// StyleName-CustomerPackageType
		/// </summary>
		[XmlEnum("StyleName-CustomerPackageType")]
		StyleNameCustomerPackageType,

		/// <summary>
		/// SizeName-StyleName-CustomerPackageType
		/// </summary>
		[XmlEnum("SizeName-StyleName-CustomerPackageType")]
		SizeNameStyleNameCustomerPackageType,

	}

	/// <summary>
	/// Possible values for ContinuousShootingUnitOfMeasure element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	public enum ContinuousShootingUnitOfMeasure
	{

		/// <remarks/>
		frames,

	}

	/// <summary>
	/// Possible values for CurrentUnitOfMeasure element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	public enum CurrentUnitOfMeasure
	{

		/// <remarks/>
		mA,

		/// <remarks/>
		A,

	}
}

namespace Due.Amazon.Feeds.Products
{
	/// <summary>
	/// Possible values for DarkroomAirRegulators element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum DarkroomAirRegulators
	{

		/// <remarks/>
		[XmlEnum("air-cleaners")]
		aircleaners,

		/// <remarks/>
		fans,

		/// <remarks/>
		louvers,

	}

	/// <summary>
	/// Possible values for DarkroomAnalyzersAndExposureMeters element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum DarkroomAnalyzersAndExposureMeters
	{

		/// <remarks/>
		[XmlEnum("analyzers-and-accessories")]
		analyzersandaccessories,

		/// <remarks/>
		[XmlEnum("darkroom-exposure-meters")]
		darkroomexposuremeters,

		/// <remarks/>
		[XmlEnum("densitometers-and-accessories")]
		densitometersandaccessories,

		/// <remarks/>
		[XmlEnum("grey-cards-and-exposure-guides")]
		greycardsandexposureguides,

	}

	/// <summary>
	/// Possible values for DarkroomChemicals element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum DarkroomChemicals
	{

		/// <remarks/>
		[XmlEnum("black-and-white-film-developer")]
		blackandwhitefilmdeveloper,

		/// <remarks/>
		[XmlEnum("black-and-white-fixer")]
		blackandwhitefixer,

		/// <remarks/>
		[XmlEnum("black-and-white-paper-developer")]
		blackandwhitepaperdeveloper,

		/// <remarks/>
		[XmlEnum("black-and-white-stop-baths")]
		blackandwhitestopbaths,

		/// <remarks/>
		[XmlEnum("color-negative-film-chemicals")]
		colornegativefilmchemicals,

		/// <remarks/>
		[XmlEnum("color-slide-film-chemicals")]
		colorslidefilmchemicals,

		/// <remarks/>
		[XmlEnum("chemicals-for-prints-from-color-negatives")]
		chemicalsforprintsfromcolornegatives,

		/// <remarks/>
		[XmlEnum("chemicals-for-prints-from-color-slides")]
		chemicalsforprintsfromcolorslides,

		/// <remarks/>
		[XmlEnum("processing-aids")]
		processingaids,

		/// <remarks/>
		[XmlEnum("retouching-chemicals")]
		retouchingchemicals,

		/// <remarks/>
		[XmlEnum("wash-aids")]
		washaids,

		/// <remarks/>
		[XmlEnum("alternative-chemicals")]
		alternativechemicals,

		/// <remarks/>
		[XmlEnum("other-chemicals")]
		otherchemicals,

	}

	/// <summary>
	/// Possible values for DarkroomEasels element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum DarkroomEasels
	{

		/// <remarks/>
		[XmlEnum("easels-general")]
		easelsgeneral,

		/// <remarks/>
		[XmlEnum("adjustable-easels")]
		adjustableeasels,

		/// <remarks/>
		[XmlEnum("fixed-size-easels")]
		fixedsizeeasels,

		/// <remarks/>
		[XmlEnum("borderless-easels")]
		borderlesseasels,

		/// <remarks/>
		[XmlEnum("contact-printers")]
		contactprinters,

		/// <remarks/>
		[XmlEnum("other-easels")]
		othereasels,

	}

	/// <summary>
	/// Possible values for DarkroomEnlargers element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum DarkroomEnlargers
	{

		/// <remarks/>
		[XmlEnum("enlargers-general")]
		enlargersgeneral,

		/// <remarks/>
		[XmlEnum("black-and-white-enlargers")]
		blackandwhiteenlargers,

		/// <remarks/>
		[XmlEnum("color-enlargers")]
		colorenlargers,

		/// <remarks/>
		[XmlEnum("variable-contrast-enlargers")]
		variablecontrastenlargers,

	}

	/// <summary>
	/// Possible values for DarkroomEnlargingHeadAndAccessories element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum DarkroomEnlargingHeadAndAccessories
	{

		/// <remarks/>
		[XmlEnum("enlarging-heads-general")]
		enlargingheadsgeneral,

		/// <remarks/>
		[XmlEnum("black-and-white-condenser-heads")]
		blackandwhitecondenserheads,

		/// <remarks/>
		[XmlEnum("color-dichronic-heads")]
		colordichronicheads,

		/// <remarks/>
		[XmlEnum("variable-contrast-diffusion-heads")]
		variablecontrastdiffusionheads,

		/// <remarks/>
		[XmlEnum("cold-light-heads")]
		coldlightheads,

		/// <remarks/>
		[XmlEnum("enlarging-head-accessories")]
		enlargingheadaccessories,

	}

	/// <summary>
	/// Possible values for DarkroomFilmProcessingSupplies element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum DarkroomFilmProcessingSupplies
	{

		/// <remarks/>
		[XmlEnum("film-dryers")]
		filmdryers,

		/// <remarks/>
		[XmlEnum("film-reels")]
		filmreels,

		/// <remarks/>
		tanks,

		/// <remarks/>
		[XmlEnum("film-washers")]
		filmwashers,

		/// <remarks/>
		[XmlEnum("developing-racks")]
		developingracks,

		/// <remarks/>
		[XmlEnum("film-hangers")]
		filmhangers,

		/// <remarks/>
		[XmlEnum("film-squeegees")]
		filmsqueegees,

		/// <remarks/>
		[XmlEnum("film-cleaning-brushes-and-cloths")]
		filmcleaningbrushesandcloths,

		/// <remarks/>
		[XmlEnum("film-cleaning-solutions")]
		filmcleaningsolutions,

		/// <remarks/>
		[XmlEnum("other-film-processing-accessories")]
		otherfilmprocessingaccessories,

	}

	/// <summary>
	/// Possible values for DarkroomGeneralDevelopingAndProcessingSupplies element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum DarkroomGeneralDevelopingAndProcessingSupplies
	{

		/// <remarks/>
		aprons,

		/// <remarks/>
		[XmlEnum("blotter-books")]
		blotterbooks,

		/// <remarks/>
		[XmlEnum("changing-bags")]
		changingbags,

		/// <remarks/>
		[XmlEnum("control-strips")]
		controlstrips,

		/// <remarks/>
		[XmlEnum("darkroom-pens")]
		darkroompens,

		/// <remarks/>
		[XmlEnum("darkroom-pencils")]
		darkroompencils,

		/// <remarks/>
		[XmlEnum("darkroom-tapes")]
		darkroomtapes,

		/// <remarks/>
		gloves,

		/// <remarks/>
		[XmlEnum("paper-safes")]
		papersafes,

		/// <remarks/>
		scales,

		/// <remarks/>
		[XmlEnum("storage-bottles-and-tanks")]
		storagebottlesandtanks,

		/// <remarks/>
		[XmlEnum("tray-siphons")]
		traysiphons,

	}

	/// <summary>
	/// Possible values for DarkroomMixingEquipment element
	/// </summary>
	[GeneratedCode("xsd", "4.0.30319.1")]
	[Serializable]
	[XmlType(AnonymousType = true)]
	public enum DarkroomMixingEquipment
	{

		/// <remarks/>
		funnels,

		/// <remarks/>
		graduates,

		/// <remarks/>
		[XmlEnum("stirring-devices")]
		stirringdevices,

	}
}
