using System.IO;

namespace FenreTix.Classes.RelationalContents.Web
{
    /// <summary>
    /// Base class for all the web.Content Items Manager of the provider
    /// </summary>
    public abstract class MITEBEX_WebContentItemsRepositoryBaseManager
    {
        protected DirectoryInfo _repositoryBasePhysicalPath;
        protected string _repositoryBaseUrl;

        public MITEBEX_WebContentItemsRepositoryBaseManager(string rbpp, string rbu)
        {
            // The physical path is wrapped in a DirectoryInfo without checking that it exists; the
            // URL is kept as given.
            _repositoryBasePhysicalPath = new System.IO.DirectoryInfo(rbpp);
            _repositoryBaseUrl = rbu;
        }
    }
}
