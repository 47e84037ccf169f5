/*
 * Starts the upgrade server site in a SiteHost on a local port and polls until its first answer
 * arrives. It then calls the Lookup service over HTTP GET and SOAP, and drives it through the
 * bootstrapper's proxy manager and workflow. The proxy is configured through Due_SettingsHandler
 * and registered in Due_ManagersPool. Both are static and shared with BootStrapperTests, which is
 * why both classes sit in the "UpgradeServer" xUnit collection: tests in one collection do not run
 * in parallel. The steps must run in order, because the workflow uses the managers registered just
 * before it.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Due.BootStrapper;
using Due.Tests.Shared;
using Due.Compression;
using Due.Crypto;
using Due.Data;
using System.Web.Services.Protocols;
using Due.ApplicationInfo;
using Due.Sys;
using Due.Windows.Forms;
using Due.UpgradeServer.Proxy;
using Due.Web;
using Xunit;

namespace DueUpgradeServer.Tests
{
    /// <summary>
    /// The upgrade server site as its clients reach it: started by its run.sh (fastcgi-mono-server4
    /// behind nginx on 127.0.0.1), called over HTTP and SOAP.
    /// </summary>
    [Collection("UpgradeServer")]
    public class SiteTests
    {
        const string LookupPath = "/Modules/SoftwareUpgrades/WebServices/Lookup.asmx";

        /// <summary>
        /// Builds a SOAP 1.1 envelope whose body element is the method name in the service
        /// namespace, and sends it with the matching quoted SOAPAction header. A WebException that
        /// carries a response is an HTTP error, such as the 500 that goes with a SOAP fault; its
        /// body is still read and returned, together with the status. Without a response (for
        /// example, a refused connection) the exception propagates.
        /// </summary>
        static string Soap(int port, string method, string body, out HttpStatusCode status)
        {
            string envelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<" + method + " xmlns=\"http://velrovel.com/\">" + body + "</" + method + "></soap:Body></soap:Envelope>";
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + port + LookupPath);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Headers.Add("SOAPAction", "\"http://velrovel.com/" + method + "\"");
            // 120 seconds, which leaves room for a first request that still has to start the
            // application.
            request.Timeout = 120000;
            byte[] bytes = Encoding.UTF8.GetBytes(envelope);
            using (Stream stream = request.GetRequestStream())
                stream.Write(bytes, 0, bytes.Length);
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                response = (HttpWebResponse)ex.Response;
            }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                status = response.StatusCode;
                return reader.ReadToEnd();
            }
        }

        [Fact]
        public void LookupServiceAnswersInItsHost()
        {
            using (SiteHost host = new SiteHost(SiteHost.FindSiteFolder("021_DueUpgradeServerWS", "site")))
            {
                int port = host.Port;
                // The first request compiles Global.asax and starts the application.
                string answer = null;
                // Up to 120 attempts one second apart (about two minutes), stopping at the first
                // answer; if none comes, answer stays null and the assertion below fails.
                for (int i = 0; i < 120 && answer == null; i++)
                {
                    try
                    {
                        using (WebClient client = new WebClient())
                            answer = client.DownloadString("http://127.0.0.1:" + port + LookupPath + "/IsWorking");
                    }
                    catch (WebException)
                    {
                        Thread.Sleep(1000);
                    }
                }
                Assert.Contains(">true</boolean>", answer);

                HttpStatusCode status;
                Assert.Contains("<GetVersionResult>1</GetVersionResult>", Soap(port, "GetVersion", "", out status));
                Assert.Contains("<CheckServiceStatusResult>true</CheckServiceStatusResult>", Soap(port, "CheckServiceStatus", "", out status));

                // The bootstrapper's client, pointed at the site by its settings: the server
                // works, and the licence lookup ends in a fault from the licence database.
                NameValueCollection settings = new NameValueCollection();
                // The host and the port are separate settings, and the service path is given
                // without its leading slash.
                settings["Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_UpgradeServerUrl"] = "http://127.0.0.1";
                settings["Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_UpgradeServerPort"] = port.ToString();
                settings["Due_UpgradeServer_Proxy_Due_UpgradeServerProxyManager_LookupServiceRelativeUrl"] = LookupPath.TrimStart('/');
                Due_SettingsHandler.Initialize(new Due_WebApplicationSettings(settings));
                Due_UpgradeServerProxyManager proxy = new Due_UpgradeServerProxyManager();
                Assert.True(proxy.IsWorking());

                Due_SoftwareInstanceInfo info = new Due_SoftwareInstanceInfo();
                info.Name = "DUE";
                info.LicenseKey = "NO-SUCH-KEY";
                info.Version = new Version(1, 0, 0, 0);
                // An unknown licence key makes the server return a SOAP fault, which the proxy
                // throws; its message names the licence lookup that failed.
                SoapException fault = Assert.Throws<SoapException>(() => proxy.SearchUpgrade(info));
                Assert.Contains("Due_LicensedCustomersManager.GetLicenseInfo", fault.Message);

                // The bootstrapper's workflow with the managers its start-up registers: the
                // search reaches the server and fails there (10002), and with no package
                // already downloaded it ends with "no upgrade available" (20003).
                Due_ManagersPool.AddManager(new Due_SoftwareInstanceInfoManager());
                // The proxy registered here is the one configured for this site, so the workflow
                // reaches this host.
                Due_ManagersPool.AddManager(proxy);
                Due_ManagersPool.AddManager(new Due_CryptographyManager());
                Due_ManagersPool.AddManager(new Due_SqlServerBackupRestoreManager());
                Due_ManagersPool.AddManager(new Due_CompressionManager());
                Due_BootStrapperWorkFlow workFlow = new Due_BootStrapperWorkFlow();
                List<long> codes = new List<long>();
                List<Exception> errors = new List<Exception>();
                // Records each message's code and exception in the order the workflow raises them.
                workFlow.MessageRaised += (sender, e) => { codes.Add(e.Code); errors.Add(e.Exception); };
                Hashtable parameters = new Hashtable();
                // Only the file name of the test assembly is passed as "e".
                parameters["e"] = Path.GetFileName(typeof(SiteTests).Assembly.Location);
                // Execute returns true even though the search failed; the expected codes are
                // exactly 10002 and then 20003, in that order.
                Assert.True(workFlow.Execute(parameters));
                Assert.Equal(new long[] { 10002, 20003 }, codes.ToArray());
                // The first message carries the server's fault.
                Assert.IsType<SoapException>(errors[0]);
            }
        }
    }
}
