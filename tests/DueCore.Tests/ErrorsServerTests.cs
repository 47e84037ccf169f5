/*
 * Sends an error report through Due_ErrorsManager to a copy of a local errors server site, then
 * reads what the server stored on disk. The manager's URL, user and password are set before the
 * first send. The test first waits until the site answers and refuses a wrong password without
 * writing a file. It then sends again with the right password and opens the XML file named by the
 * returned id.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using Due.Errors;
using Due.Sys;
using Due.Tests.Shared;
using Xunit;

namespace DueCore.Tests
{
    /// <summary>
    /// The error report that SendToErrorsServer hands to the errors manager's client, against
    /// the replacement errors server (a copy of stubs/Due_ErrorsServerWS/site started by its run.sh).
    /// </summary>
    public class ErrorsServerTests
    {
        [Fact]
        public void AReportIsStoredByTheErrorsServerAndAWrongPasswordIsRefused()
        {
            string siteFolder = SiteHost.FindSiteFolder("stubs", "Due_ErrorsServerWS", "site");
            string site = SiteHost.CopySite(siteFolder, "due-errors-test-");
            using (SiteHost host = new SiteHost(siteFolder, site))
            {
                try
                {
                    var errors = new Due_ErrorsManager();
                    errors.ErrorReportsWebServiceUrl = host.BaseUri + "Due_ErrorsServerWS.asmx";
                    errors.ErrorReportsWebServiceUid = "due";
                    errors.ErrorReportsWebServicePwd = "wrong";
                    var report = new Due_ErrorReport { Error = new Due_ErrorDescriptor { Title = "Vendite", Message = "Scontrino non salvato", Error = new InvalidOperationException("boom") } };
                    report.Instance.Name = "TelroVex";
                    report.Instance.CompanyName = "ACME";

                    // The first calls start the application; then the wrong password is refused.
                    UnauthorizedAccessException refused = null;
                    // Up to 120 tries, one second apart. A WebException means the site is not
                    // answering yet; the loop ends once UnauthorizedAccessException shows that the
                    // server answered and rejected the password.
                    for (int i = 0; i < 120 && refused == null; i++)
                    {
                        try { errors.SendErrorReport(report); }
                        catch (UnauthorizedAccessException exc) { refused = exc; }
                        catch (WebException) { Thread.Sleep(1000); }
                    }
                    Assert.NotNull(refused);
                    // A refused report must leave no ErrorReports folder behind.
                    Assert.False(Directory.Exists(Path.Combine(site, "App_Data", "ErrorReports")));

                    errors.ErrorReportsWebServicePwd = "due";
                    // SendErrorReport returns the name the server saved the report under, used
                    // here as the file name with '.xml'.
                    string stored = File.ReadAllText(Path.Combine(site, "App_Data", "ErrorReports", errors.SendErrorReport(report) + ".xml"));
                    // The stored XML carries the user, the descriptor message, the exception type
                    // and text, and the instance fields.
                    foreach (string part in new[] { "Username=\"due\"", "Scontrino non salvato", "System.InvalidOperationException: boom", "TelroVex", "ACME" })
                        Assert.Contains(part, stored);
                }
                finally
                {
                    // Removes the copied site even when an assertion fails.
                    Directory.Delete(site, true);
                }
            }
        }
    }
}
