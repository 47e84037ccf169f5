using System;
using System.IO.Compression;
using System.Xml;
using System.Xml.Serialization;

using FenreTix.Classes.Utils;
using FenreTix.Classes.Security;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.Services;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Business;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.DesignPatterns.Observer;
using FenreTix.Classes.Security;
using FenreTix.Classes.RelationalContents;


namespace FenreTix.Classes.Products{
	/// <summary>
	/// La classe rende tipizzato l'oggetto business
	/// </summary>
	public interface MITEBEX_IProductsProvider:MITEBEX_IProvider 
		,MITEBEX_ISimpleProvider<MITEBEX_IItemHandler>
		//provides a way to create new element of the provider
		,MITEBEX_IGenericAbstractFactory<MITEBEX_IItemHandler>
		,MITEBEX_IObserverNotificationGenerator 
	{


		/// <summary>
		/// ritorna il provider delle licenze
		/// </summary>
		/// <returns></returns>
		MITEBEX_IContentItemsProvider LicensesProvider{get;}

		/// <summary>
		/// crea un nuovo prodotto
		/// </summary>
		MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity,MITEBEX_ICode codeString,MITEBEX_LocalizedStrings name,bool saveIntoRepository,MITEBEX_CacheBehaviour lib);

		/// <summary>
		/// crea un nuovo prodotto
		/// </summary>
		MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity,MITEBEX_ICode codeString,MITEBEX_LocalizedStrings name,MITEBEX_LocalizedStrings friendlyName,bool saveIntoRepository,MITEBEX_CacheBehaviour lib);

		/// <summary>
		/// crea un nuovo prodotto
		/// </summary>
		MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity,MITEBEX_ICode codeString,MITEBEX_LocalizedStrings name,MITEBEX_LocalizedStrings friendlyName,MITEBEX_ICode licenseCode,bool saveIntoRepository,MITEBEX_CacheBehaviour lib);

		/// <summary>
		/// crea un nuovo prodotto
		/// </summary>
		MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity,MITEBEX_ICode codeString,MITEBEX_LocalizedStrings name,MITEBEX_LocalizedStrings friendlyName,MITEBEX_ICode licenseCode,string versionCodeName,bool saveIntoRepository,MITEBEX_CacheBehaviour lib);

		/// <summary>
		/// crea un nuovo prodotto
		/// </summary>
		MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity,MITEBEX_ICode codeString,MITEBEX_LocalizedStrings name,MITEBEX_LocalizedStrings friendlyName,MITEBEX_ICode licenseCode,string versionCodeName,Version version,bool saveIntoRepository,MITEBEX_CacheBehaviour lib);

		/// <summary>
		/// crea un nuovo prodotto
		/// </summary>
		MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity,MITEBEX_ICode codeString,MITEBEX_LocalizedStrings name,MITEBEX_LocalizedStrings friendlyName,MITEBEX_ICode licenseCode,string versionCodeName,Version version,DateTime versionReleaseDate,bool saveIntoRepository,MITEBEX_CacheBehaviour lib);

		/// <summary>
		/// crea un nuovo prodotto
		/// </summary>
		MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity,MITEBEX_ICode code,MITEBEX_LocalizedStrings name,MITEBEX_LocalizedStrings friendlyName,MITEBEX_ICode licenseCode,string versionCodeName,Version version,DateTime versionReleaseDate,MITEBEX_ICode[] logicalOwners,MITEBEX_ProductPackaging packaging,MITEBEX_ProductPubblication presentation,MITEBEX_ProductVariantsList variants,MITEBEX_ICode customerDefinedCode,XmlDocument metadata,MITEBEX_IXmlSerializablePropertyBag extendedProperties,MITEBEX_ProductBrand brand,MITEBEX_ProductExtendedInfoList extendedInfoList,bool saveIntoRepository,MITEBEX_CacheBehaviour lib);

		/// <summary>
		/// crea o aggiorna un prodotto
		/// </summary>
		MITEBEX_IItemHandler CreateOrUpdate(MITEBEX_IIdentityProfile identity,MITEBEX_ICode code,MITEBEX_LocalizedStrings name,MITEBEX_LocalizedStrings friendlyName,MITEBEX_ICode licenseCode,string versionCodeName,Version version,DateTime versionReleaseDate,MITEBEX_ICode[] logicalOwners,MITEBEX_ProductPackaging packaging,MITEBEX_ProductPubblication pubblication,MITEBEX_ProductVariantsList variants,MITEBEX_ICode customerDefinedCode,XmlDocument metadata,MITEBEX_IXmlSerializablePropertyBag extendedProperties,MITEBEX_ProductBrand brand,MITEBEX_ProductExtendedInfoList extendedInfoList,bool saveIntoRepository,MITEBEX_CacheBehaviour lib);

		/// <summary>
		/// cerca i prodotti per codice definito dal cliente
		/// </summary>
		MITEBEX_IItemHandler[] FindByCustomCode(MITEBEX_ICode customerDefinedCode,MITEBEX_IIdentityProfile identity);

	}

	/// <summary>
	/// interfaccia del prodotto
	/// </summary>
	public interface MITEBEX_IProductsService:MITEBEX_IProductsProvider 
		,MITEBEX_IProviderService<MITEBEX_Product> 
	{
		/// <summary>
		///manager del prodotto di default
		/// </summary>
		MITEBEX_ICode DefaultLogicalOwnerCode{get;set;}
	}

}
