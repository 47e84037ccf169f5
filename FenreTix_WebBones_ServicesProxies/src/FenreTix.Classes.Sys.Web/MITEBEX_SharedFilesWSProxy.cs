using System;
using System.Xml;

using FenreTix.Classes.Web;
using FenreTix.Classes.IO;
namespace FenreTix.Classes.Sys.Web
{
	/// <summary>
	/// Contains the methods for the SharedFilesWebService web service client
	/// </summary>
	public class MITEBEX_SharedFilesWSProxy : MITEBEX_BaseWebServiceProxy<FenreTix_WebBones_System_ServicesProxy.SharedFilesWebService.SharedFilesWS>
	{
		/// <summary>
		/// Create a new instance of MITEBEX_SharedFilesWSProxy with the specified params to contact the SharedFilesWS web service.
		/// </summary>
		public MITEBEX_SharedFilesWSProxy(string url, int timeout) : base(url, timeout)
		{}

		/// <summary>
		/// Check if the caller is well authenticated
		/// </summary>
		/// <returns>bool true if authenticated</returns>
		public bool IsAuthenticated()
		{
			return Service.IsAuthenticated();
		}

		/// <summary>
		/// Check to see if a shared file with the given name exists on the web site
		/// </summary>
		public bool FileExists(string fileName)
		{
			return Service.FileExists(fileName);
		}

		/// <summary>
		/// Returns the checksum (MD5) of the shared file with the given name
		/// </summary>
		public string GetFileCheckSum(string fileName)
		{
			return Service.GetFileCheckSum(fileName);
		}

		/// <summary>
		/// Uploads the image described by the given file descriptor (name and content) as a shared file
		/// </summary>
		/// <param name="image">The descriptor of the image</param>
		/// <param name="overwrite">true to replace a shared file with the same name</param>
		/// <returns>true if the image was stored</returns>
		public bool UploadImage(MITEBEX_FileDescriptor image, bool overwrite)
		{
			// A null descriptor is sent as null and the service decides what to do with it.
			return Service.UploadImage((XmlElement)(image == null ? null : image.ToXmlNode()), overwrite);
		}
	}
}
