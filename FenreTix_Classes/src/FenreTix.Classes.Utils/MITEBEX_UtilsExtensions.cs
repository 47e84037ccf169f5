using System.Xml;
using FenreTix.Classes.GenericInterfaces;

namespace FenreTix.Classes.Utils
{
    /// <summary>
    /// The helpers of <see cref="MITEBEX_Utils"/> that callers write as extension methods
    /// (MITEBEX_Utils itself is instantiated, as an extension object of the XSL renderings).
    /// </summary>
    public static class MITEBEX_UtilsExtensions
    {
        public static bool HasReadableContent(this string s)
        {
            return MITEBEX_Utils.HasReadableContent(s);
        }

        /// <summary>True when the text left after removing the HTML tags has readable content.</summary>
        public static bool HasReadableHtmlContent(this string html)
        {
            return MITEBEX_Utils.HasReadableContent(FenreTix.Classes.Web.MITEBEX_UtilsHTML.StripHtml(html, true));
        }

        public static string SafeCastToString(this object o)
        {
            return MITEBEX_Utils.SafeCastToString(o);
        }

        /// <summary>The node's XML when it holds elements, else its text (an empty string for null).</summary>
        public static string SafeCastToString(this XmlNode node)
        {
            return MITEBEX_Utils.SafeCastToString(node);
        }

        /// <summary>The document's XML text (an empty string for null).</summary>
        public static string SafeCastToString(this XmlDocument dom)
        {
            return dom == null ? string.Empty : dom.OuterXml;
        }

        public static string GetFirstNotEmptyAndNotNullString(this string[] values)
        {
            return MITEBEX_Utils.GetFirstNotEmptyAndNotNullString(values);
        }

        /// <summary>The value of the attribute of the element, or <paramref name="defaultValue"/> when it has none.</summary>
        public static string SafeAttributeGet(this XmlNode node, string attributeName, string defaultValue)
        {
            XmlAttribute a = node != null && node.Attributes != null ? node.Attributes[attributeName] : null;
            return a != null ? a.Value : defaultValue;
        }

        /// <summary>
        /// A description of the object: its description when it has one with readable content,
        /// else its text, else <paramref name="defaultDescription"/> (also for null).
        /// </summary>
        public static string GetSmartDescription(this object o, string defaultDescription)
        {
            if (o == null)
                return defaultDescription;
            MITEBEX_IHasDescription described = o as MITEBEX_IHasDescription;
            if (described != null && MITEBEX_Utils.HasReadableContent(described.Description))
                return described.Description;
            string text = MITEBEX_Utils.SafeCastToString(o);
            return MITEBEX_Utils.HasReadableContent(text) ? text : defaultDescription;
        }
    }
}
