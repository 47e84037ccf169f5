using System;
using FenreTix.Classes.Amazon.Web;

namespace Due.Amazon
{
    /// <summary>
    /// Holds one shared proxy and credential pair of the web shop's Amazon service for the whole
    /// process; every uploader that calls InitializeWebServiceHandlers overwrites them.
    /// </summary>
    public static class Due_WebBonesAmazonWebServiceHandler
    {
        static public NJC_AmazonWSProxy WebBonesAmazonProxy { get; set; }

        static public String Username { get; set; }
        static public String Password { get; set; }

        /// <summary>
        /// Sends the current Username and Password as they are at call time.
        /// </summary>
        static public Boolean Login()
        {
            if (WebBonesAmazonProxy == null)
                throw new InvalidOperationException("Cannot login with a null amazon web service proxy");
            return WebBonesAmazonProxy.Service.Login(Username, Password);
        }
    }
}
