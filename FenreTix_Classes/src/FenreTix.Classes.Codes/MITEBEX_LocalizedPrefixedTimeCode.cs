using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace FenreTix.Classes.Codes
{
    /// <summary>
    /// A prefixed time code with a culture: "culture.prefix_token" (e.g. "en-US.rci_2026...");
    /// without a culture the value is the plain prefixed code.
    /// </summary>
    [Serializable]
    public abstract class MITEBEX_LocalizedPrefixedTimeCode : MITEBEX_PrefixedTimeCode, MITEBEX_ILocalizedPrefixedTimeCode
    {
        public const char CULTURE_SEPARATOR = '.';

        private CultureInfo _culture;

        protected MITEBEX_LocalizedPrefixedTimeCode()
        {
        }

        protected MITEBEX_LocalizedPrefixedTimeCode(string val)
            : base(val)
        {
        }

        protected MITEBEX_LocalizedPrefixedTimeCode(MITEBEX_ICode c)
            : base(c)
        {
        }

        protected MITEBEX_LocalizedPrefixedTimeCode(DateTime val)
            : base(val)
        {
        }

        protected MITEBEX_LocalizedPrefixedTimeCode(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>The culture of the item, or null.</summary>
        public CultureInfo Culture
        {
            get { return _culture; }
            set { _culture = value; }
        }

        public override string Value
        {
            get
            {
                string simple = base.Value;
                return _culture == null || _culture.Name.Length == 0 ? simple : _culture.Name + CULTURE_SEPARATOR + simple;
            }
            set
            {
                string culture;
                string simple;
                Split(value, out culture, out simple);
                base.Value = simple;
                _culture = culture == null ? null : new CultureInfo(culture);
            }
        }

        public override bool IsValueValid(string value)
        {
            string culture;
            string simple;
            Split(value, out culture, out simple);
            if (culture != null)
            {
                try { new CultureInfo(culture); }
                catch (CultureNotFoundException) { return false; }
            }
            return base.IsValueValid(simple);
        }

        private static void Split(string value, out string culture, out string simple)
        {
            culture = null;
            simple = value;
            if (value == null)
                return;
            int i = value.IndexOf(CULTURE_SEPARATOR);
            if (i > 0)
            {
                culture = value.Substring(0, i);
                simple = value.Substring(i + 1);
            }
        }
    }
}
