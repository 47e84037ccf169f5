// Stand-in host (not product code): the shared files web service of the web shop site, on the FenreTix base
// MITEBEX_BaseWebService (log in, log out, authentication check). The shared files are kept, by
// name, in the site's App_Data/SharedFiles folder; their checksum is the FenreTix MD5 hash.
using System.IO;
using System.Web;
using System.Web.Services;
using System.Xml;
using FenreTix.Classes.IO;
using FenreTix.Classes.Security;
using FenreTix.Classes.SystemCore;

namespace FenreTix.WebBonesSite
{
    [WebService(Namespace = "http://system.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class SystemWS_SharedFiles : MITEBEX_BaseWebService
    {
        /// <summary>The path of the shared file with the given name (the name without any folder).</summary>
        private static string GetSharedFilePath(string fileName)
        {
            return Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data", "SharedFiles", Path.GetFileName(fileName));
        }

        [WebMethod(EnableSession = true)]
        public bool FileExists(string fileName)
        {
            CheckPermission();
            return File.Exists(GetSharedFilePath(fileName));
        }

        /// <summary>The MD5 checksum of the shared file, null when there is no such file.</summary>
        [WebMethod(EnableSession = true)]
        public string GetFileCheckSum(string fileName)
        {
            CheckPermission();
            string path = GetSharedFilePath(fileName);
            return File.Exists(path) ? new MITEBEX_HashServiceMD5(SystemCore).GetBytesHash(File.ReadAllBytes(path)) : null;
        }

        /// <summary>Stores the image of the descriptor under its name; false without a content or when it exists and may not be overwritten.</summary>
        [WebMethod(EnableSession = true)]
        public bool UploadImage(XmlElement fileDescriptor, bool overwrite)
        {
            CheckPermission();
            if (fileDescriptor == null)
                return false;
            MITEBEX_FileDescriptor image = new MITEBEX_FileDescriptor();
            image.FromXmlNode(fileDescriptor);
            string path = GetSharedFilePath(image.Name);
            if (!image.HasValue || image.Name.Length == 0 || (!overwrite && File.Exists(path)))
                return false;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, image.Value);
            return true;
        }
    }
}
