using System;
using System.Net;
using System.Net.NetworkInformation;

namespace Due.Web
{
    /// <summary>Network checks of the diagnostics and of the sync loops.</summary>
    public static class Due_UtilsWeb
    {
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_UtilsWeb));

        /// <summary>
        /// True when the computer is connected to a network (an interface other than loopback and
        /// tunnel is up). With <paramref name="logResult"/> an offline result is logged as a warning.
        /// </summary>
        public static bool IsOnline(bool logResult)
        {
            bool online;
            try
            {
                online = NetworkInterface.GetIsNetworkAvailable();
            }
            catch (NetworkInformationException exc)
            {
                _log.Warn("Cannot read the state of the network interfaces", exc);
                online = false;
            }

            if (!online && logResult && _log.IsWarnEnabled)
                _log.Warn("The computer is not connected to a network");
            return online;
        }

        /// <summary>
        /// True when the address is an absolute http(s) URI that answers a GET request within
        /// <paramref name="timeoutMilliseconds"/> with a status below 400; false for a blank or
        /// malformed address, a failure status, a timeout or any network error.
        /// </summary>
        public static bool IsValidUri(string uri, int timeoutMilliseconds)
        {
            Uri address;
            if (string.IsNullOrWhiteSpace(uri) || !Uri.TryCreate(uri.Trim(), UriKind.Absolute, out address)
                || (address.Scheme != Uri.UriSchemeHttp && address.Scheme != Uri.UriSchemeHttps))
                return false;

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(address);
                request.Method = "GET";
                request.Timeout = timeoutMilliseconds;
                request.ReadWriteTimeout = timeoutMilliseconds;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return (int)response.StatusCode < 400;
                }
            }
            catch (WebException exc)
            {
                if (_log.IsDebugEnabled) _log.Debug("The address " + address + " does not answer", exc);
                return false;
            }
        }
    }
}
