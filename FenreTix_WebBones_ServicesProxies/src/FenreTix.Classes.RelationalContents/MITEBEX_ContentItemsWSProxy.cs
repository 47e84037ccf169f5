using System;
using System.Xml;

using FenreTix.Classes.Web;

namespace FenreTix.Classes.RelationalContents
{
	/// <summary>
	/// Contains the methods for the ContentItemsWebService web service client
	/// </summary>
	public class MITEBEX_ContentItemsWSProxy : MITEBEX_BaseWebServiceProxy<FenreTix_WebBones_ContentItems_ServicesProxy.ContentItemsWebService.ContentItemsWS>
	{
		/// <summary>
		/// Create a new instance of MITEBEX_ContentItemsWSProxy with the specified params to contact the ContentItemsWS web service.
		/// </summary>
		public MITEBEX_ContentItemsWSProxy(string url, int timeout) : base(url, timeout)
		{}

		/// <summary>
		/// Check if the caller is well authenticated
		/// </summary>
		/// <returns>bool true if authenticated</returns>
		public bool IsAuthenticated()
		{
			return Service.IsAuthenticated();
		}

	}
}
