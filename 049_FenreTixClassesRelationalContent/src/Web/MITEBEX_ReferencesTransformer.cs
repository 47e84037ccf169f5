/*
 * Rewrites HTML so that reference anchors become rendered content-item references. Execute decodes
 * the input and makes relative ContentItems paths absolute with the application URL. It then runs
 * each stored pattern over the text in turn, and each pass works on the previous pass's output.
 * Each matched anchor passes its two codes and its link text to GetReplacedReference. That method
 * resolves the codes through the content-items service and renders a reference control to a
 * string, which replaces the anchor. Both service lookups are cached in lazy fields on first use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Reflection;
using FenreTix.Classes.Services;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Web;
using log4net;
using System.IO;
using System.Web;
using System.Web.UI;

namespace FenreTix.Classes.RelationalContents.Web
{
    public class MITEBEX_ReferencesTransformer : MITEBEX_Service
    {
        /// <summary>
        /// Cache filled on the first read of ContentItemsService.
        /// </summary>
        private MITEBEX_RelationalContentItemsService _lazyContentItemsService;
        /// <summary>
        /// Holds two patterns, one for each attribute order. Each pattern captures three groups:
        /// the RCI code, the reference code and the anchor's inner text.
        /// </summary>
        private List<Regex> _regexes = new List<Regex>();

        public MITEBEX_ReferencesTransformer(MITEBEX_IService o)
            : base(o)
        {
            // Matches anchors whose href attribute comes before class="Reference".
            _regexes.Add(new Regex(@"<a
 \s+ 
 href=""\S+RCICode=(\S+)&ReferenceCode=(\S+)""
 \s+ 
 class=""Reference"">([^<]*)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace));
            // Matches anchors whose class="Reference" attribute comes before href.
            _regexes.Add(new Regex(@"<a
 \s+
 class=""Reference""
 \s+
 href=""\S+RCICode=(\S+)&ReferenceCode=(\S+)"">([^<]*)</a>", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace));
        }

        [Browsable(false)]
        [Bindable(false)]
        [DefaultValue("")]
        [Localizable(false)]
        [Category("Misc")]
        public MITEBEX_RelationalContentItemsService ContentItemsService
        {
            // The ?? makes the lookup run again on every read for as long as FindService returns
            // null.
            get { return _lazyContentItemsService ?? (_lazyContentItemsService = FindService<MITEBEX_RelationalContentItemsService>()); }
        }

        public MITEBEX_IApplicationLocationDescriptor ApplicationLocationDescriptor
        {
            // Unlike ContentItemsService, this is looked up through Parent. Parent must implement
            // MITEBEX_IServiceProvider, or the cast throws.
            get { return _lazyApplicationLocationDescriptor ?? (_lazyApplicationLocationDescriptor = ((MITEBEX_IServiceProvider)Parent).FindService<MITEBEX_ApplicationLocationDescriptor>()); }
        }

        /// <summary>
        /// Backing cache for ApplicationLocationDescriptor.
        /// </summary>
        private MITEBEX_IApplicationLocationDescriptor _lazyApplicationLocationDescriptor;

        private static ILog _log = LogManager.GetLogger(typeof(MITEBEX_ReferencesTransformer));

        /// <summary>
        /// Gets the human readable and friendly name of this service.
        /// </summary>
        /// <value>The service name.</value>
        public override string Name
        {
            get { return "References transformer"; }
        }

        /// <summary>
        /// Executes the specified SRC.
        /// </summary>
        /// <param name="src">The SRC.</param>
        /// <param name="renderingMode">The rendering mode.</param>
        public string Execute(string src, string renderingMode)
        {
            try
            {
                // Input with no readable content short-circuits to an empty string, not to the
                // original input.
                if (!MITEBEX_Utils.HasReadableContent(src))
                {
                    return string.Empty;
                }

                // Decoded twice so content that was HTML-encoded twice, for example &amp;lt;a
                // becoming <a, yields real markup the regexes can match. One decode would leave
                // &lt;a, which no pattern matches.
                string unscapedSrc = HttpUtility.HtmlDecode(src);
                unscapedSrc = HttpUtility.HtmlDecode(unscapedSrc);
                // Replaces the relative ContentItems path prefix with an absolute path under
                // ApplicationUrl.
                unscapedSrc = unscapedSrc.Replace("../../../../../ContentItems/", ApplicationLocationDescriptor.ApplicationUrl + "ContentItems/");
                // Running the patterns in sequence lets a single call replace anchors written in
                // either attribute order.
                foreach (Regex reg in _regexes)
                {
                    unscapedSrc = Execute(unscapedSrc, renderingMode, reg);
                }
                return unscapedSrc;
            }
            catch (Exception e)
            {
                if (_log.IsErrorEnabled)
                {
                    _log.Error("Execute", e);
                }
                // Any failure returns the original, still-encoded input, so partial decoding and
                // replacement are discarded.
                return src;
            }
        }

        /// <summary>
        /// Executes the specified unscaped SRC.
        /// </summary>
        /// <param name="unscapedSrc">The unscaped SRC.</param>
        /// <param name="renderingMode">The rendering mode.</param>
        /// <param name="reg">The reg.</param>
        private string Execute(string unscapedSrc, string renderingMode, Regex reg)
        {
            if (!MITEBEX_Utils.HasReadableContent(unscapedSrc))
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();
            MatchCollection matches = reg.Matches(unscapedSrc);
            // With no matches the text is returned unchanged, with no copy made.
            if (matches.Count == 0)
            {
                return unscapedSrc;
            }

            // startIndex marks where the unmatched text after the previous match begins. For "a<a
            // …>t</a>b" with the match at index 1, "a" is copied, then the replacement, then "b"
            // after the loop.
            int startIndex = 0;
            foreach (Match m in matches)
            {
                string previousMatch = unscapedSrc.Substring(startIndex, m.Index - startIndex);
                sb.Append(previousMatch);
                // Both patterns define three capture groups, so Count is 4 including group 0.
                if (m.Groups.Count == 4)
                {
                    string rciCode = m.Groups[1].Value;
                    string referenceCode = m.Groups[2].Value;
                    string referenceContent = m.Groups[3].Value;
                    string replacedReference = GetReplacedReference(rciCode, referenceCode, referenceContent, renderingMode);
                    sb.Append(replacedReference);
                }
                // Advancing past the whole match drops the original anchor markup from the output.
                startIndex = m.Index + m.Length;
            }

            // Copies any text that follows the last match.
            if (startIndex < unscapedSrc.Length)
            {
                string lastMatch = unscapedSrc.Substring(startIndex);
                sb.Append(lastMatch);
            }
            return sb.ToString();
        }

        private string GetReplacedReference(string rciCode, string referenceCode, string referenceContent, string renderingMode)
        {
            try
            {
                // If any captured part is empty, the result is empty and the anchor disappears
                // from the output entirely.
                if (!MITEBEX_Utils.HasReadableContent(rciCode))
                {
                    return string.Empty;
                }
                if (!MITEBEX_Utils.HasReadableContent(referenceCode))
                {
                    return string.Empty;
                }
                if (!MITEBEX_Utils.HasReadableContent(referenceContent))
                {
                    return string.Empty;
                }

                MITEBEX_RelationalContentItemReferenceRenderingControl renderer = new MITEBEX_RelationalContentItemReferenceRenderingControl();
                // The second argument is passed as false; its effect is decided inside
                // GetLocalizeCode.
                MITEBEX_ILocalizedPrefixedTimeCode localizedRciCode = ContentItemsService.GetLocalizeCode(rciCode, false);
                MITEBEX_ContentItemReferenceCode rcirCode = new MITEBEX_ContentItemReferenceCode(referenceCode);
                return GetReplacedReference(renderingMode, renderer, localizedRciCode, rcirCode);
            }
            catch (Exception e)
            {
                if (_log.IsErrorEnabled)
                {
                    _log.Error("GetReplacedReference", e);
                }
                // A failure leaves a visible marker such as "~C2~" in place of the anchor instead
                // of dropping it.
                return "~" + referenceCode + "~";
            }
        }

        private static string GetReplacedReference(string renderingMode, MITEBEX_RelationalContentItemReferenceRenderingControl renderer, MITEBEX_ILocalizedPrefixedTimeCode localizedRciCode, MITEBEX_ContentItemReferenceCode rcirCode)
        {
            // If either code is null, the anchor is replaced by an empty string.
            if (localizedRciCode != null && rcirCode != null)
            {
                renderer.Code = localizedRciCode;
                renderer.ReferenceCodeString = rcirCode.Value;
                // If the rendering mode does not parse as an interaction mode, the exception
                // reaches the caller's catch and yields the ~code~ marker.
                renderer.InteractionMode = (MITEBEX_ContentItemInteractionMode)MITEBEX_UtilsEnum.Parse(typeof(MITEBEX_ContentItemInteractionMode), renderingMode);
                StringBuilder sb = new StringBuilder();
                // The control renders into an in-memory StringBuilder, so its HTML comes back as a
                // string that can be spliced into the text.
                TextWriter writer = new StringWriter(sb);
                HtmlTextWriter htmlWriter = new HtmlTextWriter(writer);
                renderer.RenderContentsToWriter(htmlWriter);
                return sb.ToString();
            }
            return string.Empty;
        }
    }
}
