using System;
using System.Net.Sockets;
using System.Text;

namespace Due.Net
{
    /// <summary>
    /// Sends a text message (UTF-8) as one UDP datagram to a host (name or address, also a
    /// broadcast address) and port.
    /// </summary>
    public static class UdpMessageSender
    {
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(UdpMessageSender));

        /// <summary>
        /// Sends the message; the flags set the socket's options: enableBroadcast lets it go to a
        /// broadcast address, dontFragment forbids fragmenting the datagram, multicastLoopback lets
        /// this machine receive what it sends to a multicast address.
        /// </summary>
        /// <returns>The number of bytes sent.</returns>
        public static int SendMessage(string address, int port, string message, bool enableBroadcast, bool dontFragment, bool multicastLoopback)
        {
            if (string.IsNullOrWhiteSpace(address))
                throw new ArgumentNullException("address", "Cannot send a UDP message without an address");

            byte[] datagram = Encoding.UTF8.GetBytes(message ?? string.Empty);
            using (UdpClient client = new UdpClient(AddressFamily.InterNetwork))
            {
                client.EnableBroadcast = enableBroadcast;
                client.DontFragment = dontFragment;
                client.MulticastLoopback = multicastLoopback;
                int sent = client.Send(datagram, datagram.Length, address.Trim(), port);
                _log.DebugFormat("UDP message of {0} bytes sent to {1}:{2}", sent, address, port);
                return sent;
            }
        }
    }
}
