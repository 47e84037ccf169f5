using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Web.UI;
using System.ComponentModel;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Security;

namespace FenreTix.Classes.RelationalContents.Web
{
    /// <summary>
    /// Web control that renders a reference of a content item
    /// </summary>
    [ToolboxData("<{0}:MITEBEX_RelationalContentItemReferenceRenderingControl runat=server></{0}:MITEBEX_RelationalContentItemReferenceRenderingControl>")]	
    public class MITEBEX_RelationalContentItemReferenceRenderingControl : MITEBEX_RelationalContentItemRenderingControl
    {
        protected MITEBEX_ContentItemReference _lazyReference = null;
        /// <summary>
        /// Gets the reference of the underlying MITEBEX_RelationalContentItem element to render
        /// </summary>
        public MITEBEX_IContentItemReference Reference
        {
            get
            {
                // _lazyReference is never assigned here, so the reference is looked up again on
                // every read and stays null until it is found.
                if (_lazyReference == null)
                {
                    if (ContentItem == null)
                    {
                        return null;
                    }
                    // A code string not in the references list yields null instead of an indexer
                    // failure; CheckRenderingContext turns that null into an error.
                    if (!ContentItem.ReferencesList.ContainsCodeString(ReferenceCodeString))
                    {
                        return null;
                    }
                    return ContentItem.ReferencesList[ReferenceCodeString];
                }
                return _lazyReference;
            }
        }

        protected string _referenceCodeString = string.Empty;
        /// <summary>
        /// Page property
        /// Gets or sets the CodeString of the Content Item that can be referenced from this content item
        /// </summary>
        [Category("Misc")]
        [Bindable(true)]
        [DefaultValue("")]
        [Localizable(false)]
        public string ReferenceCodeString
        {
            get
            {
                return _referenceCodeString;
            }
            set
            {
                // Normalised through SafeCastToString so the getter and the cache-key suffix work
                // from a string rather than a raw value.
                _referenceCodeString = MITEBEX_Utils.SafeCastToString(value);
            }
        }

        /// <summary>
        /// Saves any state that was modified after the TrackViewState method was invoked 
        /// </summary>
        protected override object SaveViewState()
        {
            object[] state = new object[2];
            state[0] = base.SaveViewState(); 
		
            state[1] = _referenceCodeString;
            return state;
        }
        
        /// <summary>
        /// Restores view-state information from a previous page request that was saved with the SaveViewState method
        /// </summary>
        protected override void LoadViewState(object savedState)
        {
            // The order must mirror SaveViewState: slot 0 holds base state, slot 1 the reference
            // code string.
            object[] state = (object[])savedState;

            int i = 0;
            base.LoadViewState(state[i++]);

            _referenceCodeString = (string)state[i++];
        }

        /// <summary>
        /// Gets the code identifying the cached rendering of the reference
        /// </summary>
        protected override MITEBEX_ICode GetRenderingCacheCode()
        {
            List<MITEBEX_XslParameter> parameters = GetParameters();
            MITEBEX_ICode cacheCode = RenderingEngine.GetRenderingCacheCode(ContentItem, OverridingRenderingStyle, InteractionMode, parameters);
            // The key of the whole content item plus ".ReferenceCodeString", so each reference of
            // one item gets its own cached rendering; this must match the suffix added in Render.
            return new MITEBEX_StringCode(cacheCode.Value + GetReferenceCacheExtraToken());
        }

        protected override void CheckRenderingContext()
        {
            base.CheckRenderingContext();
            // Runs after the base checks, so an empty code string or one naming no reference stops
            // rendering before the engine is called.
            if (string.IsNullOrEmpty(ReferenceCodeString) || Reference == null)
            {
                throw new MITEBEX_ArgumentException((int)MITEBEX_RelationalContentItemReferenceRenderingControlError.InvalidContentItemCodeString, "Cannot render a content item reference without a valid ReferenceCodeString code");
            }
        }
        protected override MITEBEX_ICode Render(List<MITEBEX_XslParameter> parameters, List<MITEBEX_XslExtensionObject> extensions, XmlWriter xmlOutput, MITEBEX_IIdentityProfile identity)
        {
            // The reference is rendered as the transform source while the owning content item
            // still sets the style, the rciCode parameter and the cache key.
            MITEBEX_ICode cacheCode = RenderingEngine.Render(ContentItem, (IXPathNavigable)Reference.ToXmlDom(), InteractionMode, OverridingRenderingStyle, LinkUrl, parameters, extensions, xmlOutput, identity);
            return new MITEBEX_StringCode(cacheCode.Value + GetReferenceCacheExtraToken());
        }

        protected string GetReferenceCacheExtraToken()
        {
            return "."+ReferenceCodeString;
        }
    }
}
