using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Configuration;
using System.Net.Mail;
using System.Xml;
using log4net;
using FenreTix.Classes.Business;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Events;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Messaging
{
    /// <summary>
    /// Sends e-mail messages to contacts (at their first e-mail address) through the SMTP server
    /// of its configuration (smtpHost, smtpPort), else of the application's configuration
    /// (system.net/mailSettings); each message sent is described by an event.
    /// </summary>
    public class MITEBEX_MessagingSubSystem : MITEBEX_Service
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_MessagingSubSystem));

        private string _smtpHost;
        private int _smtpPort;

        public MITEBEX_MessagingSubSystem(MITEBEX_IService parent)
            : base(parent)
        {
        }

        public override string Name
        {
            get { return "Messaging sub system"; }
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);
            _smtpHost = SerializationProcessor.FromParentXmlNode_String(nodo, "smtpHost", string.Empty);
            _smtpPort = SerializationProcessor.FromParentXmlNode_Int32(nodo, "smtpPort", 25);
        }

        /// <summary>
        /// Sends the message built from <paramref name="template"/> (its subject when
        /// <paramref name="subject"/> is empty, its style applied to <paramref name="body"/>) from
        /// <paramref name="sender"/> to <paramref name="targets"/> (to the sender itself when there are none).
        /// </summary>
        public MITEBEX_Event SendMessage(MITEBEX_IContact sender, MITEBEX_IContact replyTo, List<MITEBEX_IContact> targets, MITEBEX_MessageTemplate template,
            string body, string subject, bool isBodyHtml, IDictionary<string, object> parameters, bool logEvent)
        {
            if (template == null)
                throw new MITEBEX_ArgumentNullException(1681, "template", "Cannot send a message without a template");
            string text = template.Render(body, parameters, Identity);
            return Send(sender, replyTo, targets, MITEBEX_Utils.HasReadableContent(subject) ? subject : template.Subject, text, isBodyHtml, logEvent);
        }

        /// <summary>
        /// Sends <paramref name="body"/> with <paramref name="subject"/> from <paramref name="sender"/>
        /// to <paramref name="targets"/> (to the sender itself when there are none);
        /// <paramref name="templateName"/> names the (plain) template the message is written with.
        /// </summary>
        public MITEBEX_Event SendMessage(MITEBEX_IContact sender, MITEBEX_IContact replyTo, List<MITEBEX_IContact> targets, string templateName,
            string subject, string body, bool isBodyHtml, IDictionary<string, object> parameters, MITEBEX_IIdentityProfile identity, bool logEvent)
        {
            return Send(sender, replyTo, targets, subject, body, isBodyHtml, logEvent);
        }

        private MITEBEX_Event Send(MITEBEX_IContact sender, MITEBEX_IContact replyTo, List<MITEBEX_IContact> targets, string subject, string body, bool isBodyHtml, bool logEvent)
        {
            if (sender == null)
                throw new MITEBEX_ArgumentNullException(1682, "sender", "Cannot send a message without a sender");
            List<MITEBEX_IContact> recipients = targets != null && targets.Count > 0 ? targets : new List<MITEBEX_IContact> { sender };
            string[] addresses = recipients.Where(c => c != null && MITEBEX_Utils.HasReadableContent(c.Email1Address)).Select(c => c.Email1Address).ToArray();
            if (addresses.Length == 0)
                throw new MITEBEX_InvalidOperationException(1683, "None of the recipients of '" + subject + "' has an e-mail address");

            using (MailMessage message = new MailMessage())
            {
                message.From = new MailAddress(sender.Email1Address);
                foreach (string a in addresses)
                    message.To.Add(a);
                if (replyTo != null && MITEBEX_Utils.HasReadableContent(replyTo.Email1Address))
                    message.ReplyToList.Add(replyTo.Email1Address);
                message.Subject = subject ?? string.Empty;
                message.Body = body ?? string.Empty;
                message.IsBodyHtml = isBodyHtml;
                using (SmtpClient client = new SmtpClient())
                {
                    if (MITEBEX_Utils.HasReadableContent(_smtpHost))
                    {
                        client.Host = _smtpHost;
                        client.Port = _smtpPort;
                    }
                    // A pickup folder of the configuration (relative: under the application's folder)
                    // receives the messages as files; Mono's SmtpClient does not read it by itself.
                    SmtpSection smtp = ConfigurationManager.GetSection("system.net/mailSettings/smtp") as SmtpSection;
                    if (smtp != null && smtp.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                    {
                        client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                        client.PickupDirectoryLocation = Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, smtp.SpecifiedPickupDirectory.PickupDirectoryLocation)).FullName;
                    }
                    if (string.IsNullOrEmpty(client.Host) && client.DeliveryMethod == SmtpDeliveryMethod.Network)
                        throw new MITEBEX_InvalidOperationException(1684, "No SMTP server is configured (system.net/mailSettings) to send '" + subject + "'");
                    client.Send(message);
                }
            }

            MITEBEX_Event evt = new MITEBEX_Event();
            evt.Code = new MITEBEX_StringCode(Guid.NewGuid().ToString("N"));
            evt.EventDate = DateTime.Now;
            evt.Description = "Message '" + subject + "' sent to " + string.Join(", ", addresses);
            if (logEvent)
                _log.Info(evt.Description);
            return evt;
        }
    }
}
