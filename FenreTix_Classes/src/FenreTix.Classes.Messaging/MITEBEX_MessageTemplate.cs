using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Security;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Messaging
{
    /// <summary>
    /// The template of a message: its subject and the XSL style (kept in the styles source) that
    /// turns the message body into the text sent. Stored as
    /// &lt;messageTemplate&gt;&lt;subject/&gt;&lt;style/&gt;&lt;/messageTemplate&gt;.
    /// </summary>
    public class MITEBEX_MessageTemplate : MITEBEX_XmlSerializableDeserializable
    {
        private const string _subjectTagName = "subject";
        private const string _styleTagName = "style";

        private readonly MITEBEX_IDAL _stylesSource;

        public MITEBEX_MessageTemplate(MITEBEX_IDAL stylesSource)
        {
            _stylesSource = stylesSource;
        }

        public override string XmlNodeTagName
        {
            get { return "messageTemplate"; }
        }

        /// <summary>The subject of the messages.</summary>
        public string Subject { get; set; }

        /// <summary>The code of the XSL style in the styles source (empty: the body is sent as it is).</summary>
        public string Style { get; set; }

        /// <summary>
        /// The text of a message with the given body: the body, as &lt;message&gt;&lt;body/&gt;&lt;/message&gt;,
        /// transformed by the style, which may call the objects in <paramref name="parameters"/>
        /// (namespace URI, object).
        /// </summary>
        public string Render(string body, IDictionary<string, object> parameters, MITEBEX_IIdentityProfile identity)
        {
            if (string.IsNullOrEmpty(Style) || _stylesSource == null)
                return body;
            XmlNode xsl = _stylesSource.LoadData(new MITEBEX_StringCode(Style), identity);
            if (xsl == null)
                throw new Utils.MITEBEX_InvalidOperationException(1680, "The message style " + Style + " is not in the styles source");
            MITEBEX_CompositeXslCompiledTransform transform = new MITEBEX_CompositeXslCompiledTransform();
            transform.Initialize(xsl, identity);

            XmlDocument message = new XmlDocument();
            XmlElement root = message.CreateElement("message");
            message.AppendChild(root);
            XmlElement bodyElement = message.CreateElement("body");
            bodyElement.InnerText = body ?? string.Empty;
            root.AppendChild(bodyElement);

            XsltArgumentList arguments = new XsltArgumentList();
            if (parameters != null)
                foreach (KeyValuePair<string, object> p in parameters)
                    arguments.AddExtensionObject(p.Key, p.Value);
            using (StringWriter writer = new StringWriter())
            {
                transform.CompiledTransform.Transform(message, arguments, writer);
                return writer.ToString();
            }
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, Subject, _subjectTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, Style, _styleTagName);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);
            Subject = SerializationProcessor.FromParentXmlNode_String(nodo, _subjectTagName, string.Empty);
            Style = SerializationProcessor.FromParentXmlNode_String(nodo, _styleTagName, string.Empty);
        }
    }
}
