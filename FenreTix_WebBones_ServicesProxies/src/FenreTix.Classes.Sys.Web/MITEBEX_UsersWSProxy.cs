using System;
using System.Xml;

using FenreTix.Classes.Web;

namespace FenreTix.Classes.Sys.Web
{
	/// <summary>
	/// Contains the methods for the UsersWebService web service client
	/// </summary>
	public class MITEBEX_UsersWSProxy : MITEBEX_BaseWebServiceProxy<FenreTix_WebBones_Users_ServicesProxy.UsersWebService.UsersWS>
	{
		/// <summary>
		/// Create a new instance of MITEBEX_UsersWSProxy with the specified params to contact the UsersWS web service.
		/// </summary>
		public MITEBEX_UsersWSProxy(string url, int timeout) : base(url, timeout)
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
