using System;
using System.Net;
using Due.Sys;
using Due.Utils;
using WS = Due_ErrorsServerWSClient.Due_ErrorsServerWS;

namespace Due.Errors
{
    /// <summary>
    /// Settings of the reporting of errors to the errors server: whether reports are sent, and
    /// the address and credentials of the server's web service; the diagnostics tell whether
    /// they are usable.
    /// </summary>
    public class Due_ErrorsManager : Due_BaseManager
    {
        public bool IsEnabled
        {
            get { return GetAbsoluteSetting<bool>("IsEnabled", false); }
            set
            {
                SetAbsoluteSetting("IsEnabled", value);
                OnPropertyChanged("IsEnabled");
            }
        }

        public string ErrorReportsWebServiceUrl
        {
            get { return GetAbsoluteSetting("ErrorReportsWebServiceUrl", string.Empty); }
            set
            {
                SetAbsoluteSetting("ErrorReportsWebServiceUrl", value);
                OnPropertyChanged("ErrorReportsWebServiceUrl");
            }
        }

        public string ErrorReportsWebServiceUid
        {
            get { return GetAbsoluteSetting("ErrorReportsWebServiceUid", string.Empty); }
            set
            {
                SetAbsoluteSetting("ErrorReportsWebServiceUid", value);
                OnPropertyChanged("ErrorReportsWebServiceUid");
            }
        }

        public string ErrorReportsWebServicePwd
        {
            get { return GetAbsoluteSetting("ErrorReportsWebServicePwd", string.Empty); }
            set
            {
                SetAbsoluteSetting("ErrorReportsWebServicePwd", value);
                OnPropertyChanged("ErrorReportsWebServicePwd");
            }
        }

        /// <summary>
        /// Sends a report to the errors server's web service at ErrorReportsWebServiceUrl: logs in
        /// with ErrorReportsWebServiceUid and ErrorReportsWebServicePwd (the session cookie keeps
        /// the login), then sends the error and the installation it happened on. Gives the
        /// server's id of the report; throws when the login is refused.
        /// </summary>
        public string SendErrorReport(Due_ErrorReport report)
        {
            using (WS.Due_ErrorsServerWS service = new WS.Due_ErrorsServerWS())
            {
                service.Url = ErrorReportsWebServiceUrl;
                service.CookieContainer = new CookieContainer();
                if (!service.Login(ErrorReportsWebServiceUid, ErrorReportsWebServicePwd))
                    throw new UnauthorizedAccessException("The errors server " + ErrorReportsWebServiceUrl + " refused the login of '" + ErrorReportsWebServiceUid + "'");

                WS.Due_ErrorDescriptor error = new WS.Due_ErrorDescriptor();
                Due_ReflectionUtils.CopyProperties(report.Error, error);
                error.ErrorText = report.Error.Error == null ? null : report.Error.Error.ToString();
                return service.SendErrorReport(error, report.Instance);
            }
        }

        /// <summary>
        /// When reporting is enabled, the web service address must be an absolute URL and the
        /// credentials must be given.
        /// </summary>
        public override Due_DiagnosysDescriptorsList GetDiagnostics()
        {
            Due_DiagnosysDescriptorsList diagnostics = base.GetDiagnostics();
            if (!IsEnabled)
            {
                diagnostics.Add(new Due_DiagnosysDescriptor(this, "Invio errori", "L'invio delle segnalazioni di errore è disabilitato", Due_DiagnosysResult.Warning));
                return diagnostics;
            }

            diagnostics.Add(new Due_DiagnosysDescriptor(this, "Indirizzo del servizio", "Indirizzo del servizio di raccolta errori", Uri.IsWellFormedUriString(ErrorReportsWebServiceUrl, UriKind.Absolute) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error, ErrorReportsWebServiceUrl));
            diagnostics.Add(new Due_DiagnosysDescriptor(this, "Utente del servizio", "Nome utente del servizio di raccolta errori", Due_StringUtils.HasContent(ErrorReportsWebServiceUid) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            diagnostics.Add(new Due_DiagnosysDescriptor(this, "Password del servizio", "Password del servizio di raccolta errori", Due_StringUtils.HasContent(ErrorReportsWebServicePwd) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            return diagnostics;
        }
    }
}
