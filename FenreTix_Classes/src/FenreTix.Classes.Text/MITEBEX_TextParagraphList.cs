/*
 * Keeps the paragraphs of a text in order and serializes each as a "textParagraph" element,
 * reading each element into a new MITEBEX_TextParagraph. Substitution, place-holder removal and
 * translation each walk the paragraphs in list order and rewrite their texts where they are. The
 * overrides tell the base list that duplicate and null items are not allowed and that items are
 * not checked by reflection.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;

using FenreTix.Classes.Translations;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Text
{
    /// <summary>
    /// The paragraphs of a text, in order, serialized to XML one "textParagraph" element each.
    /// </summary>
    [Serializable]
    public class MITEBEX_TextParagraphList : MITEBEX_XmlSerializableDeserializableList<MITEBEX_ITextParagraph>, MITEBEX_ITextParagraphList
    {
        protected override MITEBEX_ITextParagraph GetNewItemInstance(XmlNode n)
        {
            // Every element becomes a plain MITEBEX_TextParagraph, whatever the node holds.
            return new MITEBEX_TextParagraph();
        }

        public override bool AllowDuplicatedItems()
        {
            return false;
        }

        public override bool AllowNullItems()
        {
            return false;
        }

        public override bool CheckItemsValidityByReflectionInspection()
        {
            return false;
        }

        public override string GetInnerElementTagName()
        {
            return "textParagraph";
        }

        public void ApplySubstitutionRules(MITEBEX_ISubstitutionRulesList rules)
        {
            if (rules == null)
                throw new MITEBEX_ArgumentNullException(1621L, "rules", "Cannot apply substitutions for a null rules list");
            foreach (MITEBEX_ITextParagraph p in this)
                p.ApplySubstitutionRules(rules);
        }

        /// <summary>
        /// Removes from the bodies the reference anchors (class "Reference") that point at the
        /// reference <paramref name="referenceCodeString"/>; gives how many paragraphs held one.
        /// </summary>
        public int RemovePlaceHolder(string referenceCodeString)
        {
            if (!MITEBEX_Utils.HasReadableContent(referenceCodeString))
                throw new MITEBEX_ArgumentNullException(1622L, "referenceCodeString", "Cannot remove the place holders of an empty reference code");
            // The code is URL-encoded and then regex-escaped, as in the href: for "A B" the
            // pattern looks for "ReferenceCode=A\+B" followed right away by the closing quote, so
            // a longer code such as "A BC" does not match. The lazy ".*?" ends each match at the
            // first "</a>", and Singleline lets the anchor text span lines.
            Regex placeHolder = new Regex("<a class=\"Reference\" href=\"[^\"]*ReferenceCode="
                + Regex.Escape(HttpUtility.UrlEncode(referenceCodeString)) + "\"[^>]*>.*?</a>",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            int changed = 0;
            foreach (MITEBEX_ITextParagraph p in this)
            {
                string body = placeHolder.Replace(p.Body, string.Empty);
                // The count is of paragraphs that changed, not of anchors: a body holding two
                // matching anchors adds one.
                if (body != p.Body)
                {
                    p.Body = body;
                    changed++;
                }
            }
            return changed;
        }

        public void TranslateTo(CultureInfo sourceCulture, CultureInfo destinationCulture, string contentType, MITEBEX_ITranslatorService translationService)
        {
            if (translationService == null)
                throw new MITEBEX_ArgumentNullException(1623L, "translationService", "Cannot translate without a translation service");
            foreach (MITEBEX_ITextParagraph p in this)
            {
                p.Title = translationService.Translate(p.Title, sourceCulture, destinationCulture, contentType);
                p.Body = translationService.Translate(p.Body, sourceCulture, destinationCulture, contentType);
            }
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // AppendLine ends every paragraph, the last one too, with a newline; an empty list
            // gives an empty string.
            foreach (MITEBEX_ITextParagraph p in this)
                sb.AppendLine(p.ToString());
            return sb.ToString();
        }
    }
}
