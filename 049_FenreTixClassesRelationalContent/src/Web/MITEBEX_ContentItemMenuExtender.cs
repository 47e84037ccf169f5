/*
 * Rewrites menu items bound to a site map when they stand for relational content items. When an
 * item's text begins with "$RCICode=", MenuItemDataBound runs the base visibility checks, strips
 * that prefix, turns the rest into a localized code through the content items service and looks
 * the item up. A found item supplies the menu text, a plain-text tooltip and, for the "dynamic"
 * URL type, a generated link. A missing item is labelled "Unresolved" and linked to the
 * application root. Both services are looked up through Parent and kept in fields once found.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using log4net;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Controls;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;
using FenreTix.Classes.Web;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.RelationalContents.Web
{
    public class MITEBEX_ContentItemMenuExtender : MITEBEX_BaseVisibilityMenuExtender, 
                                                            MITEBEX_IHasApplicationLocationDescriptor
    {
        /// <summary>
        /// Only items whose text starts with CodeTagExpression are rewritten; for example
        /// "$RCICode=NEWS1" yields the code "NEWS1".
        /// </summary>
        public static string CodeTagName { get { return "$RCICode"; } }
        public static string CodeTagExpression { get { return CodeTagName + "="; } }
        public static string CodeTagAttribute { get {return "title"; } }

        public MITEBEX_ContentItemMenuExtender(MITEBEX_IService ownerSSS, bool enabled, HttpContext context)
		:
            base(ownerSSS, enabled, context)
		{
        }

        /// <summary>
        /// Reads the site map node's "title" attribute and returns an empty string when the item or
        /// its data item is missing. DataItem must be a SiteMapNode, or the cast throws.
        /// </summary>
        public string GetTitle(MenuItem e)
        {
            if (e == null || e.DataItem == null)
                return string.Empty;
            return MITEBEX_Utils.SafeCastToString(((SiteMapNode)e.DataItem)[CodeTagAttribute], string.Empty);
        }
        
        private MITEBEX_RelationalContentItemsService _contentItemsProvider = null;
        /// <summary>
        /// Looked up through Parent on first use. A null result is not kept, so the lookup repeats
        /// on each access until the service is found.
        /// </summary>
        public MITEBEX_RelationalContentItemsService ContentItemsProvider
        {
            get
            {
                if (_contentItemsProvider != null)
                    return _contentItemsProvider;
                _contentItemsProvider = Parent.FindService<MITEBEX_RelationalContentItemsService>();
                return _contentItemsProvider;
            }
        }

        protected override void MenuItemDataBound(object sender, MenuItem e, MITEBEX_IIdentityProfile identity)
        {
            // Items without the prefix return before the base checks, so ordinary menu items stay
            // exactly as bound.
            if (e.Text.StartsWith(CodeTagExpression) == false) return;         
            base.MenuItemDataBound(sender, e, identity); // Run all common tests before running item-specific tests
            ApplyContentItemsInfoToMenuNode(e, identity); // Run item-specific test
        }

        protected override bool CheckVisibilityConditions(MenuItem e, object argument)
        {
            if (argument == null)
                return true;
            MITEBEX_IRelationalContentItem rci = (MITEBEX_IRelationalContentItem)argument;
            return true;
        }

        protected virtual MITEBEX_IRelationalContentItem ApplyContentItemsInfoToMenuNode(MenuItem e, MITEBEX_IIdentityProfile identity)
        {
            // When no service is available, the method logs the problem and leaves the item
            // untouched.
            if (ContentItemsProvider == null)
            {
                _log.Error("Cannot execute ApplyContentItemsInfoToMenuNode since ContentItemsProvider is null");
                return null;
            }
            // Due to the fact that now this control can be directly called into the menu.userControl attribute, we should check also if its parent is null
            if (e.Parent != null && e.Parent.ChildItems.Contains(e) == false) 
                return null;
            // From here, the node has been readied forRCI resolving
            if (!e.Enabled) return null;
            // EnsureMinimumTextData runs on both branches, so a resolved item with an empty
            // ShortName still gets visible text.
            MITEBEX_ILocalizedPrefixedTimeCode code = GetCodeString(e);
            MITEBEX_IItemHandler itemContainer = GetItemContainer(code, identity);
            // A container with no DynamicReference counts as not found, the same as a null
            // container.
            if (itemContainer == null || itemContainer.DynamicReference == null)
            {
                HandleAsUnresolved(e, code);
                EnsureMinimumTextData(e, code);
                return null;
            }
            HandleAsResolved(e, code, itemContainer);
            EnsureMinimumTextData(e, code);
            return (MITEBEX_IRelationalContentItem) itemContainer.DynamicReference;
        }

        private void HandleAsResolved(MenuItem e, MITEBEX_ILocalizedPrefixedTimeCode codeString, MITEBEX_IItemHandler contentItemHandler)
        {
            MITEBEX_IRelationalContentItem rc = (MITEBEX_IRelationalContentItem)contentItemHandler.DynamicReference;
            e.Text = rc.ShortName;
            // HTML is stripped before entities are decoded, so text such as "&lt;b&gt;" ends up as
            // the literal "<b>" instead of being removed as a tag. SmartTruncate then shortens the
            // result with a "..." suffix.
            e.ToolTip = MITEBEX_Utils.SmartTruncate(HttpUtility.HtmlDecode(MITEBEX_UtilsHTML.StripHtml(rc.ShortDescription, false)), null, 1, 100, "...", false);
            // The comparison is case-sensitive, so a node attribute of "Dynamic" keeps the node's
            // own URL. Only "dynamic", which is also the fallback for an empty attribute, gets a
            // URL built from the code's value.
            string urlType = GetUrlType(e);
            if (urlType == "dynamic")
               e.NavigateUrl = MITEBEX_RelationalContentItemsUtils.GetUrl(ApplicationLocationDescriptor, codeString.Value);
            // In all other cases, don't touch it...
        }

        private void HandleAsUnresolved(MenuItem e, MITEBEX_ILocalizedPrefixedTimeCode codeString)
        {
            e.Text = "Unresolved";
            e.ToolTip = "Unable to resolve item for key '" + codeString + "'";
            // Unresolved items point to the application root, so the menu link still leads
            // somewhere.
            e.NavigateUrl = ApplicationLocationDescriptor.ApplicationUrl.ToString();
        }

        private void EnsureMinimumTextData(MenuItem e, MITEBEX_ILocalizedPrefixedTimeCode codeString)
        {
            // Replaces text with no readable content, whichever branch set it.
            if (MITEBEX_Utils.HasReadableContent(e.Text) == false)
            {
                e.Text = "Unnamed page";
                e.ToolTip = "Give a name to this page for key '" + codeString + "' !";
            }     
        }

        public string UrlTypeAttributeName { get { return "urlType"; } }
        public string GetUrlType(MenuItem e)
        {
            if (e == null || e.DataItem == null)
                return String.Empty;
            // A missing or empty urlType attribute yields "dynamic", so nodes default to generated
            // URLs.
            string value = MITEBEX_Utils.SafeCastToStringIfEmptyOrNull(((SiteMapNode)e.DataItem)[UrlTypeAttributeName], "dynamic");
            return value;
        }

        protected MITEBEX_IItemHandler GetItemContainer(MITEBEX_ILocalizedPrefixedTimeCode codeString, MITEBEX_IIdentityProfile identity)
        {
            try
            {
                // Repeats the caller's guard because this protected method can be called on its
                // own.
                if (ContentItemsProvider == null)
                {
                    _log.Error("Cannot execute ApplyContentItemsInfoToMenuNode since ContentItemsProvider is null");
                    return null;
                }
                // Accepts a cached item only if it is current, and falls back to the default
                // culture when the item is missing in the current one.
                return ContentItemsProvider.GetItem(codeString, global::FenreTix.Classes.DesignPatterns.Provider.MITEBEX_CacheBehaviour.CachedItemMustBeCurrent, ContentItemsProvider.DefaultItemEvaluator, MITEBEX_ContentItemNotFoundBehaviour.FallbackToDefaultCulture, identity);
            }
            catch (Exception ex)
            {
                // Any lookup failure is logged and turned into null, so the item is shown as
                // unresolved instead of breaking data binding.
                _log.Error("GetItemContainer", ex);
                return null;
            }
        }

        protected MITEBEX_ILocalizedPrefixedTimeCode GetCodeString(MenuItem e)
        {                      
            // Removes every occurrence of the prefix, not just the leading one, so
            // "$RCICode=NEWS1" becomes "NEWS1".
            string cs = e.Text.Replace(CodeTagExpression, "");
            MITEBEX_ILocalizedPrefixedTimeCode lc = ContentItemsProvider.GetLocalizeCode(cs, true);
            return lc;
        }

        private MITEBEX_ApplicationLocationDescriptor _lazyApplicationLocationDescriptor = null;
        
        public MITEBEX_IApplicationLocationDescriptor ApplicationLocationDescriptor
        {
            get
            {
                // Kept once found. While FindService returns null, the lookup repeats on every
                // access.
                if (_lazyApplicationLocationDescriptor == null)
                    _lazyApplicationLocationDescriptor = Parent.FindService<MITEBEX_ApplicationLocationDescriptor>();
                return _lazyApplicationLocationDescriptor;
            }
        }
    }
}
