using System;
using System.Xml;

using FenreTix.Classes;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Web;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.Codes;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.IO;

namespace FenreTix.Classes.Products.Web
{
	/// <summary>
	/// Conctains the methods for the ProductsWebService web service client
	/// </summary>
	public class MITEBEX_ProductsWSProxy : MITEBEX_BaseWebServiceProxy<EvvaTia.ProductsWebService.ProductsWS_Catalog>
	{
		#region "2.2 methods"
		/// <summary>
		/// Create a new instance of MITEBEX_ProductsWSProxy with the specified params to contact the ProductsWebService web service.
		/// </summary>
		/// <param name="url"></param>
		/// <param name="timeout"></param>
		public MITEBEX_ProductsWSProxy(string url, int timeout) : base(url, timeout)
		{}

		/// <summary>
		/// Checks to see if the webservice is currently working
		/// </summary>
		/// <returns>true if working</returns>
		public bool CheckServiceStatus()
		{
			// This is passed straight to the service. Transport failures surface as exceptions
			// from the proxy, not as a false result.
			return (base.Service.CheckServiceStatus());
		}

		/// <summary>
		/// Delete a product category using a custom code
		/// </summary>
		/// <param name="categoryCustomCode">The velue of the custom code</param>
		/// <returns>if the delete was successfull</returns>
		public bool DeleteCategoriesByCustomCode(string categoryCustomCode)
		{
			return (Service.DeleteCategoriesByCustomCode(categoryCustomCode));
		}

		/// <summary>
		/// Returns the Products catalogue root category code
		/// </summary>
		/// <returns>The value of the code</returns>
		public MITEBEX_ContentItemCode GetRootCategoryCode()
		{
			// The raw code string from the service is wrapped without any check here, so whatever
			// the MITEBEX_ContentItemCode constructor does with a null or empty value applies.
			return (new MITEBEX_ContentItemCode(Service.GetRootCategoryCode()));
		}

		/// <summary>
		/// Create a perssitent category inside the products catalogue
		/// </summary>
		/// <param name="parentCategoryCode">The parent category of the new category. If null is the roo categorie</param>
		/// <param name="shortName">The short name localized strings property of the category</param>
		/// <param name="name">The full name localized strings property of the category</param>
		/// <param name="shortDescription">The short description (introduction) localized strings property of the category</param>
		/// <param name="description">The full description localized strings property of the category</param>
		/// <param name="files">The collection of the attached files for the category</param>
		/// <param name="customCode">The custom code of the category</param>
		/// <param name="viewPriority">Arbitrary number to use for ordering in the front-end (higher priority = higher in the page)</param>
		/// <param name="webPubblicationUri">The web uri to reach this category on enabled web sites</param>
		/// <param name="groupName">A arbitrary string to categorize the group in different group. Usefull to filter more precisely category running queries</param>
		/// <returns>An array of MITEBEX_ContentItemCode, where the first item is the code of the new created category, and the second (if present) is the code of the related entry into the content items system automatically created for each new category</returns>
		public MITEBEX_ContentItemCode[] CreateOrUpdateCategories(MITEBEX_ILocalizedPrefixedTimeCode parentCategoryCode, MITEBEX_LocalizedStrings shortName, MITEBEX_LocalizedStrings name, MITEBEX_LocalizedStrings shortDescription, MITEBEX_LocalizedTextParagraphsLists description, MITEBEX_FileDescriptor[] files, MITEBEX_ICode customCode, int viewPriority, string webPubblicationUri, MITEBEX_LocalizedStrings groupName)
		{
			// Files are converted before the descriptor is built. A null files array stays null,
			// but a null element inside the array throws in GetFilesDescriptors.
			XmlElement[] xmlFiles = GetFilesDescriptors(files);
            EvvaTia.ProductsWebService.Due_ProductsCatalogCategoryCreateOrUpdateDescriptor catDesc = new EvvaTia.ProductsWebService.Due_ProductsCatalogCategoryCreateOrUpdateDescriptor();
			// Each optional argument is sent as null when absent, so the service decides defaults,
			// such as using the root when there is no parent category.
			catDesc.ParentCategoryCode = (parentCategoryCode == null ? null : parentCategoryCode.Value);
			catDesc.ShortName = (XmlElement)(shortName == null ? null : shortName.ToXmlNode());
			catDesc.Name = (XmlElement)(name == null ? null : name.ToXmlNode());
			catDesc.ShortDescription = (XmlElement)(shortDescription == null ? null : shortDescription.ToXmlNode());
			catDesc.Description = (XmlElement)(description == null ? null : description.ToXmlNode());
			// Each ToXmlNode result is cast to XmlElement, so an implementation that returns any
			// other node type throws InvalidCastException.
			catDesc.GroupName = (XmlElement)(groupName == null ? null : groupName.ToXmlNode());
			catDesc.Files = xmlFiles;
			catDesc.CustomCode = (customCode == null ? null : customCode.Value);
			catDesc.ViewPriority = viewPriority;
			catDesc.WebPubblicationUri = webPubblicationUri;

			// The service answers with code strings. Going by the return doc, the category code
			// comes first and the linked content item code comes second when present.
			string[] res = Service.CreateOrUpdateCategories2(catDesc);
			
			// Both a null array and an empty array give a null result, so callers must check for
			// null before indexing element 0.
			if ((res != null) && (res.Length > 0))
			{
				return (MITEBEX_UtilsCodes.GetCodes<MITEBEX_ContentItemCode>(res));
			}

			return null;
		}

		/// <summary>
		/// Create or update a perssitent product
		/// </summary>
		/// <param name="code">The value of the requested code</param>
		/// <param name="name">The name localized strings property of the product</param>
		/// <param name="friendlyName">The friendly name localized strings property of the product</param>
		/// <param name="shortDescription">The short description localized strings property of the product</param>
		/// <param name="description">The full description localized strings property of the product</param>
		/// <param name="licenseCode">The code of the license of the product (could be NULL)</param>
		/// <param name="versionCodeName">The free-format string name for this version of the product</param>
		/// <param name="version">The version number of the product</param>
		/// <param name="versionReleaseDate">The date of the product release</param>
		/// <param name="logicalOwners">The code of the logical-owners of the product. (example: a consortium of companies)</param>
		/// <param name="packaging">The descriptor of the packaging for the product (could be NULL)</param>
		/// <param name="pubblication">The descriptor of the pubblication availability of the product (could be NULL)</param>
		/// <param name="variants">A list of varianti of this product (for example: same product but on different colours/languages/...). The value could be NULL.</param>
		/// <param name="customerDefinedCode">A free-format custom code the developer could use to store custom meta-data linked to this product</param>
		/// <param name="metadata">This parameter is ignored</param>
		/// <param name="extendedProperties">The xml serializable object which contains the extended properties for this product</param>
		/// <param name="files">The collection of the attached files for the product</param>
		/// <returns>The code of the created or updated product, or null if the service returns no code</returns>
		public MITEBEX_ProductCode CreateOrUpdateProduct(MITEBEX_ICode code, MITEBEX_LocalizedStrings name, MITEBEX_LocalizedStrings friendlyName, MITEBEX_LocalizedStrings shortDescription, MITEBEX_LocalizedTextParagraphsLists description, MITEBEX_ICode licenseCode, string versionCodeName, Version version, DateTime versionReleaseDate, MITEBEX_ICode[] logicalOwners, MITEBEX_ProductPackaging packaging, MITEBEX_ProductPubblication pubblication, MITEBEX_ProductVariantsList variants, MITEBEX_ICode customerDefinedCode, XmlDocument metadata, MITEBEX_IXmlSerializablePropertyBag extendedProperties, MITEBEX_FileDescriptor[] files, MITEBEX_ProductBrand brand, MITEBEX_ProductExtendedInfoList extendedInfo, bool automaticTranslationIfAvailable)
		{
			XmlElement[] xmlFiles = GetFilesDescriptors(files);
			// Owner codes are flattened to their string values with the shared helper. The private
			// GetLogicalOwners below is not called here.
			string[] logOwners= MITEBEX_UtilsCodes.GetCodesValues(logicalOwners);

			// The argument order must match the service signature exactly. Note that files, brand
			// and extendedInfo go before extendedProperties, which is not the order of this
			// method's own parameters. The metadata parameter is never sent.
			string code2 = Service.CreateOrUpdateProduct(
											(code==null ? null : code.Value),
											(XmlElement)(name==null ? null : name.ToXmlNode()),
											(XmlElement)(friendlyName==null ? null : friendlyName.ToXmlNode()),
											(XmlElement)(shortDescription==null ? null : shortDescription.ToXmlNode()),
											(XmlElement)(description==null ? null : description.ToXmlNode()),
											(licenseCode==null ? null : licenseCode.Value),
											versionCodeName,
											(version==null ? null : version.ToString()),
											versionReleaseDate,
											(logOwners==null ? null : logOwners),
											(packaging==null ? null : (XmlElement)packaging.ToXmlNode()),
											(pubblication==null ? null : (XmlElement)pubblication.ToXmlNode()),
											(variants==null ? null : (XmlElement)variants.ToXmlNode()),
											(customerDefinedCode==null ? null : customerDefinedCode.Value),
											xmlFiles,
											(brand==null ? null : (XmlElement)brand.ToXmlNode()),
											(extendedInfo==null ? null : (XmlElement)extendedInfo.ToXmlNode()),
											(extendedProperties == null ? null : (XmlElement)extendedProperties.ToXmlNode()),
											automaticTranslationIfAvailable);

			// HasReadableContent is called as an extension method, so a null code2 reaches it as
			// its argument instead of failing here. Whatever that check rejects gives a null
			// return.
			if (code2.HasReadableContent())
			{
				return new MITEBEX_ProductCode(code2);
			}

			return null;
		}

		/// <summary>
		/// Maps each code to its Value while keeping order and length. A null array gives null, and
		/// a null element throws NullReferenceException.
		/// </summary>
		private string[] GetLogicalOwners(MITEBEX_ICode[] logicalOwners)
		{
			if (logicalOwners == null)
				return null;

			string[] ret = new string[logicalOwners.Length];
			for (int i=0;i<logicalOwners.Length;i++)
			{
				ret[i] = logicalOwners[i].Value;
			}

			return ret;
		}
  
		/// <summary>
		/// Serializes each descriptor into its own XmlElement, one per input item in the same
		/// order. A null array gives null, and an empty array gives an empty array.
		/// </summary>
		private XmlElement[] GetFilesDescriptors(MITEBEX_FileDescriptor[] files)
		{
			if (files == null)
				return null;

			XmlElement[] ret = new XmlElement[files.Length];
			for (int i=0;i<files.Length;i++)
			{
				// This cast requires ToXmlNode to return an element node. Other node types throw
				// InvalidCastException.
				ret[i] = (XmlElement)files[i].ToXmlNode();
			}

			return ret;
		}
		#endregion

		#region "2.3.0 methods"
		/// <summary>
		/// Delete the variant with the given custom code from the variants list of the product with the given custom code. Optionally the product is deleted once the variants list becames empty. 
		/// NB: You cannot delete the only variant left on the variants list, the delete the product. You can always choose if the product has to be deleted in this situation.
		/// </summary>
		/// <param name="customProductCode">The value of the custom product code</param>
		/// <param name="customProductVariantCode">The value of the custom product variant code</param>
		/// <param name="deleteProductIfVariantsListIsEmpty">If you have deleted the only variant remaining, the product is deleted if the flag is true, otherwise the delete operation fails.</param>
		/// <returns>true if the delete operation succeed</returns>
		public bool DeleteProductVariantByCustomCodeAndVariantCustomCode(string customProductCode, string customProductVariantCode, bool deleteProductIfVariantsListIsEmpty)
		{
			// Whether deleting the last variant also deletes the product or fails is decided by
			// the service, using the flag passed through here.
			return Service.DeleteProductVariantByCustomCodeAndVariantCustomCode(customProductCode, customProductVariantCode, deleteProductIfVariantsListIsEmpty);
		}

		/// <summary>
		/// Delete the given product
		/// </summary>
		/// <param name="customProductCode">The value of the custom product code</param>
		/// <returns>true if the delete operation succeed</returns>
		public bool DeleteProductByCustomCode(string customProductCode)
		{
			return Service.DeleteProductByCustomCode(customProductCode);
		}
		
		/// <summary>
		/// Check to see if the given custom product code refers to an existing resource
		/// </summary>
		/// <param name="customProductCode">The value of the custom product code</param>
		/// <returns>true if the product exists</returns>
		public bool CheckProductExistenceByCustomCode(string customProductCode)
		{
			return Service.CheckProductExistenceByCustomCode(customProductCode);
		}

		/// <summary>
		/// Get the variants list of the product with the given custom code
		/// </summary>
		/// <param name="customProductCode">The value of the custom product code</param>
		/// <returns>An instance of MITEBEX_ProductVariantsList. This value is null if the product does not exist</returns>
		public MITEBEX_ProductVariantsList GetProductVariantsByCustomCode(string customProductCode)
		{
			// A null response means the product was not found, and it is turned into a null list
			// rather than an empty one.
			XmlElement xmlDoc = Service.GetProductVariantsByCustomCode(customProductCode);
			
			if (xmlDoc == null)
			{
				return null;
			}
			
			// The list is built empty and then filled from the response element, so its contents
			// depend only on what FromXmlNode reads.
			MITEBEX_ProductVariantsList ret = new MITEBEX_ProductVariantsList();
			ret.FromXmlNode(xmlDoc);
			return ret;
		}
		#endregion

		#region "3.1 methods"
		/// <summary>
		/// Finds the given product looking for its custom code, then returns the found code of  the product presenters for the given culture
		/// </summary>
		/// <param name="customProductCode">The custom code used to find the product to look for</param>
		/// <param name="cultureName">The culture name to filter the presenters for the given product with</param>
		/// <returns>Matching product presenters codes as strings</returns>
		public string[] FindProductPresentersByCustomProductCodeAndCulture(string customProductCode, string cultureName)
		{
			return Service.FindProductPresentersByCustomProductCodeAndCulture(customProductCode, cultureName);
		}
		#endregion

		#region "3.3 methods"
		/// <summary>
		/// Set the files descriptor list for the product corresponding to the given custom code. The previous existing files descriptors keeps unaltered
		/// </summary>
		/// <param name="customerDefinedCode">The value of the custom product code</param>
		/// <param name="files">The collection of the attached files for the product</param>
		/// <returns>number of items updated</returns>
		public int UpdateProductFilesByCustomCode(string customerDefinedCode, MITEBEX_FileDescriptor[] files)
		{
			// A null files argument is sent to the service as null, not as an empty array. How the
			// service treats these two cases may differ.
			XmlElement[] xmlFiles = GetFilesDescriptors(files);

			return Service.UpdateProductFilesByCustomCode(customerDefinedCode, xmlFiles);
		}
		#endregion

		#region "2.4 methods"
		/// <summary>
		/// Find the code of the product category with the given custom code.
		/// </summary>
		/// <param name="customParentCategoryCode">The valueof the custom code of the parent category</param>
		/// <returns>An array of MITEBEX_ContentItemCode, which the first element is the found category code (this is the code of the entity linked to the category). Null if the service returns no codes</returns>
		public MITEBEX_ContentItemCode[] FindCategoriesCodesByCustomCategoryCode(string customParentCategoryCode)
		{
			// Only a null response becomes null. An empty array goes through GetCodes and produces
			// whatever that helper returns for zero codes.
			string[] ret = Service.FindCategoriesCodesByCustomCategoryCode(customParentCategoryCode);
			
			if (ret == null)
			{
				return null;
			}
			return (MITEBEX_UtilsCodes.GetCodes<MITEBEX_ContentItemCode>(ret));
		}

		#endregion

		#region "5.4 methods"
		/// <summary>
		/// Check if the caller is well authenticated
		/// </summary>
		/// <returns>bool true if authenticated</returns>
		public bool IsAuthenticated()
		{ 
			return Service.IsAuthenticated();
		}
		#endregion
	}
}
