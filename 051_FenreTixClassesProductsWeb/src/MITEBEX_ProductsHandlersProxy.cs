using System;
using System.Collections;
using System.Web;

using FenreTix.Classes.Web;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Products.Web
{
	
	/// <summary>
	/// A proxy class to contact products handlers
	/// </summary>
	public class MITEBEX_ProductsHandlersProxy
	{
		#region "Private methods"
		/// <summary>
		/// Builds a handler URI by copying every entry of parameters onto u as a query value. A
		/// null parameters table throws at the foreach, so callers must pass at least an empty
		/// Hashtable.
		/// </summary>
		private static string GetParametrizedUriContent(Hashtable parameters, Uri u)
		{
			MITEBEX_UrlBuilder ub = new MITEBEX_UrlBuilder(u);
			
			// Keys are enumerated as strings, so a non-string key in the table throws an
			// InvalidCastException here.
			foreach (string key in parameters.Keys)
			{
				// Setting a key through the indexer lets a caller's entry replace a query value
				// already in u, so a caller can pass its own rc and override the rc=1 that the
				// regenerate methods build in.
				ub[key] = MITEBEX_Utils.SafeCastToString(parameters[key]);
			}

			// The request goes out only after all parameters are applied, and the handler's
			// response body is handed back to the caller unchanged.
			string htmlContent = MITEBEX_UtilsWeb.GetUriContent(ub.Uri);
			return htmlContent;
		}
		#endregion

		#region "ContentItems methods"
		/// <summary>
		/// Only makes a call to ContentItems_ClearRenderingCache.ashx asking to clear the Rendering cache.
		/// This function is provided as a little service and only works if the websites has caching enabled.
		/// </summary>
		/// <returns>The output content of the handler. This is typically a string like "Rendering cache removed ({0} items found and removed)" </returns>
		/// <param name="webSiteUrl">The url of the desired web site</param>
		public string ClearRenderingCache(string webSiteUrl)
		{
            // The handler path begins with a slash and is joined to webSiteUrl by SimpleCombine.
            // new Uri throws UriFormatException if the combined string is not an absolute URI.
            Uri u = new Uri(MITEBEX_UrlPath.SimpleCombine(webSiteUrl, "/Modules/ContentItems/Public/ContentItems_ClearRenderingCache.ashx"));
			return (MITEBEX_UtilsWeb.GetUriContent(u));
		}
		#endregion

		#region "Products methods"
		/// <summary>
		/// Regenerate the Promotional Products cache, and optionally returns the produced fragment of HTML
		/// </summary>
		/// <returns>An HTML content fragment (only if HTML flag is on)</returns>
		/// <param name="webSiteUrl">The url of the desired web site</param>
		/// <param name="parameters"></param>
		public string RegeneratePromotionalProductsCache(string webSiteUrl, Hashtable parameters)
		{
            // The rc=1 in the query is part of the base URI. Caller parameters are added on top of
            // it by GetParametrizedUriContent.
            Uri u = new Uri(MITEBEX_UrlPath.SimpleCombine(webSiteUrl, "/Modules/Products/Public/Products_PromotionalProducts.ashx?rc=1"));
			return (GetParametrizedUriContent(parameters, u));
		}

		/// <summary>
		/// Regenerate the New Products cache, and optionally returns the produced fragment of HTML
		/// </summary>
		/// <param name="webSiteUrl"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public string RegenerateNewProductsCache(string webSiteUrl, Hashtable parameters)
		{
			// This follows the same pattern as the promotional products handler: rc=1 is fixed in
			// the path and the caller's parameters are merged in afterwards.
			Uri u = new Uri(MITEBEX_UrlPath.SimpleCombine(webSiteUrl, "/Modules/Products/Public/Products_NewProducts.ashx?rc=1"));
			return (GetParametrizedUriContent(parameters, u));
		}

		/// <summary>
		/// Regenerate the Promotional Products Box cache, and optionally returns the produced fragment of HTML
		/// </summary>
		/// <returns>An HTML content fragment (only if HTML flag is on)</returns>
		/// <param name="webSiteUrl">The url of the desired web site</param>
		/// <param name="parameters"></param>
		public string RegeneratePromotionalProductsBoxCache(string webSiteUrl, Hashtable parameters)
		{
			Uri u = new Uri(MITEBEX_UrlPath.SimpleCombine(webSiteUrl, "/Modules/Products/Public/Products_PromotionalProductsBox.ashx?rc=1"));
			return (GetParametrizedUriContent(parameters, u));
		}

		/// <summary>
		/// Regenerate the New Products Box cache, and optionally returns the produced fragment of HTML
		/// </summary>
		/// <param name="webSiteUrl"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public string RegenerateNewProductsBoxCache(string webSiteUrl, Hashtable parameters)
		{
			Uri u = new Uri(MITEBEX_UrlPath.SimpleCombine(webSiteUrl, "/Modules/Products/Public/Products_NewProductsBox.ashx?rc=1"));
			return (GetParametrizedUriContent(parameters, u));
		}

		/// <summary>
		/// Regenerate the categories tree cache, and optionally returns the produced fragment of HTML
		/// </summary>
		/// <returns>An HTML content fragment (only if HTML flag is on)</returns>
		/// <param name="webSiteUrl">The url of the desired web site</param>
		public string RegenerateCategoriesTreeCache(string webSiteUrl)
		{
            // This takes no extra parameters, so only the fixed rc=1 query is sent to the tree
            // view handler.
            Uri u = new Uri(MITEBEX_UrlPath.SimpleCombine(webSiteUrl, "/Modules/Products/Public/Products_CategoriesTreeView.ashx?rc=1"));
			return (MITEBEX_UtilsWeb.GetUriContent(u));
		}

		/// <summary>
		/// Empty the ProductsExtendedInfoFilters cache, and optionally returns the produced fragment of HTML saying the number of removed cache entries
		/// </summary>
		/// <returns>An HTML content fragment (only if HTML flag is on)</returns>
		/// <param name="webSiteUrl">The url of the desired web site</param>
		public string EmptyProductsExtendedInfoFiltersCache(string webSiteUrl)
		{
            Uri u = new Uri(MITEBEX_UrlPath.SimpleCombine(webSiteUrl, "/Modules/Products/Public/Products_ExtendedInfoFilters.ashx?rc=1"));
			return (MITEBEX_UtilsWeb.GetUriContent(u));
		}

		/// <summary>
		/// Empty the ProductsByFilters cache, and optionally returns the produced fragment of HTML saying the number of removed cache entries
		/// </summary>
		/// <returns>An HTML content fragment (only if HTML flag is on)</returns>
		/// <param name="webSiteUrl">The url of the desired web site</param>
		public string EmptyProductsByFiltersCache(string webSiteUrl)
		{
            Uri u = new Uri(MITEBEX_UrlPath.SimpleCombine(webSiteUrl, "/Modules/Products/Public/Products_ProductsByFilters.ashx?rc=1"));
			return (MITEBEX_UtilsWeb.GetUriContent(u));
		}

		/// <summary>
		/// Asks for re-caching of all the products-related handlers
		/// </summary>
		/// <returns>An HTML content fragment (only if HTML flag is on)</returns>
		/// <param name="webSiteUrl">The url of the desired web site</param>
		public string RegenerateRenderingCache(string webSiteUrl)
		{
            // RCICode=All is fixed in the query, so this call never targets a single rendering
            // cache item.
            Uri u = new Uri(MITEBEX_UrlPath.SimpleCombine(webSiteUrl, "/Modules/ContentItems/Public/ContentItems_GenerateRenderingCache.ashx?RCICode=All"));
			return (MITEBEX_UtilsWeb.GetUriContent(u)); 
		}
		#endregion

	}

}
