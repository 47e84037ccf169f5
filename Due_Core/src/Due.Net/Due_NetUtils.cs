using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Due.Net
{
    public static class Due_NetUtils
    {
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_NetUtils));

        /// <summary>The first IPv4 address of this machine that is not a loopback one, or null when there is none.</summary>
        public static IPAddress GetFirstLocalIpAddress()
        {
            try
            {
                return Dns.GetHostAddresses(Dns.GetHostName())
                          .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a));
            }
            catch (SocketException exc)
            {
                _log.Warn("Cannot read the local IP addresses", exc);
                return null;
            }
        }

        /// <summary>
        /// True when the host name or address names this machine: ".", "(local)", "localhost",
        /// the machine name (also as "machine.domain") or one of its addresses.
        /// </summary>
        public static bool IsCurrentPc(string hostNameOrAddress)
        {
            if (string.IsNullOrWhiteSpace(hostNameOrAddress))
                return false;

            string host = hostNameOrAddress.Trim();
            if (host == "." || host.Equals("(local)", StringComparison.OrdinalIgnoreCase) || host.Equals("localhost", StringComparison.OrdinalIgnoreCase))
                return true;

            string machineName = Environment.MachineName;
            if (host.Equals(machineName, StringComparison.OrdinalIgnoreCase) || host.StartsWith(machineName + ".", StringComparison.OrdinalIgnoreCase))
                return true;

            IPAddress address;
            if (IPAddress.TryParse(host, out address))
            {
                if (IPAddress.IsLoopback(address))
                    return true;
                try
                {
                    return Dns.GetHostAddresses(Dns.GetHostName()).Contains(address);
                }
                catch (SocketException exc)
                {
                    _log.Warn("Cannot read the local IP addresses", exc);
                }
            }
            return false;
        }
    }
}
