// Replacement of the errors server (not in the repository): the web service that
// Due_ErrorsManager's Due_ErrorsServerWS client calls, with the same methods and wire types.
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Web.Services;
using System.Xml.Linq;
using System.Xml.Serialization;
using Due.ApplicationInfo;
using Due_ErrorsServerWSClient.Due_ErrorsServerWS;

namespace Due.Errors.Server
{
    /// <summary>
    /// The errors web service: a client logs in with one of the logins of the setting
    /// ErrorsServer_Users (the session keeps the login), then sends its error reports; each report
    /// is kept as one XML file in App_Data/ErrorReports (who sent it, when, the error and the
    /// installation), named after the id that the call gives back.
    /// </summary>
    [WebService(Namespace = "http://vendor.example/")]
    [WebServiceBinding(Name = "Due_ErrorsServerWSSoap", ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class Due_ErrorsServerWS : WebService
    {
        private const string SessionUserKey = "ErrorsServerUser";

        [WebMethod(EnableSession = true)]
        public bool Login(string username, string password)
        {
            string users = ConfigurationManager.AppSettings["ErrorsServer_Users"] ?? string.Empty;
            bool ok = users.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Contains(username + ":" + password);
            if (ok)
                Session[SessionUserKey] = username;
            else
                Session.Remove(SessionUserKey);
            return ok;
        }

        [WebMethod(EnableSession = true)]
        public string SendErrorReport(Due_ErrorDescriptor error, Due_SoftwareInstanceInfo instance)
        {
            string username = Session[SessionUserKey] as string;
            if (username == null)
                throw new UnauthorizedAccessException("Login first");

            string id = DateTime.Now.ToString("yyyyMMdd-HHmmss-") + Guid.NewGuid().ToString("N").Substring(0, 8);
            XElement report = new XElement("ErrorReport", new XAttribute("Id", id),
                new XAttribute("Username", username), new XAttribute("ReceivedOn", DateTime.Now.ToString("s")),
                ToElement(error), ToElement(instance));

            string folder = Path.Combine(System.Web.Hosting.HostingEnvironment.MapPath("~/App_Data"), "ErrorReports");
            Directory.CreateDirectory(folder);
            report.Save(Path.Combine(folder, id + ".xml"));
            return id;
        }

        private static XElement ToElement<T>(T item)
        {
            XDocument document = new XDocument();
            using (var writer = document.CreateWriter())
                new XmlSerializer(typeof(T)).Serialize(writer, item);
            return document.Root;
        }
    }
}
