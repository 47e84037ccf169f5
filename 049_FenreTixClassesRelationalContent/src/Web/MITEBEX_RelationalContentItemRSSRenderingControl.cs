/*
 * Renders a content item through the rendering engine into an in-memory buffer, then
 * post-processes the produced RSS XML before copying it to the caller's writer. The buffered
 * result is parsed, stripped of presentation and script-event attributes, and its item
 * descriptions are flattened. If any of that fails, the unprocessed XML is written instead, so the
 * caller still gets output.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FenreTix.Classes.Xml;
using System.Xml;
using log4net;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Security;

namespace FenreTix.Classes.RelationalContents.Web
{
    /// <summary>
    /// RSS content item rendering control.
    /// </summary>	
    [System.Web.UI.ToolboxData("<{0}:MITEBEX_RelationalContentItemRSSRenderingControl runat=server></{0}:MITEBEX_RelationalContentItemRSSRenderingControl>")]
    public class MITEBEX_RelationalContentItemRSSRenderingControl : MITEBEX_RelationalContentItemRenderingControl
    {
        private static ILog _log = LogManager.GetLogger(typeof(MITEBEX_RelationalContentItemRSSRenderingControl));

        protected override List<MITEBEX_XslParameter> GetParameters()
        {
            List<MITEBEX_XslParameter> result = base.GetParameters();
            // Appends a "ttl" parameter with value 30 to the parameters the base control supplies,
            // so it reaches the XSL transformation along with them.
            result.Add(new MITEBEX_XslParameter("ttl", string.Empty, 30));
            return result;
        }

        protected override MITEBEX_ICode Render(List<MITEBEX_XslParameter> parameters, List<MITEBEX_XslExtensionObject> extensions, XmlWriter xmlOutput, MITEBEX_IIdentityProfile identity)
        {
            StringBuilder sb = new StringBuilder();
            // Rendering goes to a StringBuilder rather than straight to xmlOutput because the
            // result must be parsed and changed before it is emitted.
            XmlWriter xw = XmlWriter.Create(sb, GetXmlWriterSettings());
            MITEBEX_ICode renderCode = RenderingEngine.Render(ContentItem, InteractionMode, OverridingRenderingStyle, LinkUrl, parameters, extensions, xw, identity);
            xw.Flush();
            string xml = sb.ToString();
            try
            {
                XmlDocument x = new XmlDocument();
                // A null resolver stops the parser from fetching external DTDs or entities that
                // the rendered XML refers to.
                x.XmlResolver = null;
                x.LoadXml(xml);
                MITEBEX_UtilsXml.SafeRemoveAttributes(x.DocumentElement, new string[] { "class", "onclick", "onmouseout", "onmouseover" }, true);
                MITEBEX_UtilsXml.FlattenNodes(x, "//rss/channel/item/description");
                x.WriteContentTo(xmlOutput);
            }
            catch (Exception gex)
            {
                // On any parse or cleanup failure, the raw rendered XML is logged together with
                // the render code and then written unchanged with WriteRaw.
                _log.Error("Error rendering RSS for code " + renderCode + ": " + xml, gex);
                xmlOutput.WriteRaw(xml);
            }
            xmlOutput.Flush();
            return renderCode;
        }
    }
}
