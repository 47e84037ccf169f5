/*
 * Base for boxed web controls that each show one relational content item. GetCode takes the item
 * code from the first enabled source with readable content, in this order: caller property,
 * request query string, referrer's query string, view state. ContentItemCode localizes that code
 * through the content items service found via SystemCore, and sets Visible as a side effect.
 * ContentItemHandler then fetches and keeps the item, from which ContentItem, its factory, data
 * source and code string are derived. View state stores the resolved item's code, so a postback
 * can find the same item without the query string.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using log4net;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Controls;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;
using FenreTix.Classes.SystemCore;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Web;

namespace FenreTix.Classes.RelationalContents.Web
{
    public abstract class MITEBEX_ContentItemsBox :
                                    MITEBEX_BaseBoxedWebControl, MITEBEX_IHasWebSystemCore
    {

        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_ContentItemsBox));

        protected MITEBEX_ContentItemsBox()
        {

        }

        /// <summary>
        /// This is the highest-priority source in GetCode; UseContentItemCodeFromCaller still
        /// decides whether it is read.
        /// </summary>
        private string _contentItemCodeFromCaller = string.Empty;
        [Themeable(false)]
        [Filterable(false)]
        [Browsable(true)]
        [MergableProperty(false)]
        [ParenthesizePropertyName(true)]
        public string ContentItemCodeFromCaller
        {
            get
            {
                return _contentItemCodeFromCaller;
            }
            set
            {
                _contentItemCodeFromCaller = MITEBEX_Utils.SafeCastToString(value);
            }
        }

        private bool _useContentItemCodeFromCaller = true;
        [Themeable(false)]
        [Filterable(false)]
        [Browsable(true)]
        [DefaultValue(true)]
        [MergableProperty(false)]
        [ParenthesizePropertyName(true)]
        public bool UseContentItemCodeFromCaller
        {
            get
            {
                return _useContentItemCodeFromCaller;
            }
            set
            {
                _useContentItemCodeFromCaller = value;
            }
        }

        /// <summary>
        /// Has no setter and is filled only by LoadViewState, from the code string that
        /// SaveViewState stored on the previous request. It is the lowest-priority source in
        /// GetCode.
        /// </summary>
        private string _contentItemCodeFromViewState = string.Empty;
        [Themeable(false)]
        [Filterable(false)]
        [Browsable(true)]
        [DefaultValue("")]
        [MergableProperty(false)]
        [ParenthesizePropertyName(true)]
        public string ContentItemCodeFromViewState
        {
            get
            {
                return _contentItemCodeFromViewState;
            }
        }

        private bool _useContentItemCodeFromViewState = true;
        [Themeable(false)]
        [Filterable(false)]
        [Browsable(true)]
        [DefaultValue(true)]
        [MergableProperty(false)]
        [ParenthesizePropertyName(true)]
        public bool UseContentItemCodeFromViewState
        {
            get
            {
                return _useContentItemCodeFromViewState;
            }
            set
            {
                _useContentItemCodeFromViewState = value;
            }
        }

        /// <summary>
        /// The parameter name is read from both the current request and the referrer URL. The
        /// setter passes "RCICode" as the fallback to SafeCastToString.
        /// </summary>
        private string _contentItemCodeQueryStringKey = "RCICode";
        [Themeable(false)]
        [Filterable(false)]
        [Browsable(true)]
        [DefaultValue("RCICode")]
        [MergableProperty(false)]
        [ParenthesizePropertyName(true)]
        public string ContentItemCodeQueryStringKey
        {
            get
            {
                return _contentItemCodeQueryStringKey;
            }
            set
            {
                _contentItemCodeQueryStringKey = MITEBEX_Utils.SafeCastToString(value, "RCICode");
            }
        }

        [Themeable(false)]
        [Filterable(false)]
        [Browsable(true)]
        [MergableProperty(false)]
        [ParenthesizePropertyName(true)]
        public string ContentItemCodeFromQueryString
        {
            // Reads the current request on every access, so Page must be set.
            get
            {
                return MITEBEX_Utils.SafeCastToString(
                    Page.Request.QueryString[ContentItemCodeQueryStringKey]);
            }
        }

        private bool _useContentItemCodeFromQueryString = true;
        [Themeable(false)]
        [Filterable(false)]
        [Browsable(true)]
        [DefaultValue(true)]
        [MergableProperty(false)]
        [ParenthesizePropertyName(true)]
        public bool UseContentItemCodeFromQueryString
        {
            get
            {
                return _useContentItemCodeFromQueryString;
            }
            set
            {
                _useContentItemCodeFromQueryString = value;
            }
        }

        private bool _useContentItemCodeFromReferrerQueryString = true;
        [Themeable(false)]
        [Filterable(false)]
        [Browsable(true)]
        [DefaultValue(true)]
        [MergableProperty(false)]
        [ParenthesizePropertyName(true)]
        public bool UseContentItemCodeFromReferrerQueryString
        {
            get
            {
                return _useContentItemCodeFromReferrerQueryString;
            }
            set
            {
                _useContentItemCodeFromReferrerQueryString = value;
            }
        }

        [Themeable(false)]
        [Filterable(false)]
        [Browsable(true)]
        [MergableProperty(false)]
        [ParenthesizePropertyName(true)]
        public string ContentItemCodeFromReferrerQueryString
        {
            get
            {
                // A request without a Referer header gives an empty string, which GetCode treats
                // as no code.
                if (Page.Request.UrlReferrer == null) return string.Empty;
                // Parses the referrer URL and reads the same parameter name from its query string;
                // a referrer ending in "?RCICode=NEWS1" gives "NEWS1".
                MITEBEX_UrlBuilder ub = new MITEBEX_UrlBuilder(Page.Request.UrlReferrer);
                return MITEBEX_Utils.SafeCastToString(ub[ContentItemCodeQueryStringKey]);
            }
        }

        public MITEBEX_ILocalizedPrefixedTimeCode ContentItemCode
        {
            // Computed on every access: GetCode is rerun and the code localized again. Visible
            // becomes false when no source has a code or GetLocalizeCode returns null, and true
            // when the code localizes, so merely reading this property can show or hide the
            // control.
            get
            {
                string c = GetCode();
                if (MITEBEX_Utils.HasReadableContent(c))
                {
                    MITEBEX_ILocalizedPrefixedTimeCode cc = ContentItemsProvider.GetLocalizeCode(c, false);
                    Visible = (cc != null);
                    return cc;
                }
                else
                {
                    Visible = false;
                    return null;
                }
            }
        }

        protected virtual string GetCode()
        {
            // The first enabled source with readable content wins. For example, with no caller
            // code, "?RCICode=A" on the request and "B" in view state, the result is "A". With
            // every source empty or switched off, the result is null.
            if (UseContentItemCodeFromCaller && MITEBEX_Utils.HasReadableContent(ContentItemCodeFromCaller))
                return ContentItemCodeFromCaller;
            if (UseContentItemCodeFromQueryString && MITEBEX_Utils.HasReadableContent(ContentItemCodeFromQueryString))
                return ContentItemCodeFromQueryString;
            if (UseContentItemCodeFromReferrerQueryString && MITEBEX_Utils.HasReadableContent(ContentItemCodeFromReferrerQueryString))
                return ContentItemCodeFromReferrerQueryString;
            if (UseContentItemCodeFromViewState && MITEBEX_Utils.HasReadableContent(ContentItemCodeFromViewState))
                return ContentItemCodeFromViewState;
            return null;
        }

        private MITEBEX_GlobalizationService _lazyGss = null;
        protected MITEBEX_IGlobalizationService GlobalizationService
        {
            get
            {
                // Kept once found. While FindService returns null, the lookup repeats.
                if (_lazyGss == null)
                    _lazyGss = SystemCore.FindService<MITEBEX_GlobalizationService>();
                return _lazyGss;
            }
        }

        [Themeable(false)]
        [Filterable(false)]
        [Browsable(true)]
        [MergableProperty(false)]
        [ParenthesizePropertyName(true)]
        public string ContentItemRenderingStyle
        {
            get
            {
                if (ContentItem == null)
                    return string.Empty;
                // The style is stored in the item's ExtendedProperties under "renderingStyle".
                // Without an item, the getter returns an empty string and the setter does nothing.
                return MITEBEX_Utils.SafeCastToString(ContentItem.ExtendedProperties["renderingStyle"]);
            }
            set
            {
                if (ContentItem == null)
                    return;
                ContentItem.ExtendedProperties["renderingStyle"] = MITEBEX_Utils.SafeCastToString(value);
            }
        }
        
        /// <summary>
        /// Six slots are saved: base state, the resolved item's code string (null when there is no
        /// item), then the four source flags. Reading ContentItemCodeString here resolves the item
        /// if that has not happened yet.
        /// </summary>
        protected override Object SaveViewState()
        {
            object[] settings = new object[] {
                    base.SaveViewState(),
                    ContentItemCodeString,
                    _useContentItemCodeFromViewState,
                    _useContentItemCodeFromCaller,
                    _useContentItemCodeFromReferrerQueryString,
                    _useContentItemCodeFromQueryString
            };                        
            return settings;
        }

        /// <summary>
        /// Slots must be read in exactly the order SaveViewState writes them. Adding or moving a
        /// slot in one method but not the other shifts every later cast.
        /// </summary>
        protected override void LoadViewState(Object savedState)
        {
            object[] settings = (object[])savedState;
            int i = 0;
            base.LoadViewState(settings[i++]);
            // The saved code becomes ContentItemCodeFromViewState, the last source GetCode
            // consults on this postback.
            _contentItemCodeFromViewState = (string)settings[i++];
            _useContentItemCodeFromViewState = (bool)settings[i++];
            _useContentItemCodeFromCaller = (bool)settings[i++];
            _useContentItemCodeFromReferrerQueryString = (bool)settings[i++];
            _useContentItemCodeFromQueryString = (bool)settings[i++];
        }

        private MITEBEX_IItemHandler _lazyCurrentContentItemHandler = null;
        [Themeable(false)]
        [Filterable(false)]
        [Browsable(true)]
        [MergableProperty(false)]
        [ParenthesizePropertyName(true)]
        public MITEBEX_IItemHandler ContentItemHandler
        {
            get
            {
                // Only a non-null result is kept. After the first successful lookup, later changes
                // to the code sources no longer change the item for this control instance.
                if (_lazyCurrentContentItemHandler == null)
                {
                    if (ContentItemsProvider == null) return null;
                    if (ContentItemCode == null) return null;
                    try
                    {
                        // ContentItemCode is evaluated again here, which reruns GetCode and
                        // localization. An item missing in the current culture falls back to the
                        // default culture.
                        _lazyCurrentContentItemHandler =
                            ContentItemsProvider.GetItem(ContentItemCode, MITEBEX_ContentItemNotFoundBehaviour.FallbackToDefaultCulture, Identity);
                    }
                    catch (Exception ex)
                    {
                        // Lookup errors are logged and reported as null, so ContentItem is null
                        // and CheckAutoHideConditions hides the box.
                        _log.Error("ContentItemHandler", ex);
                        return null;
                    }
                }
                return _lazyCurrentContentItemHandler;
            }
        }

        [Themeable(false)]
        [Filterable(false)]
        [Browsable(true)]
        [MergableProperty(false)]
        [ParenthesizePropertyName(true)]
        public MITEBEX_IRelationalContentItem ContentItem
        {
            get
            {
                if (ContentItemHandler == null)
                    return null;
                // The dynamic reference is cast to the concrete MITEBEX_RelationalContentItem, so
                // a handler holding any other implementation makes this cast throw.
                return (MITEBEX_RelationalContentItem)ContentItemHandler.DynamicReference;
            }
        }

        private MITEBEX_RelationalContentItemsService _lazyContentItemsProvider = null;
        [Bindable(false)]
        [Browsable(false)]
        [DefaultValue("")]
        [Localizable(false)]
        [Category("Misc")]
        public MITEBEX_RelationalContentItemsService ContentItemsProvider
        {
            get
            {
                if (_lazyContentItemsProvider == null)
                {
                    // Without SystemCore the result is null and nothing is kept, so a later access
                    // tries again.
                    if (SystemCore == null)
                        return null;
                    _lazyContentItemsProvider = SystemCore.FindService<MITEBEX_RelationalContentItemsService>();
                }
                return _lazyContentItemsProvider;
            }
        }

        [Themeable(false)]
        [Filterable(false)]
        [Browsable(false)]
        [ParenthesizePropertyName(true)]
        [MergableProperty(false)]
        public MITEBEX_IAbstractFactory ContentItemCreatorFactory
        {
            get
            {
                // This property, ContentItemDataSource and ContentItemCodeString each return null
                // when the step before them in the chain (handler, factory, item) is null.
                if (ContentItemHandler == null) return null;
                return ContentItemHandler.CreatorFactory;
            }
        }

        [Themeable(false)]
        [Filterable(false)]
        [Browsable(false)]
        [ParenthesizePropertyName(true)]
        [MergableProperty(false)]
        public MITEBEX_IDAL ContentItemDataSource
        {
            get
            {
                if (ContentItemCreatorFactory == null) return null;
                return ContentItemCreatorFactory.Source;
            }
        }

        [Themeable(false)]
        [Filterable(false)]
        [Browsable(false)]
        [ParenthesizePropertyName(true)]
        [MergableProperty(false)]
        public string ContentItemCodeString
        {
            get
            {
                if (ContentItem == null) return null;
                return ContentItem.CodeString;
            }
        }

        protected override bool CheckAutoHideConditions()
        {
            // The box auto-hides whenever no item resolves, whatever the reason.
            return ContentItem == null;
        }
    }
}
