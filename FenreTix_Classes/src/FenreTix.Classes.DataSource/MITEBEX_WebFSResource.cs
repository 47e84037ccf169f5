using System;
using System.IO;

namespace FenreTix.Classes.DataSource
{
    /// <summary>
    /// A resource kept on the file system that is also reachable by URL (the site's URL of the
    /// file when its storage is served by the site, else the file's own URI).
    /// </summary>
    [Serializable]
    public class MITEBEX_WebFSResource : MITEBEX_FSResource
    {
        public MITEBEX_WebFSResource(string resourceCode, FileInfo filePath, Uri uriPath)
            : base(resourceCode, filePath)
        {
            UriPath = uriPath;
        }

        /// <summary>The URL the resource is reached at.</summary>
        public Uri UriPath { get; private set; }
    }
}
