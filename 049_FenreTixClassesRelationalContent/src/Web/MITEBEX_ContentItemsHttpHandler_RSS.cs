/*
 * Serves one relational content item as XML for RSS. ProcessRequest renders the item into an
 * in-memory buffer through an RSS rendering control in view mode. It strips images when the
 * request's "simg" value is true, then writes the text to the response as text/xml. Any failure is
 * logged, the response is cleared and an HttpException with status 500 is thrown.
 */
using System;
using System.Text;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using log4net;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Controls;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Services;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Web;
using FenreTix.Classes.Security;

namespace FenreTix.Classes.RelationalContents.Web
{
    public class MITEBEX_ContentItemsHttpHandler_RSS : MITEBEX_ContentItemBaseHttpHandler
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_ContentItemsHttpHandler_RSS));

        protected override void ProcessRequest(HttpContext context, MITEBEX_RelationalContentItem rci)
        {
            try
            {
                // Checked once, so the debug messages below are built only when debug logging is
                // on.
                bool trace = _log.IsDebugEnabled;
                if (trace) _log.Debug("Starting for " + rci);
                context.Response.ContentType = "text/xml";
                // Clears any output already buffered, so the response holds only the rendered
                // content.
                context.Response.Clear();
                StringBuilder outContent = new StringBuilder();
                StringWriter localOut = new StringWriter(outContent);
                HtmlTextWriter localHtml = new HtmlTextWriter(localOut);
                MITEBEX_RelationalContentItemRSSRenderingControl rc = new MITEBEX_RelationalContentItemRSSRenderingControl();
                // The item's code is passed with an "as" cast, so a code of any other type gives a
                // null Code.
                rc.Code = rci.Code as MITEBEX_ILocalizedPrefixedTimeCode;
                if (trace) _log.Debug("Code = " + rc.Code);
                rc.InteractionMode = MITEBEX_ContentItemInteractionMode.View;
                if (trace) _log.Debug("InteractionMode = " + rc.InteractionMode);
                rc.OverridingRenderingStyle = "RSS";
                if (trace) _log.Debug("OverridingRenderingStyle = " + rc.OverridingRenderingStyle);
                // The link inside the feed comes from the same
                // MITEBEX_RelationalContentItemsUtils.GetUrl that the menu extender uses for
                // dynamic URLs.
                rc.OverridingLinkUrl = MITEBEX_RelationalContentItemsUtils.GetUrl(ApplicationLocationDescriptor, rc.Code);
                if (trace) _log.Debug("OverridingLinkUrl = " + rc.OverridingLinkUrl);
                if (trace) _log.Debug("Start rendering");
                rc.RenderContentsToWriter(localHtml);
                if (trace) _log.Debug("Rendering completed");
                string content = outContent.ToString();
                if (trace) _log.Debug("outContent (original) = " + content);
                // HttpRequest's indexer checks the query string, form, cookies and server
                // variables in turn. False is passed as the fallback, so without a usable "simg"
                // value images are kept.
                bool stripImages = MITEBEX_Utils.SafeCastToBool(context.Request["simg"], false);
                if (trace) _log.Debug("stripImages = " + stripImages);
                if (stripImages)
                    content = MITEBEX_UtilsHTML.StripHtmlImages(content, string.Empty);
                if (trace) _log.Debug("outContent (stripped) = " + content);
                context.Response.Output.Write(content);
                if (trace) _log.Debug("Content written into output stream");
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                context.Response.Clear();
                // The error is rethrown as a 500 carrying the original exception's message.
                throw new HttpException(500, ex.Message);
            }
        }

    }
}
