/*
 * A base for product HTTP handlers that gives subclasses lazy access to the products service, the
 * currency manager and the products catalog service. Each service is located through the inherited
 * FindService on first use and kept in a per-instance field for later accesses.
 */
using System.Web;
using System.Web.SessionState;
using System.Xml.Xsl;

using log4net;

using FenreTix.Classes.Codes;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Security;
using FenreTix.Classes.RelationalContents.Web;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.Economy;

namespace FenreTix.Classes.Products
{
	public abstract class MITEBEX_ProductsBaseHttpHandler 
		: MITEBEX_ContentItemsBaseHttpHandler
		{
			#region Private fields
				private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_ProductsBaseHttpHandler));
			#endregion

			#region Protected properties
				protected MITEBEX_ProductsService ProductsService 
					{ 
						get 
						{ 
							// The null-coalescing assignment calls FindService once per handler
							// instance; if FindService returns null, nothing is stored and the
							// lookup runs again on the next access.
							return _lazyProductsService ?? (_lazyProductsService = FindService<MITEBEX_ProductsService>()); 
						} 
					}

				protected MITEBEX_CurrencyManager CurrencyService 
					{ 
						get 
						{ 
							return _lazyCurrencyService ?? (_lazyCurrencyService = FindService<Economy.MITEBEX_CurrencyManager>()); 
						} 
					}

				protected MITEBEX_ProductsCatalogService ProductsCatalogService 
					{ 
						get 
						{ 
							return _lazyProductsCatalogService ?? (_lazyProductsCatalogService = FindService<MITEBEX_ProductsCatalogService>()); 
						} 
					}
			#endregion

			#region Private fields
				/// <summary>
				/// These fields are per instance, so a reused handler keeps the services it found
				/// on earlier requests.
				/// </summary>
				FenreTix.Classes.Economy.MITEBEX_CurrencyManager _lazyCurrencyService;
				MITEBEX_ProductsService _lazyProductsService;
				MITEBEX_ProductsCatalogService _lazyProductsCatalogService;
			#endregion
		}
}
