/*
 * Resolves content-item placeholders inside a site map breadcrumb just before it renders. In
 * ItemPreRender it finds the Literal and HyperLink children of each node whose text begins with
 * $RCICode=, turns the rest of that text into a localized code and asks the relational content
 * items service for the item under the current identity. A found item replaces the placeholder
 * with its short name and, on dynamic links, its generated URL; a missing item shows Unresolved
 * and links to the application URL. The service and the location descriptor are looked up lazily
 * through Parent and cached.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using log4net;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Controls;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.GenericInterfaces;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Web;
using FenreTix.Classes.Xml;
using System.Web.UI.HtmlControls;

namespace FenreTix.Classes.RelationalContents.Web
{
    public class MITEBEX_ContentItemSiteMapPathExtender
        : MITEBEX_SiteMapPathExtender, MITEBEX_IHasApplicationLocationDescriptor
    {
        #region Constructor & Dependencies
        public MITEBEX_ContentItemSiteMapPathExtender(
            MITEBEX_IService ownerSSS,
            bool enabled,
            HttpContext context
        )
            : base(ownerSSS, enabled, context)
        {
            //do nothing
        }
        #endregion

        #region Const
        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_ContentItemSiteMapPathExtender));
        #endregion

        #region Properties

        /// <summary>
        /// Found through Parent on first use; a null result is not cached, so every later access
        /// retries the lookup until the service is found.
        /// </summary>
        private MITEBEX_RelationalContentItemsService _contentItemsProvider;
        public MITEBEX_RelationalContentItemsService ContentItemsProvider
        {
            get
            {
                if (_contentItemsProvider != null)
                {
                    return _contentItemsProvider;
                }
                _contentItemsProvider = ((MITEBEX_IServiceProvider)Parent).FindService<MITEBEX_RelationalContentItemsService>();
                return _contentItemsProvider;
            }
        }

        /// <summary>
        /// Marks a breadcrumb label that carries a content item code; CodeTagExpression appends
        /// '=', so such a label reads like $RCICode=ABC.
        /// </summary>
        public static string CodeTagName
        {
            get
            {
                return "$RCICode";
            }
        }

        public static string CodeTagExpression
        {
            get
            {
                return CodeTagName + "=";
            }
        }

        /// <summary>
        /// Name of the sitemap node attribute that GetTitle returns.
        /// </summary>
        public static string CodeTagAttribute
        {
            get
            {
                return "title";
            }
        }

        /// <summary>
        /// Cached the same way as ContentItemsProvider, so a null lookup is retried on the next
        /// access. It supplies both the URL of a resolved item and the fallback URL of an
        /// unresolved link.
        /// </summary>
        private MITEBEX_ApplicationLocationDescriptor _lazyApplicationLocationDescriptor = null;
        public MITEBEX_IApplicationLocationDescriptor ApplicationLocationDescriptor
        {
            get
            {
                if (_lazyApplicationLocationDescriptor == null)
                {
                    _lazyApplicationLocationDescriptor=((MITEBEX_IServiceProvider)Parent).FindService<MITEBEX_ApplicationLocationDescriptor>();
                }
                return _lazyApplicationLocationDescriptor;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the title attribute of the SiteMapNode bound to the menu item, or an empty
        /// string when the item or its data is null; a DataItem that is not a SiteMapNode makes the
        /// cast throw.
        /// </summary>
        public string GetTitle(MenuItem e)
        {
            if (e == null || e.DataItem == null)
            {
                return string.Empty;
            }

            return MITEBEX_Utils.SafeCastToString(((SiteMapNode)e.DataItem)[CodeTagAttribute], string.Empty);
        }

        /// <summary>
        /// Does nothing, because placeholders are resolved only in ItemPreRender.
        /// </summary>
        protected override void ItemCreated(object sender, SiteMapNodeItem item)
        {
        }

        /// <summary>
        /// In questo momento la SiteMapPath devono essere pronti tutti gli elementi
        /// </summary>
        protected override void ItemPreRender(object sender)
        {
            // Any sender other than a SiteMapPath is ignored.
            if (!(sender is SiteMapPath))
            {
                return;
            }

            SiteMapPath path = (SiteMapPath)sender;

            // A path with no child controls is hidden rather than rendered empty; otherwise
            // visibility is switched back on.
            if (path.Controls.Count==0)
            {
                path.Visible = false;
                return;
            }

            path.Visible = true;

            foreach (Control r in path.Controls)
            {
                if (r is SiteMapNodeItem)
                {
                    foreach (Control b in r.Controls)
                    {
                        // Only labels that begin with the exact prefix are resolved: a HyperLink
                        // reading $RCICode=ABC qualifies, while ordinary node titles are left as
                        // they are.
                        if (
                            (b is Literal && ((Literal)b).Text.StartsWith(CodeTagExpression))
                            ||
                            ( b is HyperLink && ((HyperLink)b).Text.StartsWith(CodeTagExpression) )
                        )
                        {
                            ApplyContentItemsInfoToMenuNode(b, _identity);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empty, like ItemCreated.
        /// </summary>
        protected override void ItemDataBound(object sender, SiteMapNodeItem item)
        {
        }

        /// <summary>
        /// Returns the resolved item, or null when the service is missing, the control is hidden,
        /// the text yields no code or the item cannot be loaded; in that last case the control is
        /// still rewritten as unresolved.
        /// </summary>
        protected virtual MITEBEX_IRelationalContentItem ApplyContentItemsInfoToMenuNode(
            Control e,
            MITEBEX_IIdentityProfile identity
        )
        {
            if (ContentItemsProvider == null)
            {
                _log.Error("Cannot execute ApplyContentItemsInfoToMenuNode since ContentItemsProvider is null");
                return null;
            }

            // Hidden controls keep their placeholder text.
            if (!e.Visible)
            {
                return null;
            }

            MITEBEX_ILocalizedPrefixedTimeCode codeString = GetCodeString(e);

            if (codeString == null)
            {
                //node is not an item
                return null;
            }

            MITEBEX_IItemHandler contentItemHandler = GetItemContainer(codeString, identity);

            // A handler without a DynamicReference is treated the same as no handler.
            if (contentItemHandler == null || contentItemHandler.DynamicReference == null)
            {
                //maybe item is unpublished or missing, or get permission denied
                HandleAsUnresolved(e, codeString);
                return null;
            }

            HandleAsResolved(e, codeString, contentItemHandler);
                
            return (MITEBEX_IRelationalContentItem)contentItemHandler.DynamicReference;
        }

        /// <summary>
        /// Replaces the placeholder with the item's ShortName; a link also gets the
        /// ShortDescription as its tooltip.
        /// </summary>
        private void HandleAsResolved(Control e, MITEBEX_ILocalizedPrefixedTimeCode codeString, MITEBEX_IItemHandler contentItemHandler)
        {
            MITEBEX_IRelationalContentItem contentItem
                = (MITEBEX_IRelationalContentItem)contentItemHandler.DynamicReference;

            if (e is Literal)
            {
                ((Literal)e).Text = contentItem.ShortName;
            }
            else
                if(e is HyperLink)
                {
                    HyperLink link = (HyperLink)e;
                    link.Text = contentItem.ShortName;
                    link.ToolTip = contentItem.ShortDescription;

                    if (link.Parent is SiteMapNodeItem)
                    {
                        SiteMapNodeItem node = (SiteMapNodeItem)link.Parent;
                        // urlType defaults to dynamic when the attribute is absent, so only nodes
                        // that set it to some other value keep the URL from the site map; a link
                        // whose parent is not a SiteMapNodeItem also keeps its URL.
                        string urlType = GetUrlType(node);

                        if (urlType == "dynamic")
                        {
                            link.NavigateUrl = MITEBEX_RelationalContentItemsUtils.GetUrl(ApplicationLocationDescriptor, codeString);
                        }
                    }
                }
        }

        /// <summary>
        /// Shows a visible marker in place of the raw code; the link tooltip names the code that
        /// failed, and the link points to the application URL.
        /// </summary>
        private void HandleAsUnresolved(Control e, MITEBEX_ILocalizedPrefixedTimeCode codeString)
        {
            if (e is Literal)
            {
                ((Literal)e).Text = "Unresolved";
            }
            else
                if (e is HyperLink)
                {
                    HyperLink link = (HyperLink)e;
                    link.Text = "Unresolved";
                    link.ToolTip = "Unable to resolve item for key '" + codeString + "'";
                    link.NavigateUrl = ApplicationLocationDescriptor.ApplicationUrl.ToString();
                }
        }


        #region urlType Attribute of sitemapnode

        /// <summary>
        /// Name of the sitemap node attribute that GetUrlType reads.
        /// </summary>
        private string _urlType = "urlType";

        public string UrlTypeAttributeName
        {
            get
            {
                return _urlType;
            }
        }

        /// <summary>
        /// A null item or a null node gives an empty string, which never equals dynamic, so
        /// HandleAsResolved leaves such a link's URL unchanged.
        /// </summary>
        public string GetUrlType(SiteMapNodeItem e)
        {
            if (e == null)
            {
                return string.Empty;
            }

            if (e.SiteMapNode == null)
            {
                return string.Empty;
            }

            string result = MITEBEX_Utils.SafeCastToString(e.SiteMapNode[UrlTypeAttributeName],"dynamic");
            return result;
        }

        #endregion
        /// <remarks>
        /// Se per qualunque legittimo motivo non risce a determinare l'oggetto il metodo non genera eccezioni, 
        /// ma ritorna null
        /// </remarks>
        protected MITEBEX_IItemHandler GetItemContainer(
            MITEBEX_ILocalizedPrefixedTimeCode codeString,
            MITEBEX_IIdentityProfile identity
        )
        {
            // A failing lookup is logged and turned into null, which the caller renders as
            // unresolved, so the remaining nodes are still processed.
            try
            {
                if (ContentItemsProvider == null)
                {
                    _log.Error("Cannot execute ApplyContentItemsInfoToMenuNode since ContentItemsProvider is null");
                    return null;
                }

                // Uses the default cache behaviour and evaluator, with FallbackToDefaultCulture as
                // the not-found behaviour and the caller's identity.
                MITEBEX_IItemHandler container = ContentItemsProvider.GetItem(
                    codeString,
                    MITEBEX_CacheBehaviour.Default,
                    ContentItemsProvider.DefaultItemEvaluator,
                    MITEBEX_ContentItemNotFoundBehaviour.FallbackToDefaultCulture,
                    identity
                );

                return container;

            }
            catch (Exception err)
            {
                _log.Error("GetItemContainer",err);
                return null;
            }
        }

        /// <summary>
        /// Only Literal and HyperLink text is read; any other control yields null.
        /// </summary>
        protected MITEBEX_ILocalizedPrefixedTimeCode GetCodeString(Control e)
        {
            string text = null;

            if (e is Literal)
            {
                text = ((Literal)e).Text;
            }

            if (e is HyperLink)
            {
                text = ((HyperLink)e).Text;
            }

            if (text == null)
            {
                return null;
            }
            // Replace removes every occurrence of the prefix, not only the leading one:
            // $RCICode=ABC becomes ABC before the service parses it.
            text = text.Replace(CodeTagExpression, string.Empty);

            // The service parses the text into a localized code; ApplyContentItemsInfoToMenuNode
            // treats a null result as a node that is not an item.
            return ContentItemsProvider.GetLocalizeCode(text,true);
            
        }                

        #endregion
    }
}
