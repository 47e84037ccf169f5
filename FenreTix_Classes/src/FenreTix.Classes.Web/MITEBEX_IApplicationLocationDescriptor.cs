using System;

namespace FenreTix.Classes.Web
{
    /// <summary>
    /// Where the web application answers: the URL its pages and handlers are under.
    /// </summary>
    public interface MITEBEX_IApplicationLocationDescriptor
    {
        /// <summary>The base URL of the application (ends with "/").</summary>
        Uri ApplicationUrl { get; }
    }
}
