/*
 * Runs a local HTTP server on a free loopback port and checks that Due_UtilsWeb.IsValidUri returns
 * true for the path answered with status 200. A path answered with 500, a string that is not an
 * address and an ftp address all give false.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Due.Web;
using Xunit;

namespace DueCore.Tests
{
    /// <summary>Amazon diagnostics: the site check answers green only for a site that answers without error.</summary>
    public class WebChecksTests
    {
        [Fact]
        public void IsValidUriNeedsASiteThatAnswersWithoutError()
        {
            // Port 0 lets the system pick a free port; the probe is stopped at once so that
            // HttpListener can bind the same number.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                var server = new Thread(() =>
                {
                    try
                    {
                        // The loop serves two requests, one for each HTTP check below; every path
                        // other than /ok gets status 500.
                        for (int i = 0; i < 2; i++)
                        {
                            var context = listener.GetContext();
                            context.Response.StatusCode = context.Request.Url.AbsolutePath == "/ok" ? 200 : 500;
                            context.Response.Close();
                        }
                    }
                    catch (HttpListenerException)
                    {
                        // the listener was closed by the test
                    }
                    catch (System.ObjectDisposedException)
                    {
                    }
                });
                // As a background thread, the server does not keep the process alive while
                // GetContext is still blocked.
                server.IsBackground = true;
                server.Start();

                Assert.True(Due_UtilsWeb.IsValidUri("http://127.0.0.1:" + port + "/ok", 10000));
                Assert.False(Due_UtilsWeb.IsValidUri("http://127.0.0.1:" + port + "/broken", 10000));
                Assert.False(Due_UtilsWeb.IsValidUri("not an address", 10000));
                Assert.False(Due_UtilsWeb.IsValidUri("ftp://127.0.0.1/", 10000));
                // Join waits at most ten seconds, so a server still waiting for a request cannot
                // hang the test; disposing the listener then ends GetContext, and the catch blocks
                // absorb that.
                server.Join(10000);
            }
        }
    }
}
