/*
 * Renders relational content items by running an XSL stylesheet over their XML, and computes a
 * string code that identifies each rendering for caching. The shorter Render overloads fill in
 * View mode and a null style, parameters or extension objects, and end in the overload that takes
 * explicit source data. That overload loads the stylesheet named by the resolved rendering style
 * from the content items provider's styles source, compiles it, runs the transform and returns a
 * cache code built from the same style, mode and parameters. Resolving a style can write a default
 * style onto the item and save it.
 */
using System.Collections.Generic;
using log4net;
using System.Xml;
using FenreTix.Classes.Utils;
using System.Xml.Xsl;
using System.Collections;
using System.Xml.XPath;
using FenreTix.Classes.Services;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Security;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Reflection;

namespace FenreTix.Classes.RelationalContents.Web
{
    /// <summary>
    /// Rendering engine of Web Content Items
    /// </summary>	
    public sealed class MITEBEX_WebContentItemsRenderingEngine : MITEBEX_ContentItemsRenderingEngine
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_WebContentItemsRenderingEngine));

        /// <summary>
        /// Marker placed in cache codes when no extra XSL parameters are given, or when the
        /// formatted parameters come out empty.
        /// </summary>
        public const string NO_EXTRA_PARAMETERS_SPECIFIED = "NEP";

        public MITEBEX_WebContentItemsRenderingEngine(MITEBEX_IService o)
            : base(o)
        {
        }

        public MITEBEX_ICode Render(MITEBEX_IRelationalContentItem rci, MITEBEX_ContentItemInteractionMode interactionMode, string overridingRenderingStyle, string linksBaseUrl, IEnumerable<MITEBEX_XslParameter> parameters, IEnumerable<MITEBEX_XslExtensionObject> extensionObjects, XmlWriter output, MITEBEX_IIdentityProfile identity)
        {
            if (rci == null)
            {
                throw new MITEBEX_ArgumentNullException((int)MITEBEX_WebContentItemsRenderingEngineError.NullContentItem, "Can't render a null rci");            
            }
            // Uses the item's own XML from ToXmlDom as transformation input; the explicit-source
            // overload lets callers pass other XML, such as a reference's, for the same item.
            return Render(rci, rci.ToXmlDom(), interactionMode, overridingRenderingStyle, linksBaseUrl, parameters, extensionObjects, output, identity);
        }

        public MITEBEX_ICode Render(MITEBEX_IRelationalContentItem rci, string overridingRenderingStyle, string linksBaseUrl, IEnumerable<MITEBEX_XslParameter> parameters, IEnumerable<MITEBEX_XslExtensionObject> extensionObjects, XmlWriter output, MITEBEX_IIdentityProfile identity)
        {
            return Render(rci, MITEBEX_ContentItemInteractionMode.View, overridingRenderingStyle, linksBaseUrl, parameters, extensionObjects, output, identity);
        }

        public MITEBEX_ICode Render(MITEBEX_IRelationalContentItem rci, string linksBaseUrl, IEnumerable<MITEBEX_XslParameter> parameters, IEnumerable<MITEBEX_XslExtensionObject> extensionObjects, XmlWriter output, MITEBEX_IIdentityProfile identity)
        {
            return Render(rci, MITEBEX_ContentItemInteractionMode.View, null, linksBaseUrl, parameters, extensionObjects, output, identity);
        }

        public MITEBEX_ICode Render(MITEBEX_IRelationalContentItem rci, string linksBaseUrl, IEnumerable<MITEBEX_XslExtensionObject> extensionObjects, XmlWriter output, MITEBEX_IIdentityProfile identity)
        {
            return Render(rci, MITEBEX_ContentItemInteractionMode.View, null, linksBaseUrl, null, extensionObjects, output, identity);
        }

        public MITEBEX_ICode Render(MITEBEX_IRelationalContentItem rci, string linksBaseUrl, XmlWriter output, MITEBEX_IIdentityProfile identity)
        {
            return Render(rci, MITEBEX_ContentItemInteractionMode.View, null, linksBaseUrl, null, null, output, identity);
        }

        public MITEBEX_ICode Render(MITEBEX_IRelationalContentItem rci, IXPathNavigable sourceData, MITEBEX_ContentItemInteractionMode interactionMode, string overridingRenderingStyle, string linksBaseUrl, IEnumerable<MITEBEX_XslParameter> parameters, IEnumerable<MITEBEX_XslExtensionObject> extensionObjects, XmlWriter output, MITEBEX_IIdentityProfile identity)
        {            
            if (rci == null)
            {
                throw new MITEBEX_ArgumentNullException((int)MITEBEX_WebContentItemsRenderingEngineError.NullContentItem, "Can't render a null rci");            
            }
            if (output == null)
            {
                throw new MITEBEX_ArgumentNullException((int)MITEBEX_WebContentItemsRenderingEngineError.NotSpecifiedOutputXmlWriter, "output", "Cannot render a content item without a valid XmlWriter");
            }
            // ContentItemsProvider supplies both the styles source and the cache extension, so it
            // is checked before any work is done.
            if (ContentItemsProvider == null)
            {
                throw new MITEBEX_InvalidOperationException((int)MITEBEX_WebContentItemsRenderingEngineError.NotSpecifiedContentItemProvider, "Cannot render a content item without a valid Content Items Provider");
            }

            //Prepare all the arguments to use in xsl transformation            
            XsltArgumentList xslArgument = new XsltArgumentList();
            // These three parameters are added first; XsltArgumentList.AddParam throws if a caller
            // parameter repeats one of these names with the same empty namespace.
            xslArgument.AddParam("renderingMode", string.Empty, interactionMode.ToString());
            xslArgument.AddParam("linkURL", string.Empty, linksBaseUrl);
            xslArgument.AddParam("rciCode", string.Empty, rci.CodeString);
            if (parameters != null)
            {
                foreach (MITEBEX_XslParameter xslParameter in parameters)
                {
                    xslArgument.AddParam(xslParameter.Name, xslParameter.NamespaceUri, xslParameter.Value);
                }
            }
            if (extensionObjects != null)
            {
                foreach (MITEBEX_XslExtensionObject xsltExtended in extensionObjects)
                {
                    xslArgument.AddExtensionObject(xsltExtended.NamespaceUri, xsltExtended.Value);
                }
            }

            // The overriding style wins when non-empty, otherwise the item's stored style is used,
            // which may first be defaulted and saved. The resulting string is the code of the
            // stylesheet loaded from StylesSource.
            string renderingStyle = GetRenderingStyle(rci, overridingRenderingStyle);
            XmlNode xslNodeSource = ContentItemsProvider.StylesSource.LoadData(new MITEBEX_StringCode(renderingStyle), identity);
            // A new transform is built and compiled from the loaded node on every call; nothing
            // here reuses a compiled stylesheet.
            MITEBEX_CompositeXslCompiledTransform activeTransform = new MITEBEX_CompositeXslCompiledTransform();
            activeTransform.Initialize(xslNodeSource, identity);
            activeTransform.CompiledTransform.Transform(sourceData, xslArgument, output);
            // The returned code is derived from the arguments, not from the produced output.
            return GetRenderingCacheCode(rci, overridingRenderingStyle, interactionMode, parameters);
        }

        /// <summary>
        /// Return the rendering style to be applied to a specific content item
        /// </summary>
        /// <param name="rci">Content Item to render</param>
        /// <param name="overridingRenderingStyle">Overriding rendering style. It can be empty string or null</param>
        public string GetRenderingStyle(MITEBEX_IRelationalContentItem rci, string overridingRenderingStyle)
        {
            string result = MITEBEX_Utils.GetFirstNotEmptyAndNotNullString(overridingRenderingStyle, GetRenderingStyle(rci));
            return result;
        }

        public MITEBEX_ICode GetRenderingCacheCode(MITEBEX_IRelationalContentItem rci, string overridingRenderingStyle, MITEBEX_ContentItemInteractionMode interactionMode, IEnumerable<MITEBEX_XslParameter> extraParameters)
        {
            // Starts as "NEP"; the first parameter replaces it and later ones are appended after
            // "_". Example: ttl=30 then page=2 gives "ttl=30_page=2"; a null or empty sequence
            // leaves "NEP".
            string extraParonsAsString = NO_EXTRA_PARAMETERS_SPECIFIED;
            if (extraParameters != null)
            {
                bool doAdd = true;
                foreach (MITEBEX_XslParameter xslP in extraParameters)
                {
                    if (!doAdd)
                    {
                        extraParonsAsString += "_";
                    }
                    else
                    {
                        extraParonsAsString = string.Empty;
                    }
                    extraParonsAsString += xslP.Name + "=" + xslP.Value;
                    doAdd = false;
                }
            }
            return GetRenderingCacheCode(rci, overridingRenderingStyle, interactionMode, extraParonsAsString);
        }

        public MITEBEX_ICode GetRenderingCacheCode(MITEBEX_IRelationalContentItem rci, string overridingRenderingStyle, MITEBEX_ContentItemInteractionMode interactionMode, string extraParameters)
        {
            string renderingStyle = GetRenderingStyle(rci, overridingRenderingStyle);
            // The token is style.mode.extra followed by the provider's rendering cache extension.
            // An empty style falls back to DefaultRenderingStyle, and the extra part goes through
            // GetSafeFileName and falls back to "NEP" if that yields empty. Example: style "news",
            // View mode and "ttl=30" give "news.View.ttl=30" plus the extension, when
            // GetSafeFileName keeps "ttl=30" as is.
            string renderingToken = string.Format("{0}.{1}.{2}{3}", MITEBEX_Utils.GetFirstNotEmptyAndNotNullString(renderingStyle, DefaultRenderingStyle), interactionMode, MITEBEX_Utils.GetFirstNotEmptyAndNotNullString(MITEBEX_Utils.GetSafeFileName(extraParameters), NO_EXTRA_PARAMETERS_SPECIFIED), ContentItemsProvider.RCIRenderingCacheExtension);
            return new MITEBEX_StringCode(renderingToken);
        }

        protected override MITEBEX_IContentItemsService GetSuitableContentItemsSubSystem()
        {
            // The content items subsystem used by this engine is the relational content items
            // service located through FindService.
            return FindService<MITEBEX_RelationalContentItemsService>();
        }

        private string GetRenderingStyle(MITEBEX_IRelationalContentItem rci)
        {
            if (rci == null)
            {
                throw new MITEBEX_ArgumentNullException((int)MITEBEX_WebContentItemsRenderingEngineError.NullContentItem, "Can't get the rendering style of a null rci");            
            }

            if (_log != null && _log.IsDebugEnabled)
            {
                _log.Debug("Checking the existence of the 'renderingStyle' property for this content item: " + rci);            
            }
            // A missing property and one without readable content are both treated as absent.
            if (!rci.ExtendedProperties.ContainsKey(RenderingStylePropertyKey) || !MITEBEX_Utils.HasReadableContent(rci.ExtendedProperties[RenderingStylePropertyKey]))
            {
                if (_log != null && _log.IsDebugEnabled)
                {
                    _log.Debug("'renderingStyle' doesn't exists in this content item: " + rci);            
                }
                // Writes DefaultRenderingStyle into the item and saves it to the source of the
                // factory that created it, with forced overwrite, under the engine's own Identity
                // rather than the caller's identity; resolving a style can therefore persist a
                // change to the item.
                rci.ExtendedProperties[RenderingStylePropertyKey] = DefaultRenderingStyle;
                if (_log != null && _log.IsDebugEnabled)
                {
                    _log.Debug("'renderingStyle' set to default value. Now this content item will be saved: " + rci);            
                }
                rci.SaveToDataSource(
                    rci.ParentItemHandler.CreatorFactory.Source,
                    DataSource.MITEBEX_DataSourceSaveMode.ForceOverWriteAndOrForceRefactory,
                    Identity);
                if (_log != null && _log.IsDebugEnabled)
                {
                    _log.Debug("Just saved this content item: " + rci);            
                }
            }            
            if (_log != null && _log.IsDebugEnabled)
            {
                _log.Debug("Getting the 'renderingStyle' property for this content item: " + rci);            
            }
            // The value is read back from ExtendedProperties, so the result is either the stored
            // style or the default just written.
            string renderingStyle = MITEBEX_Utils.SafeCastToString(rci.ExtendedProperties[RenderingStylePropertyKey]);
            if (_log != null && _log.IsDebugEnabled)
            {
                _log.Debug("renderingStyle=" + renderingStyle + " for this content item: " + rci);            
            }
            return renderingStyle;
        }

        public override string Name
        {
            get
            {
                // Display name reported for this service.
                return "Relational Content Items web rendering engine";
            }
        }
    }
}
