/*
 * Declares the read/write shape of one product variant. It holds an attribute list, a code object
 * alongside a separate code string, correlated product codes, pricing and a numeric storage
 * availability. Correlated products and pricing have only getters, so callers of this interface
 * read them but cannot assign new ones.
 */
using FenreTix.Classes.Codes;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.Xml;
using System.Xml.Serialization;

using FenreTix.Classes.Services;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.Security;
using FenreTix.Classes.DataSource;

namespace FenreTix.Classes.Products
{
	public interface MITEBEX_IProductVariant
	{

		MITEBEX_ProductVariantAttributesList Attributes{get;set;}
		MITEBEX_ICode Code{get;set;}
		string CodeString {get;set;}
		MITEBEX_StringCodesList CorrelatedProducts {get;}
		MITEBEX_ProductPricing Pricing { get;}
		double StorageAvailability {get;set;}


	}

}
