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

        public static string SafeCastToString(this object o)
        {
            return MITEBEX_Utils.SafeCastToString(o);
        }

        public static string GetFirstNotEmptyAndNotNullString(this string[] values)
        {
            return MITEBEX_Utils.GetFirstNotEmptyAndNotNullString(values);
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
