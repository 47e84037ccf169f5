/*
 * Base for a service that renders relational content items. It keeps a default rendering style
 * and, on first access, asks a subclass hook for the content items service and caches the answer.
 * Subclasses choose that service by implementing GetSuitableContentItemsSubSystem.
 */
using System;
using System.Web;
using FenreTix.Classes.Security;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Services;
using FenreTix.Classes.Codes;
using System.ComponentModel;

namespace FenreTix.Classes.RelationalContents {
    public abstract class MITEBEX_ContentItemsRenderingEngine : MITEBEX_Service {
        /// <summary>
        /// Cache for ContentItemsProvider, null until the first successful read.
        /// </summary>
        private MITEBEX_IContentItemsService _lazyContentItemsProvider;
        protected abstract MITEBEX_IContentItemsService GetSuitableContentItemsSubSystem();
        /// <summary>
        /// Starts as "Simple", and the setter keeps it from becoming empty.
        /// </summary>
        private string _defaultRenderingStyle = "Simple";

        public MITEBEX_ContentItemsRenderingEngine(MITEBEX_IService o) : base(o) { }

        [Localizable(false),Bindable(false),Browsable(true),Category("Misc")]
        public string RenderingStylePropertyKey {
            // Returns the same literal on every call, independent of DefaultRenderingStyle.
            get { return "renderingStyle"; }
        }

        [Browsable(true),Bindable(false),Category("Misc"),Localizable(false)]
        public string DefaultRenderingStyle {
            get { return _defaultRenderingStyle; }
            set {
                // Rejected values throw error 302 and leave the previous style in place.
                if( ! MITEBEX_Utils.HasReadableContent(value)) {
                    throw new MITEBEX_ArgumentException(302, "Cannot set an empty or null String as the default rendering style");
                }
                _defaultRenderingStyle = value; 
            }
        }

        [Localizable(false), Bindable(false),Browsable(false), Category("Misc")]
        public MITEBEX_IContentItemsService ContentItemsProvider {
            get {
                // If the hook returns null, nothing is cached and the hook runs again on the next
                // read.
                if(_lazyContentItemsProvider == null) {
                    _lazyContentItemsProvider = GetSuitableContentItemsSubSystem();
                }
                return _lazyContentItemsProvider;
            }
        }

        public override string Name {
            get { return "Relational Content Items rendering engine"; }
        }
    }
}
