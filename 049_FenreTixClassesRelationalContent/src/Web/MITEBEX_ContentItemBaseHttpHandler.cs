/*
 * Resolves a relational content item from the "RCICode" query string, loads it through the content
 * items provider and checks two authorization levels before passing it to a subclass hook.
 * Failures become HTTP exceptions: a missing code, a load error or a null handler gives 404, and a
 * denied permission or mapping gives 403. The view handler is that hook's one implementation here.
 * It writes the item's reference as XML through a rendering control and picks the interaction mode
 * from request values, the session and design mode.
 */
using System;
using System.Web.UI;

using FenreTix.Classes.Xml;
using System.Web;
using FenreTix.Classes.DesignPatterns;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Web;
using System.Web.Security;
using FenreTix.Classes.Utils;
using System.Web.UI.WebControls;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.Security;
using FenreTix.Classes.Codes;
using FenreTix.Classes.SystemCore;
using System.Web.UI.HtmlControls;
using System.Web.UI.Design;
using System.ComponentModel.Design;
using System.Web.UI.WebControls.WebParts;
using FenreTix.Classes.Indexing;

namespace FenreTix.Classes.RelationalContents.Web
{
    /// <summary>
    /// Subclasses implement only the two-argument ProcessRequest; the public entry point does all
    /// lookup and authorization first.
    /// </summary>
    public abstract class MITEBEX_ContentItemBaseHttpHandler : MITEBEX_ContentItemsBaseHttpHandler
    {
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(MITEBEX_ContentItemBaseHttpHandler));

        #region Methods

        /// <summary>
        /// Receives the item only after both authorization levels have returned something other
        /// than None.
        /// </summary>
        protected abstract void ProcessRequest(HttpContext context, MITEBEX_RelationalContentItem rci);

        /// <summary>
        /// Order matters: base processing runs first, then code parsing, loading, the two
        /// authorization checks, and only then the subclass hook.
        /// </summary>
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
            MITEBEX_ILocalizedPrefixedTimeCode contentItemCode = GetContentItemCode(context);
            if (contentItemCode == null)
            {
                throw new HttpException((int)System.Net.HttpStatusCode.NotFound, "A valid content item code was not specified");
            }
            MITEBEX_IItemHandler itemHandler = null;
            // Any exception while loading is logged with its message and replaced by a 404, so the
            // original error text never reaches the response.
            try
            {
                itemHandler = ContentItemsProvider.GetItem(contentItemCode, GetIdentity(context));
            }
            catch(Exception exc)
            {
                _log.Error("ProcessRequest: " + exc.Message, exc);
                throw new HttpException((int)System.Net.HttpStatusCode.NotFound, "Cannot load content item with code " + contentItemCode);
            }
            if (itemHandler == null)
            {
                throw new HttpException((int)System.Net.HttpStatusCode.NotFound, "Cannot load a valid content item handler with code " + contentItemCode);
            }
            // A direct cast, so a DynamicReference of another type throws InvalidCastException
            // instead of yielding null.
            MITEBEX_RelationalContentItem relConItem = (MITEBEX_RelationalContentItem)itemHandler.DynamicReference;
            MITEBEX_IIdentityProfile identityProfile = GetIdentity(context, true);
            // The first check uses only the username. The second asks the item's mappings for
            // "read" using both username and roles, and the request needs a non-None result from
            // each.
            MITEBEX_AuthorizationAction roleAction = relConItem.GetUserAuthorization(identityProfile.Username);
            if (roleAction == MITEBEX_AuthorizationAction.None)
            {
                throw new HttpException((int)System.Net.HttpStatusCode.Forbidden, "You are not authorized (permission level) to access the content item with code " + contentItemCode);
            }
            MITEBEX_AuthorizationAction mappingsAction = relConItem.AuthorizationMappings.GetUserAuthorization("read", identityProfile.Username, identityProfile.Roles);
            if (mappingsAction == MITEBEX_AuthorizationAction.None)
            {
                throw new HttpException((int)System.Net.HttpStatusCode.Forbidden, "You are not authorized (mappings level) to access the content item with code " + contentItemCode);
            }
            ProcessRequest(context, relConItem);
        }

        /// <summary>
        /// Returns null when RCICode is absent or has no readable content, which ProcessRequest
        /// turns into a 404.
        /// </summary>
        public MITEBEX_ILocalizedPrefixedTimeCode GetContentItemCode(HttpContext context)
        {
            string sCode = MITEBEX_Utils.SafeCastToString(context.Request.QueryString["RCICode"]);
            if(!MITEBEX_Utils.HasReadableContent(sCode))
            {
                return null;
            }
            MITEBEX_ILocalizedPrefixedTimeCode code = ContentItemsProvider.GetLocalizeCode(sCode, true);
            return code;
        }

        #endregion
    }

    public class MITEBEX_ContentItemsReferenceHttpHandler_View : MITEBEX_ContentItemBaseHttpHandler
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(MITEBEX_ContentItemsReferenceHttpHandler_View));

        #region Methods

        /// <summary>
        /// Any failure, including an unknown ViewMode value rejected by Enum.Parse, is logged,
        /// clears the partial output and is rethrown as a 500.
        /// </summary>
        protected override void ProcessRequest(HttpContext context, MITEBEX_RelationalContentItem rci)
        {
            try
            {
                context.Response.ContentType = "text/xml";
                context.Response.Clear();
                HtmlTextWriter writer = new HtmlTextWriter(context.Response.Output);
                MITEBEX_RelationalContentItemReferenceRenderingControl ctl = new MITEBEX_RelationalContentItemReferenceRenderingControl();
                // Re-reads the code from the query string instead of using rci.
                ctl.Code = GetContentItemCode(context);
                ctl.ReferenceCodeString = GetReferenceCode(context);

                if ((context != null) && (context.Session != null))
                {
                    bool forceViewMode = MITEBEX_Utils.SafeCastToBool(context.Request["ForceViewMode"], false);
                    string reqInteractionMode = MITEBEX_Utils.SafeCastToString(
                      context.Request["ViewMode"],
                      MITEBEX_ContentItemInteractionMode.View.ToString()
                      );
                    // on ne met pas en mode edition !
                    MITEBEX_ContentItemInteractionMode viewMode = (MITEBEX_ContentItemInteractionMode)Enum.Parse(typeof(MITEBEX_ContentItemInteractionMode), reqInteractionMode);

                    // Edit is never accepted from the request. For example, ViewMode=Edit with
                    // design mode off renders as View.
                    if (viewMode == MITEBEX_ContentItemInteractionMode.Edit)
                    {
                        viewMode = MITEBEX_ContentItemInteractionMode.View;
                    }
                    // Design mode overrides the requested mode unless ForceViewMode is true.
                    // Design mode on with ForceViewMode absent gives Edit whatever ViewMode says.
                    ctl.InteractionMode = MITEBEX_ContextUtils.GetDesignMode(context) && !forceViewMode ?
                      MITEBEX_ContentItemInteractionMode.Edit :
                      viewMode;
                }
                else
                {
                    // Without a session, the mode is always View.
                    ctl.InteractionMode = MITEBEX_ContentItemInteractionMode.View;
                }
                ctl.RenderContentsToWriter(writer);
            }
            catch (Exception exc)
            {
                _log.Error(exc);
                context.Response.Clear();
                throw new HttpException((int)System.Net.HttpStatusCode.InternalServerError, exc.Message);
            }
        }

        /// <summary>
        /// Returns the raw ReferenceCode value without validation; an absent value is passed
        /// straight to the control.
        /// </summary>
        public string GetReferenceCode(HttpContext context)
        {
            return MITEBEX_Utils.SafeCastToString(context.Request.QueryString["ReferenceCode"]);
        }
        #endregion
    }
}
