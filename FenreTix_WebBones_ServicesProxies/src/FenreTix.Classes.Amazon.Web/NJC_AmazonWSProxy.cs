using FenreTix.Classes.Web;

namespace FenreTix.Classes.Amazon.Web
{
	/// <summary>
	/// Client of the web shop's Amazon catalogue web service (AmazonWS_Catalog): the product images
	/// that the Amazon feeds point at are uploaded there.
	/// </summary>
	public class NJC_AmazonWSProxy : MITEBEX_BaseWebServiceProxy<FenreTix_WebBones_Amazon_ServicesProxy.AmazonWS_Catalog>
	{
		/// <summary>
		/// Create a new instance of NJC_AmazonWSProxy with the specified params to contact the AmazonWS_Catalog web service.
		/// </summary>
		public NJC_AmazonWSProxy(string url, int timeout) : base(url, timeout)
		{}
	}
}
