using System.Net;
using System.Web.Services.Protocols;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Web
{
    /// <summary>
    /// Base of the clients of the framework's web services: it holds the SOAP proxy of the
    /// service at the given URL, with the given timeout (milliseconds) and a cookie container, so
    /// the session a Login opens is kept by the following calls.
    /// </summary>
    public abstract class MITEBEX_BaseWebServiceProxy<T> where T : SoapHttpClientProtocol, new()
    {
        private readonly T _service;

        protected MITEBEX_BaseWebServiceProxy(string url, int timeout)
        {
            if (string.IsNullOrEmpty(url))
                throw new MITEBEX_ArgumentNullException(1600, "url", "A web service proxy needs the URL of its service");
            _service = new T();
            _service.Url = url;
            _service.Timeout = timeout;
            _service.CookieContainer = new CookieContainer();
        }

        /// <summary>The SOAP proxy of the service.</summary>
        public T Service
        {
            get { return _service; }
        }
    }
}
