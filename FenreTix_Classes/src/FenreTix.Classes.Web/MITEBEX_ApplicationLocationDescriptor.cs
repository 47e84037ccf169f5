using System;
using FenreTix.Classes.Services;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Web
{
    /// <summary>
    /// The service that tells the other services where the web application answers.
    /// </summary>
    public class MITEBEX_ApplicationLocationDescriptor : MITEBEX_Service, MITEBEX_IApplicationLocationDescriptor
    {
        private readonly Uri _applicationUrl;

        /// <param name="parent">The service it hangs from.</param>
        /// <param name="applicationUrl">The base URL of the application; a "/" is added when it lacks one.</param>
        /// <param name="applicationPhysicalPath">The folder of the application (may be empty).</param>
        public MITEBEX_ApplicationLocationDescriptor(MITEBEX_IService parent, Uri applicationUrl, string applicationPhysicalPath)
            : base(parent)
        {
            if (applicationUrl == null)
                throw new MITEBEX_ArgumentNullException(1610, "applicationUrl", "An application location needs the application URL");
            string url = applicationUrl.ToString();
            _applicationUrl = url.EndsWith("/") ? applicationUrl : new Uri(url + "/");
            ApplicationPhysicalPath = applicationPhysicalPath ?? string.Empty;
        }

        public override string Name
        {
            get { return "Application location"; }
        }

        public Uri ApplicationUrl
        {
            get { return _applicationUrl; }
        }

        /// <summary>The folder of the application.</summary>
        public string ApplicationPhysicalPath { get; private set; }
    }
}
