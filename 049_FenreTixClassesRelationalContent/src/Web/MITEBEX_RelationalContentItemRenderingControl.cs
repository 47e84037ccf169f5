/*
 * Renders one relational content item inside an ASP.NET page. It resolves the item's code through
 * the relational content items service, then passes the item, interaction mode, rendering style,
 * link URL, XSL parameters and extension objects to the web rendering engine, which writes XML
 * output. View and Preview renders can be served from, or written to, a rendering cache kept by
 * the content service, unless the item disables caching or its rendering style is listed as
 * dynamic. During pre-render the control also fills the page title, meta tags and Open Graph data
 * from the item and the system core. Services are looked up lazily and kept in fields, two of them
 * static and so shared by every instance, while the code, mode, style and link override survive
 * postbacks through view state.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Collections.Generic;

using log4net;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Controls;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Indexing;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;
using FenreTix.Classes.Tagging;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Web;
using System.Xml;
using FenreTix.Classes.Xml;
using System.IO;
using System.Globalization;
using FenreTix.Classes.Plugins;
using System.Linq;

namespace FenreTix.Classes.RelationalContents.Web
{
    /// <summary>
    /// Web control that draws one content item, chosen by Code, which can be set directly, through
    /// CodeString or through ContentItemHandler; ExternalParameters is not kept in view state, so
    /// it must be set again on each request.
    /// </summary>
    [ToolboxData("<{0}:MITEBEX_RelationalContentItemRenderingControl runat=server></{0}:MITEBEX_RelationalContentItemRenderingControl>")]
    public class MITEBEX_RelationalContentItemRenderingControl : MITEBEX_BaseWebControl, MITEBEX_IHasCode<MITEBEX_ILocalizedPrefixedTimeCode>, MITEBEX_IHasCodeString
    {
        /// <summary>
        /// Per-instance caches for the ReferencesTransformer and TaggingService properties, filled
        /// on first access.
        /// </summary>
        private MITEBEX_ReferencesTransformer _lazyReferencesTransformer;
        private MITEBEX_TaggingService _lazyTaggingService;

        /// <summary>
        /// Handler for the item named by Code; assigning a handler also overwrites Code so the two
        /// stay in step.
        /// </summary>
        public MITEBEX_IItemHandler ContentItemHandler
        {
            get
            {
                // The lookup runs only while the cache is empty; once a handler is stored, later
                // changes to Code or Identity do not trigger a new lookup in this instance.
                if (_lazyCurrentContentItemHandler == null)
                {
                    if (ContentItemsProvider == null)
                        return null;
                    // Asks for a fallback to the default culture when the item is missing in the
                    // current one; a failing lookup is logged and yields null, leaving the cache
                    // empty so the next read tries again.
                    try { _lazyCurrentContentItemHandler = ContentItemsProvider.GetItem(Code, MITEBEX_ContentItemNotFoundBehaviour.FallbackToDefaultCulture, Identity); }
                    catch (Exception ex) { _log.Error("ContentItemHandler", ex); return null; }
                }
                return _lazyCurrentContentItemHandler;
            }
            set
            {
                _lazyCurrentContentItemHandler = value;
                // The handler's code is cast with "as", so a code that is not a localized prefixed
                // time code leaves Code null.
                if (_lazyCurrentContentItemHandler != null)
                    Code = _lazyCurrentContentItemHandler.Code as MITEBEX_ILocalizedPrefixedTimeCode;
                else
                    Code = null;
            }
        }
        protected MITEBEX_IRelationalContentItem ContentItem
        {
            get
            {
                if (ContentItemHandler == null)
                    return null;
                // Casts the handler's dynamic reference to the concrete item class, so a handler
                // holding another type makes this getter throw an InvalidCastException.
                return (MITEBEX_RelationalContentItem)ContentItemHandler.DynamicReference;
            }
        }

        [DefaultValue("")]
        [Localizable(false)]
        [Category("Misc")]
        [Bindable(true)]
        public string CodeString
        {
            get
            {
                // Text form of Code and the value view state stores; setting it replaces Code with
                // a new content item code, or with null for null input.
                if (Code != null)
                    return Code.Value;
                return null;
            }
            set
            {
                Code = value != null ? new MITEBEX_ContentItemCode(value) : null;
            }
        }
        private MITEBEX_IItemHandler _lazyCurrentContentItemHandler;

        /// <summary>
        /// Key of the rendered item, read by the handler lookup, the cache calls and
        /// CheckRenderingContext.
        /// </summary>
        public MITEBEX_ILocalizedPrefixedTimeCode Code { get; set; }

        /// <summary>
        /// Only View and Preview use the rendering cache; any other mode renders from scratch and
        /// removes the cached output.
        /// </summary>
        [DefaultValue(MITEBEX_ContentItemInteractionMode.View)]
        [Category("Misc")]
        [Bindable(true)]
        [Localizable(false)]
        public MITEBEX_ContentItemInteractionMode InteractionMode { get; set; }

        /// <summary>
        /// Passed to the engine both for rendering and for building the cache key, so different
        /// styles get separate cache entries.
        /// </summary>
        [DefaultValue("")]
        [Category("Misc")]
        [Bindable(true)]
        [Localizable(false)]
        public string OverridingRenderingStyle { get; set; }

        [DefaultValue("")]
        [Category("Misc")]
        [Bindable(true)]
        [Localizable(false)]
        public string OverridingLinkUrl { get; set; }

        [DefaultValue("")]
        [Category("Misc")]
        [Bindable(true)]
        [Localizable(false)]
        public string LinkUrl
        {
            // With a live request, the helper receives OverridingLinkUrl first and the request's
            // original URL second, so an empty override falls back to the current page address;
            // without a request only the override is returned, possibly null.
            get
            {
                if (Context != null && Context.Request != null)
                    return MITEBEX_Utils.GetFirstNotEmptyAndNotNullString
                            (
                                OverridingLinkUrl,
                                Context.Request.Url.OriginalString
                            );
                return OverridingLinkUrl;
            }
        }

        [DefaultValue("")]
        [Category("Misc")]
        [Bindable(false)]
        [Localizable(false)]
        [Browsable(false)]
        public MITEBEX_RelationalContentItemsService ContentItemsProvider
        {
            // Returns null while SystemCore is null and does not store that null, so the service
            // is found once SystemCore becomes available.
            get
            {
                if (SystemCore == null)
                    return null;

                if (_lazyContentItemsProvider == null)
                    _lazyContentItemsProvider = SystemCore.FindService<MITEBEX_RelationalContentItemsService>();

                return _lazyContentItemsProvider;
            }
        }
        private MITEBEX_RelationalContentItemsService _lazyContentItemsProvider;

        [DefaultValue("")]
        [Category("Misc")]
        [Bindable(false)]
        [Localizable(false)]
        [Browsable(false)]
        public MITEBEX_WebContentItemsRenderingEngine RenderingEngine
        {
            // Resolved the same way as ContentItemsProvider: null without SystemCore, otherwise
            // found once and kept.
            get
            {
                if (SystemCore == null)
                    return null;

                if (_lazyContentItemsRenderingEngine == null)
                    _lazyContentItemsRenderingEngine = SystemCore.FindService<MITEBEX_WebContentItemsRenderingEngine>();

                return _lazyContentItemsRenderingEngine;
            }
        }
        private MITEBEX_WebContentItemsRenderingEngine _lazyContentItemsRenderingEngine;

        /// <summary>
        /// The control's outer element is a blockquote; RenderContents writes only what goes inside
        /// it.
        /// </summary>
        protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Blockquote; } }


        protected override object SaveViewState()
        {
            // The array order is a contract with LoadViewState, which reads entries back by
            // position; adding or moving a value requires changing both methods together.
            object[] _objViewState = new Object[]
            {
                base.SaveViewState(),
                CodeString,
                InteractionMode,
                OverridingRenderingStyle,
                OverridingLinkUrl
            };

            return _objViewState;
        }
        protected override void LoadViewState(Object savedState)
        {
            Object[] _ar = (Object[])savedState;
            int index = 0;

            // Restores the base state first, then assigns CodeString, which rebuilds Code; the
            // cached handler is not touched here.
            base.LoadViewState(_ar[index++]);
            CodeString = (String)_ar[index++];
            InteractionMode = (MITEBEX_ContentItemInteractionMode)_ar[index++];
            OverridingRenderingStyle = (String)_ar[index++];
            OverridingLinkUrl = (String)_ar[index++];
        }

        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_RelationalContentItemRenderingControl));

        protected override void OnPreRender(EventArgs e)
        {
            // Registered through a global-unique helper, so several instances on one page share
            // one script reference.
            MITEBEX_UtilsWebControlsClientScript.RegisterGlobalUniqueClientScriptResource(this, typeof(MITEBEX_RelationalContentItemRenderingControl), @"LorneRex.FenreTix.Resources.JS.MITEBEX_RelationalContentItemRenderer.js");

            base.OnPreRender(e);

            //Set Meta Data, Title and so on ...
            if (Page != null)
            {
                string strTemp = string.Empty;
                // A name of "_", "-" or empty counts as a placeholder and the short name is used
                // instead; for example, Name "-" with ShortName "News" gives "News".
                if (ContentItem != null)
                {
                    strTemp = ContentItem.Name;
                    if (strTemp == "_"
                        || strTemp == string.Empty
                        || strTemp == "-")
                        strTemp = ContentItem.ShortName;
                }
                // The title starts as the customer's company name, or empty. A non-empty
                // "webPageTitle" property wins over the item name, and the result is appended
                // after " - ", so company "C" with page title "News" gives "C - News".
                Page.Title = (SystemCore != null && SystemCore.ProductCustomer != null) ? SystemCore.ProductCustomer.CompanyName : string.Empty;
                string strPageTitleForRendering = MITEBEX_Utils.GetFirstNotEmptyAndNotNullString(ContentItem != null ? ContentItem.ExtendedProperties["webPageTitle"] : null, strTemp);
                Page.Title += MITEBEX_Utils.GetConditionalConcatenation(" - ", strPageTitleForRendering);

                if (Page.Header != null)
                {
                    // Every meta value comes from the helpers below, each of which tolerates a
                    // null SystemCore or ContentItem.
                    MITEBEX_UtilsWebControls.SetPageMetaData
                                            (
                                                Page.Header,
                                                GetMetaGenerator(),
                                                GetMetaCopyright(),
                                                GetMetaAuthor(),
                                                GetMetaLanguage(),
                                                GetMetaDescription(),
                                                GetKeywords()
                                            );

                    //SystemCore pode ficar null no período de tempo desde a criação inicial do sistema
                    //e o momento em que a instância do sistema é lida do disco
                    //por isto é necessário este teste, de modo a evitar uma exceção indevida.
                    if (SystemCore != null && SystemCore.ProductCustomer != null && SystemCore.ProductDeveloper != null)
                        MITEBEX_UtilsWebControls.SetPageOpenGraphMetaData
                            (
                                Page.Header,
                                Page.Title,
                                "company",
                                Page.Request.Url.ToString(),
                                ApplicationLocationDescriptor.ApplicationUrl+@"public/CustomerData/Logo.jpg",
                                SystemCore.ProductCustomer.CompanyFullName,
                                SystemCore.ProductDeveloper.Email1Address,
                                GetMetaDescription(),
                                SystemCore.ProductCustomer.GeoLocation,
                                SystemCore.ProductCustomer.BusinessAddressStreet,
                                SystemCore.ProductCustomer.BusinessAddressCity,
                                SystemCore.ProductCustomer.BusinessAddressState,
                                SystemCore.ProductCustomer.BusinessAddressPostalCode,
                                SystemCore.ProductCustomer.BusinessAddressCountry,
                                SystemCore.ProductCustomer.Email1Address,
                                SystemCore.ProductCustomer.BusinessTelephoneNumber,
                                SystemCore.ProductCustomer.BusinessFaxNumber
                            );
                }
            }

        }

        /// <summary>
        /// Generator meta value: the product trademark, or empty without a system core.
        /// </summary>
        private string GetMetaGenerator()
        {
            if (SystemCore == null)
                return string.Empty;

            return SystemCore.ProductTrademark;
        }
        private string GetMetaCopyright()
        {
            if (SystemCore != null
                && SystemCore.ProductCustomer != null)
                return SystemCore.ProductCustomer + " " + DateTime.Now.Year;

            return DateTime.Now.Year.ToString();
        }
        /// <summary>
        /// The author is emitted only when the item's creation descriptor reports a known author;
        /// otherwise the value is empty.
        /// </summary>
        private string GetMetaAuthor()
        {
            if (ContentItem != null
                && ContentItem.CreationDescriptor != null
                && ContentItem.CreationDescriptor.HasKnownAuthor)
                return ContentItem.CreationDescriptor.AuthorCodeString;

            return string.Empty;
        }
        /// <summary>
        /// Language is the item culture's name, such as "en-US", or empty.
        /// </summary>
        private string GetMetaLanguage()
        {
            if (ContentItem != null
                && ContentItem.Culture != null)
                return ContentItem.Culture.Name;

            return string.Empty;
        }
        private string GetMetaDescription()
        {
            string strFinalDescription = string.Empty;
            if (SystemCore != null)
                strFinalDescription += SystemCore.Description;
            strFinalDescription += " ";
            if (ContentItem != null)
            {
                string strWebMetaTagsDescription = ContentItem.ExtendedProperties["webMetaTagsDescription"];
                // A readable "webMetaTagsDescription" replaces the whole string, system
                // description included. Otherwise the item name and short description are stripped
                // of HTML, joined with ". ", cleared of CR, LF and tab, and appended after an
                // extra space.
                if (MITEBEX_Utils.HasReadableContent(strWebMetaTagsDescription))
                    strFinalDescription = strWebMetaTagsDescription;
                else
                    strFinalDescription += " " +
                                            MITEBEX_Utils.SafeCastToString
                                            (
                                                MITEBEX_UtilsHTML.StripHtml(ContentItem.Name + ". " + ContentItem.ShortDescription, false)
                                            ).Replace("\r", string.Empty).Replace("\n", string.Empty).Replace("\t", string.Empty);
            }

            if (strFinalDescription == null)
                return string.Empty;
            // For example, system description "S", name "N" and short description "D" build "S" +
            // " " + " " + "N. D", which trims to "S  N. D" with both inner spaces kept.
            return strFinalDescription.Trim();
        }
        /// <summary>
        /// Builds the comma-separated keywords meta value from the item, the indexing and tagging
        /// services and the system keywords.
        /// </summary>
        private string GetKeywords()
        {
            try
            {
                List<string> lstKeyWords = new List<string>();


                string strWebMetaTagsKeywords;
                if (ContentItem != null)
                {
                    strWebMetaTagsKeywords = ContentItem.ExtendedProperties["webMetaTagsKeywords"];
                    if (MITEBEX_Utils.HasReadableContent(strWebMetaTagsKeywords))
                    {
                        // Explicit keywords are split on spaces, with empty entries dropped and
                        // duplicates removed; " web  news web " gives "web" and "news".
                        lstKeyWords.AddRange(strWebMetaTagsKeywords.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                        lstKeyWords = lstKeyWords.Distinct().ToList<string>();
                    }
                }

                // Indexed words, smart tags and system keywords are added only when the item
                // supplied at least one explicit keyword; with none, the result stays empty.
                if (lstKeyWords.Count > 0)
                {
                    if (ContentItem != null)
                    {
                        if (IndexingService != null)
                        {
                            // IndexingService is typed as a generic service, so words are fetched
                            // only when it is the concrete indexing service; the item's code
                            // string is wrapped as a string code for the lookup.
                            MITEBEX_IndexingService objIS = IndexingService as MITEBEX_IndexingService;
                            if (objIS != null)
                            {
                                string[] arTemp = objIS.GetWordsByCode(new MITEBEX_StringCode(ContentItem.CodeString));
                                if (arTemp != null)
                                    lstKeyWords.AddRange(arTemp);
                            }
                        }

                        if (TaggingService != null)
                        {
                            string strName = ContentItem.Name;
                            string strShortDescription = ContentItem.ShortDescription;
                            string strDescription = MITEBEX_Utils.SafeCastToString(ContentItem.Description);

                            // Smart tags are drawn from the name, short description and
                            // description joined by spaces; the remaining arguments are passed as
                            // they stand.
                            string[] arTemp = TaggingService.GetSmartTagsArray
                                                                (
                                                                    strName + " " +
                                                                    strShortDescription + " " +
                                                                    strDescription,
                                                                    10,
                                                                    ' ',
                                                                    true,
                                                                    true
                                                                );

                            if (arTemp != null)
                                lstKeyWords.AddRange(arTemp);
                        }
                    }

                    if (SystemCore != null
                        && SystemCore.Keywords != null)
                        lstKeyWords.AddRange(SystemCore.Keywords.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                }

                //remove duplicated words
                lstKeyWords = lstKeyWords.Distinct().ToList<string>();
                // Distinct uses the default case-sensitive string comparison before the words are
                // joined; a result without readable content is returned as empty.
                string strFinalKeywords = MITEBEX_Utils.GetStringBuilderCSV<string>(lstKeyWords).ToString();

                if (MITEBEX_Utils.HasReadableContent(strFinalKeywords))
                    return strFinalKeywords;

                return string.Empty;
            }
            catch (Exception ex)
            {
                // Any exception while gathering keywords is logged and becomes an empty value, so
                // pre-render continues.
                _log.Error("GetKeywords", ex);
                return string.Empty;
            }
        }

        
        /// <summary>
        /// Public entry that writes only the inner content, without the blockquote wrapper, to a
        /// writer the caller supplies.
        /// </summary>
        public void RenderContentsToWriter(HtmlTextWriter output)
        {
            RenderContents(output);
        }

        protected override void RenderContents(HtmlTextWriter output)
        {
            // In the designer only a text placeholder is written, with no service calls.
            if (DesignMode)
                RenderContentsDesigntimeMode(output);
            else
                RenderContentsRuntimeMode(output);
        }
        protected virtual void RenderContentsDesigntimeMode(HtmlTextWriter output)
        {
            // Writes the type name, the client id and Code's string form on one line.
            output.Write(this.GetType().Name + " " + this.ClientID + ".Code=" + Code);
        }
        protected virtual void RenderContentsRuntimeMode(HtmlTextWriter output)
        {
            try
            {
                // Throws when a required service, the code or the item is missing; the catch below
                // turns that into an HTML comment.
                CheckRenderingContext();
                
                if (InteractionMode == MITEBEX_ContentItemInteractionMode.View
                    || InteractionMode == MITEBEX_ContentItemInteractionMode.Preview)
                {

                    // A cache hit writes the stored output; a miss renders from scratch, which
                    // also refills the cache.
                    if (IsContentItemRenderingCacheEnabled)
                    {
                        MITEBEX_ICode objRenderingCacheCode = GetRenderingCacheCode();
                        // The lookup is keyed by both Code and the variant code built from the
                        // item, style, mode and parameters.
                        MITEBEX_StringCode objRenderingCache = ContentItemsProvider.FindRenderingCache(Code, objRenderingCacheCode, Identity);
                        if (objRenderingCache != null)
                            RenderFromCache(objRenderingCache, output);
                        else
                            RenderFromScratch(output);
                    }
                    else
                        RenderFromScratch(output);
                }
                else
                    RenderFromScratch(output);

            }
            catch (Exception ex)
            {
                // On any failure the error is logged, and the code, mode and style are written
                // inside an HTML comment, so the page keeps rendering with no visible output for
                // this item.
                string strErrorMsg = "Unable to render the requested content item. " +
                                        "Code=" + Code + ", " +
                                        "InteractionMode=" + InteractionMode + ", " +
                                        "OverridingRenderingStyle=" + OverridingRenderingStyle + "";
                _log.Error("RenderContentsRuntimeMode", ex);
                output.Write("<!--" + strErrorMsg + "<br/>" + ex + "-->");
            }
        }
        /// <summary>
        /// Asks the engine for a key describing this rendering variant; the parameters are part of
        /// it, so different external parameters give different keys.
        /// </summary>
        protected virtual MITEBEX_ICode GetRenderingCacheCode()
        {
            List<MITEBEX_XslParameter> arParameters = GetParameters();
            return RenderingEngine.GetRenderingCacheCode
                                        (
                                            ContentItem,
                                            OverridingRenderingStyle,
                                            InteractionMode,
                                            arParameters
                                        );
        }
        /// <summary>
        /// Caching is off when "DisableRenderingCache" is "1" or the item's "renderingStyle" is
        /// listed in the provider's dynamic styles. ContentItem and ContentItemsProvider are read
        /// without null checks, so this must run after CheckRenderingContext passes.
        /// </summary>
        protected bool IsContentItemRenderingCacheEnabled
        {
            get
            {
                if (DisableRenderingCache)
                    return false;

                if (ContentItemsProvider.DynamicRenderingStyles
                                            .ToList<string>()
                                            .Contains(RenderingStyle))
                    return false;

                return true;
            }
        }
        /// <summary>
        /// Reads the item's own "renderingStyle" property, which can differ from
        /// OverridingRenderingStyle.
        /// </summary>
        protected string RenderingStyle
        {
            get { return ContentItem.ExtendedProperties["renderingStyle"]; }
        }
        /// <summary>
        /// Only the exact text "1" disables caching; "true" or "yes" do not.
        /// </summary>
        protected bool DisableRenderingCache
        {
            get { return ContentItem.ExtendedProperties["DisableRenderingCache"] == "1"; }
        }

        /// <summary>
        /// Renders the item straight to the page writer and then keeps the cache in line with the
        /// result.
        /// </summary>
        protected void RenderFromScratch(HtmlTextWriter output)
        {
            List<MITEBEX_XslParameter> arParameters = GetParameters();
            List<MITEBEX_XslExtensionObject> extensions = GetExtensions();


            XmlWriterSettings objSettings = GetXmlWriterSettings();

            XmlWriter finalReturnXmlBuilder = XmlWriter.Create(output, objSettings);
            // The code returned by this first render becomes the key under which the cached copy
            // is saved.
            MITEBEX_ICode objCache = Render(arParameters, extensions, finalReturnXmlBuilder, Identity);

            if (InteractionMode == MITEBEX_ContentItemInteractionMode.View
                || InteractionMode == MITEBEX_ContentItemInteractionMode.Preview)
            {
                // When caching applies, the item is rendered a second time into a string with the
                // same settings, and that string is stored; the cache writer is disposed first so
                // its output is flushed into the builder.
                if (IsContentItemRenderingCacheEnabled)
                {
                    StringBuilder sbCache = new StringBuilder();
                    using (XmlWriter finalReturnXmlBuilderCache = XmlWriter.Create(sbCache, objSettings))
                    {
                        Render(arParameters, extensions, finalReturnXmlBuilderCache, Identity);
                    }
                    ContentItemsProvider.SaveRenderingCache(Code, objCache, sbCache.ToString(), Identity);
                    return;
                }
            }
            // A non-cacheable render removes the item's cache entry, so no earlier entry is served
            // once caching stops applying.
            ContentItemsProvider.RemoveRenderingCache(Code, Identity);
        }

        /// <summary>
        /// Fills the cache without writing to a page. It skips CheckRenderingContext and the mode
        /// and cache-enabled checks, so callers must ensure the item, engine and provider exist.
        /// </summary>
        public void RenderOnCache()
        {
            StringBuilder sbCache = new StringBuilder();
            List<MITEBEX_XslParameter> arParameters = GetParameters();
            List<MITEBEX_XslExtensionObject> extensions = GetExtensions();
            XmlWriterSettings objSettings = GetXmlWriterSettings();

            MITEBEX_ICode objCache;
            using (XmlWriter finalReturnXmlBuilderCache = XmlWriter.Create(sbCache, objSettings))
            {
                objCache = Render(arParameters, extensions, finalReturnXmlBuilderCache, Identity);
            }
            ContentItemsProvider.SaveRenderingCache(Code, objCache, sbCache.ToString(), Identity);
        }
        /// <summary>
        /// Cached output may be a file resource, whose text is read from disk and written, or a
        /// code whose value is written as it stands; a null code writes nothing.
        /// </summary>
        protected virtual void RenderFromCache(MITEBEX_ICode rc, HtmlTextWriter output)
        {
            if (rc == null)
                return;

            if (rc is MITEBEX_FSResource)
            {
                string strDestinationFile = ((MITEBEX_FSResource)rc).FilePath.FullName;
                output.Write(File.ReadAllText(strDestinationFile));
            }
            else
                output.Write(rc.Value);
        }
        /// <summary>
        /// The XML declaration is omitted because the output is a fragment inside the HTML page;
        /// indentation follows the provider's debug mode.
        /// </summary>
        protected virtual XmlWriterSettings GetXmlWriterSettings()
        {
            return new XmlWriterSettings()
            {
                OmitXmlDeclaration = true,
                Indent = ContentItemsProvider.DebugMode
            };
        }
        /// <summary>
        /// Central render call used by every path; it reads ContentItem, InteractionMode,
        /// OverridingRenderingStyle and LinkUrl from the control and takes the rest as arguments.
        /// </summary>
        protected virtual MITEBEX_ICode Render(List<MITEBEX_XslParameter> parameters, List<MITEBEX_XslExtensionObject> extensions, XmlWriter xmlOutput, MITEBEX_IIdentityProfile identity)
        {
            return RenderingEngine.Render(
                                        ContentItem,
                                        InteractionMode,
                                        OverridingRenderingStyle,
                                        LinkUrl,
                                        parameters,
                                        extensions,
                                        xmlOutput,
                                        identity
                                    );
        }

        /// <summary>
        /// Builds the objects exposed to the XSL templates, each under an "ext:" name the templates
        /// refer to; SystemCore is read without a check, so this relies on it being set.
        /// </summary>
        protected virtual List<MITEBEX_XslExtensionObject> GetExtensions()
        {
            List<MITEBEX_XslExtensionObject> extensions = new List<MITEBEX_XslExtensionObject>();

            //Identity
            MITEBEX_IIdentityProfile identityToUse = Identity;
            // A missing identity is replaced by an anonymous user, so templates get that profile
            // instead of null.
            if (identityToUse == null)
                identityToUse = MITEBEX_IdentityProfile.CreateAnonymousUser();
            extensions.Add(new MITEBEX_XslExtensionObject("ext:Identity", identityToUse));

            //Utilidades
            extensions.Add(new MITEBEX_XslExtensionObject("ext:Utils", new MITEBEX_Utils()));
            //Provedor de conteúdos
            extensions.Add(new MITEBEX_XslExtensionObject("ext:ContentItemsService", ContentItemsProvider));
            //Cliente
            extensions.Add(new MITEBEX_XslExtensionObject("ext:ProductCustomer", SystemCore.ProductCustomer));
            //Revendedor
            extensions.Add(new MITEBEX_XslExtensionObject("ext:ProductReseller", SystemCore.ProductReseller));
            //Desenvolvedor
            extensions.Add(new MITEBEX_XslExtensionObject("ext:ProductDeveloper", SystemCore.ProductDeveloper));
            //Localização da aplicação
            extensions.Add(new MITEBEX_XslExtensionObject("ext:ApplicationLocationDescriptor", ApplicationLocationDescriptor));

            extensions.Add(new MITEBEX_XslExtensionObject("ext:ReferencesTransformer", ReferencesTransformer));

            extensions.Add(new MITEBEX_XslExtensionObject("ext:ContactsProvider", ContactsProvider));
            extensions.Add(new MITEBEX_XslExtensionObject("ext:IndexingService", IndexingService));

            // This is the current thread culture's name, not the item's culture.
            extensions.Add(new MITEBEX_XslExtensionObject("ext:Culture", CultureInfo.CurrentCulture.Name));


            return extensions;
        }

        /// <summary>
        /// Static, so the first contact service found by any instance is reused by every instance
        /// in the application domain; it is looked up by name rather than by type.
        /// </summary>
        private static MITEBEX_IService _lazyContactsProvider;
        protected MITEBEX_IService ContactsProvider
        {
            get
            {
                if (_lazyContactsProvider == null)
                    _lazyContactsProvider = FindService("MITEBEX_ContactService");
                return _lazyContactsProvider;
            }
        }
        /// <summary>
        /// Per-instance and looked up by type, unlike the static contacts and indexing services.
        /// </summary>
        protected MITEBEX_ReferencesTransformer ReferencesTransformer
        {
            get
            {
                if (_lazyReferencesTransformer == null)
                    _lazyReferencesTransformer = FindService<MITEBEX_ReferencesTransformer>();
                return _lazyReferencesTransformer;
            }
        }
        /// <summary>
        /// Static like the contacts service: shared by all instances and found by its name.
        /// </summary>
        private static MITEBEX_IService _lazyIndexingService;
        protected MITEBEX_IService IndexingService
        {
            get
            {
                if (_lazyIndexingService == null)
                    _lazyIndexingService = FindService("MITEBEX_IndexingService");
                return _lazyIndexingService;
            }
        }

        /// <summary>
        /// Per-instance cache, looked up by type on first access.
        /// </summary>
        public MITEBEX_TaggingService TaggingService
        {
            get
            {
                if (_lazyTaggingService == null)
                    _lazyTaggingService = FindService<MITEBEX_TaggingService>();
                return _lazyTaggingService;
            }
        }

        public List<MITEBEX_XslParameter> ExternalParameters { get; set; }

        /// <summary>
        /// Returns a new list holding the external parameters, so additions by overriding code
        /// leave ExternalParameters unchanged; with none set, the list is empty.
        /// </summary>
        protected virtual List<MITEBEX_XslParameter> GetParameters()
        {
            List<MITEBEX_XslParameter> parameters = new List<MITEBEX_XslParameter>();
            if (ExternalParameters != null)
                parameters.AddRange(ExternalParameters);
            return parameters;
        }

        /// <summary>
        /// Checks run in order and the first failure throws; reading ContentItem here performs the
        /// handler lookup, which yields null when that lookup fails.
        /// </summary>
        protected virtual void CheckRenderingContext()
        {
            if (SystemCore == null)
                throw new MITEBEX_InvalidOperationException(128L, "Cannot render a content item without a valid System Core reference");
            if (ContentItemsProvider == null)
                throw new MITEBEX_InvalidOperationException(129L, "Cannot render a content item without a valid Content Items Provider");
            if (Code == null)
                throw new MITEBEX_InvalidOperationException(130L, "Cannot render a content item without a valid code");
            if (ContentItem == null)
                throw new MITEBEX_InvalidOperationException(1410L, "Cannot render a null content item");
        }
    }
}
