using System;
using System.Xml;

using FenreTix.Classes.Web;

namespace FenreTix.Classes.Sys.Web
{
	/// <summary>
	/// Contains the methods for the ContactsWebService web service client
	/// </summary>
	public class MITEBEX_ContactsWSProxy : MITEBEX_BaseWebServiceProxy<FenreTix_WebBones_Contacts_ServicesProxy.ContactsWebService.ContactsWS>
	{
		/// <summary>
		/// Create a new instance of MITEBEX_ContactsWSProxy with the specified params to contact the ContactsWS web service.
		/// </summary>
		public MITEBEX_ContactsWSProxy(string url, int timeout) : base(url, timeout)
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
