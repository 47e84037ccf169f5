// Stand-in host (not product code): the products catalogue web service of the web shop site, on
// the FenreTix base MITEBEX_ProductsCatalogBaseWS. Each web method runs the catalogue service of
// the site's system core after checking that the logged in user may edit products. Prices lists
// and currencies are kept in the configuration of the catalogue and currency services; rendering
// caches are built by the content items rendering control.
using System;
using System.Web.Services;
using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Economy;
using FenreTix.Classes.Products;
using FenreTix.Classes.Products.Web;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.RelationalContents.Web;
using FenreTix.Classes.Services;

namespace FenreTix.WebBonesSite
{
    [WebService(Namespace = "http://products.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class ProductsWS_Catalog : MITEBEX_ProductsCatalogBaseWS
    {
        [WebMethod(EnableSession = true)]
        public string GetRootCategoryCode()
        {
            CheckPermission();
            return ProductsCatalogProvider.RootCategoryCode.Value;
        }

        [WebMethod(EnableSession = true)]
        public string[] CreateOrUpdateCategories2(Due_ProductsCatalogCategoryCreateOrUpdateDescriptor categoryDescriptor)
        {
            CheckPermission();
            return ProductsCatalogProvider.CreateOrUpdateCategories(categoryDescriptor);
        }

        [WebMethod(EnableSession = true)]
        public string[] FindCategoriesCodesByCustomCategoryCode(string customParentCategoryCode)
        {
            CheckPermission();
            return ProductsCatalogProvider.FindCategoriesCodesByCustomCode(new MITEBEX_StringCode(customParentCategoryCode), Identity);
        }

        [WebMethod(EnableSession = true)]
        public bool DeleteCategoriesByCustomCode(string categoryCustomCode)
        {
            CheckPermission();
            return ProductsCatalogProvider.DeleteCategoriesByCustomCode(new MITEBEX_StringCode(categoryCustomCode), Identity);
        }

        [WebMethod(EnableSession = true)]
        public string CreateOrUpdateProduct(string code, XmlElement name, XmlElement friendlyName, XmlElement shortDescription, XmlElement description, string licenseCode, string versionCodeName, string version, DateTime versionReleaseDate, string[] logicalOwners, XmlElement packaging, XmlElement pubblication, XmlElement variants, string customerDefinedCode, XmlElement[] files, XmlElement brand, XmlElement extendedInfo, XmlElement extendedProperties, bool automaticTranslationIfAvailable)
        {
            CheckPermission();
            return ProductsCatalogProvider.CreateOrUpdateProduct(code, name, friendlyName, shortDescription, description, licenseCode, versionCodeName, version, versionReleaseDate, logicalOwners, packaging, pubblication, variants, customerDefinedCode, files, brand, extendedInfo, extendedProperties, automaticTranslationIfAvailable);
        }

        [WebMethod(EnableSession = true)]
        public bool CheckProductExistenceByCustomCode(string customProductCode)
        {
            CheckPermission();
            var found = ProductsCatalogProvider.FindProductsByCustomCode(new MITEBEX_StringCode(customProductCode), Identity);
            return found != null && found.Length > 0;
        }

        [WebMethod(EnableSession = true)]
        public bool DeleteProductByCustomCode(string customProductCode)
        {
            CheckPermission();
            return ProductsCatalogProvider.DeleteProductByCustomCode(customProductCode, Identity);
        }

        [WebMethod(EnableSession = true)]
        public bool DeleteProductVariantByCustomCodeAndVariantCustomCode(string customProductCode, string customProductVariantCode, bool deleteProductIfVariantsListIsEmpty)
        {
            CheckPermission();
            return ProductsCatalogProvider.DeleteProductVariantByCustomCodeAndVariantCustomCode(customProductCode, customProductVariantCode, deleteProductIfVariantsListIsEmpty);
        }

        [WebMethod(EnableSession = true)]
        public XmlElement GetProductVariantsByCustomCode(string customProductCode)
        {
            CheckPermission();
            return ProductsCatalogProvider.GetProductVariantsByCustomCode(customProductCode);
        }

        [WebMethod(EnableSession = true)]
        public string[] FindProductPresentersByCustomProductCodeAndCulture(string customProductCode, string cultureName)
        {
            CheckPermission();
            return ProductsCatalogProvider.FindProductPresentersByCustomProductCodeAndCulture(customProductCode, cultureName);
        }

        [WebMethod(EnableSession = true)]
        public int UpdateProductFilesByCustomCode(string customerDefinedCode, XmlElement[] files)
        {
            CheckPermission();
            return ProductsCatalogProvider.UpdateProductFilesByCustomCode(customerDefinedCode, files);
        }

        [WebMethod(EnableSession = true)]
        public string SafeClearCatalog()
        {
            CheckPermission();
            return ProductsCatalogProvider.SafeClearCatalog(Identity);
        }

        [WebMethod(EnableSession = true)]
        public void UpdateExtendedInfoDefinition(string definitionID, string name, int viewPriority, string cultureName, bool isFocused)
        {
            CheckPermission();
            ProductsCatalogProvider.UpdateExtendedInfoDefinition(definitionID, name, viewPriority, cultureName, isFocused);
        }

        [WebMethod(EnableSession = true)]
        public void UpdateExtendedInfoDefinitionGroup(string definitionGroupID, string name, int viewPriority, string cultureName, bool isFocused)
        {
            CheckPermission();
            ProductsCatalogProvider.UpdateExtendedInfoDefinitionGroup(definitionGroupID, name, viewPriority, cultureName, isFocused);
        }

        [WebMethod(EnableSession = true)]
        public void DeleteExtendedInfoDefinition(string definitionID)
        {
            CheckPermission();
            ProductsCatalogProvider.DeleteExtendedInfoDefinition(definitionID);
        }

        [WebMethod(EnableSession = true)]
        public void DeleteExtendedInfoDefinitionGroup(string definitionGroupID)
        {
            CheckPermission();
            ProductsCatalogProvider.DeleteExtendedInfoDefinitionGroup(definitionGroupID);
        }

        [WebMethod(EnableSession = true)]
        public void UpdateExtendedInfoPredefinedValue(string definitionID, string predefinedValueID, string value, string cultureName)
        {
            CheckPermission();
            ProductsCatalogProvider.UpdateExtendedInfoPredefinedValue(definitionID, predefinedValueID, value, cultureName);
        }

        [WebMethod(EnableSession = true)]
        public void DeleteExtendedInfoPredefinedValue(string definitionID, string predefinedValueID)
        {
            CheckPermission();
            ProductsCatalogProvider.DeleteExtendedInfoPredefinedValue(definitionID, predefinedValueID);
        }

        [WebMethod(EnableSession = true)]
        public void SetPricesLists(XmlNode pricesLists, string defaultPricesListCode)
        {
            CheckPermission();
            MITEBEX_ProductsPricesListsList lists = new MITEBEX_ProductsPricesListsList();
            lists.FromXmlNode(pricesLists);
            ProductsCatalogProvider.PricesLists = lists;
            ProductsCatalogProvider.DefaultPricesListCode = defaultPricesListCode;
            SaveConfiguration(ProductsCatalogProvider);
        }

        [WebMethod(EnableSession = true)]
        public void SetCurrencies(XmlElement currencies)
        {
            CheckPermission();
            MITEBEX_CurrencyManager currencyManager = FindService<MITEBEX_CurrencyManager>();
            MITEBEX_CurrencyDescriptorsList list = new MITEBEX_CurrencyDescriptorsList();
            list.FromXmlNode(currencies);
            currencyManager.Currencies = list;
            SaveConfiguration(currencyManager);
        }

        [WebMethod(EnableSession = true)]
        public void GenerateCategoryRenderingCacheByCustomCode(string customCategoryCode)
        {
            CheckPermission();
            MITEBEX_RelationalContentItem[] categories = ProductsCatalogProvider.FindCategoriesByCustomCode(new MITEBEX_StringCode(customCategoryCode), Identity);
            if (categories != null)
                foreach (MITEBEX_RelationalContentItem category in categories)
                    RenderOnCache(new MITEBEX_ContentItemCode(category.CodeString));
        }

        [WebMethod(EnableSession = true)]
        public void GenerateProductRenderingCacheByCustomCode(string customProductCode)
        {
            CheckPermission();
            MITEBEX_IItemHandler[] products = ProductsCatalogProvider.FindProductsByCustomCode(new MITEBEX_StringCode(customProductCode), Identity);
            if (products != null)
                foreach (MITEBEX_IItemHandler product in products)
                    foreach (MITEBEX_StringCode presentation in ((MITEBEX_Product)product.DynamicReference).Presentations)
                        RenderOnCache(new MITEBEX_ContentItemCode(presentation.Value));
        }

        [WebMethod(EnableSession = true)]
        public void GenerateCategoriesRenderingCache()
        {
            CheckPermission();
            MITEBEX_ICode[] categories = ProductsCatalogProvider.GetCategoriesCodes(Identity);
            if (categories != null)
                foreach (MITEBEX_ICode category in categories)
                    RenderOnCache(new MITEBEX_ContentItemCode(category.Value));
        }

        /// <summary>Stores the service's configuration, which the system core reads at the next start.</summary>
        private void SaveConfiguration(MITEBEX_Service service)
        {
            SystemCore.ConfigurationSource.SaveData(service.ToXmlDom(), service.Code, MITEBEX_DataSourceSaveMode.Always, Identity);
        }

        /// <summary>Renders the content item as the site's pages show it and keeps the output as its rendering cache.</summary>
        private static void RenderOnCache(MITEBEX_ILocalizedPrefixedTimeCode code)
        {
            new MITEBEX_RelationalContentItemRenderingControl { Code = code }.RenderOnCache();
        }
    }
}
