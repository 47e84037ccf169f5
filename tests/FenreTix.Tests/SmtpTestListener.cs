/*
 * Runs a minimal SMTP server on loopback with a port chosen by the system and keeps the data of
 * each message, so tests can inspect the mails the host sends. The constructor starts the listener
 * and a background thread, which serves one connection at a time. The thread answers 250 to every
 * command except DATA and QUIT, and it collects the DATA lines up to the lone dot. Messages copies
 * the list under the same lock the thread takes when it adds to it. Dispose stops the listener,
 * and the exception this raises ends the thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace FenreTix.Tests
{
    /// <summary>
    /// A minimal SMTP server on a free 127.0.0.1 port that keeps the data of each message it gets.
    /// </summary>
    internal sealed class SmtpTestListener : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, which is read back from LocalEndpoint after
        /// Start.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly List<string> _messages = new List<string>();

        public SmtpTestListener()
        {
            _listener.Start();
            // A background thread, so that being blocked in AcceptTcpClient does not keep the test
            // process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>The configuration of the host's messaging service that sends through this server.</summary>
        public string MessagingConfiguration
        {
            get
            {
                // Meaningful only after Start has assigned the port, which the constructor already
                // ensures.
                return "<MITEBEX_MessagingSubSystem><smtpHost>127.0.0.1</smtpHost><smtpPort>" + ((IPEndPoint)_listener.LocalEndpoint).Port
                    + "</smtpPort></MITEBEX_MessagingSubSystem>";
            }
        }

        /// <summary>The data (headers and body) of the messages received so far.</summary>
        public string[] Messages
        {
            get { lock (_messages) return _messages.ToArray(); }
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = _listener.AcceptTcpClient())
                    using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII))
                    using (StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                    {
                        writer.WriteLine("220 127.0.0.1 ready");
                        // Commands are read until the client sends QUIT or closes the connection,
                        // when ReadLine returns null.
                        for (string line = reader.ReadLine(); line != null && !line.StartsWith("QUIT"); line = reader.ReadLine())
                        {
                            if (!line.StartsWith("DATA"))
                            {
                                writer.WriteLine("250 OK");
                                continue;
                            }
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            StringBuilder data = new StringBuilder();
                            // The lone dot ends the data and is not stored; a closed connection
                            // also ends it and keeps what was read.
                            for (string d = reader.ReadLine(); d != null && d != "."; d = reader.ReadLine())
                                data.AppendLine(d);
                            lock (_messages)
                                _messages.Add(data.ToString());
                            writer.WriteLine("250 OK");
                        }
                        writer.WriteLine("221 Bye");
                    }
                }
            }
            catch (Exception)
            {
                // The listener was stopped.
            }
        }

        public void Dispose()
        {
            _listener.Stop();
        }
    }
}
