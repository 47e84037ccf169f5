/*
 * Keeps an ordered, never empty list of culture names whose first entry is the default, and maps a
 * requested culture onto one of them. GetCultureInfoFallBack tries an exact name match, then the
 * first name with the same two-letter language, then the first name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Globalization
{
    /// <summary>
    /// The names of the cultures a site supports, the default one first. A culture that is not
    /// supported falls back to a supported one of the same language, else to the default.
    /// </summary>
    public class MITEBEX_CultureNamesList : MITEBEX_ICultureNamesList
    {
        private readonly List<string> _names = new List<string>();

        /// <summary>
        /// Blank names are dropped and the others trimmed; a name already kept with the same case
        /// is skipped. If nothing remains, the default culture name is added, which keeps _names[0]
        /// valid for GetFirstCultureInfo.
        /// </summary>
        public MITEBEX_CultureNamesList(IEnumerable<string> names)
        {
            if (names != null)
                foreach (string n in names)
                    if (MITEBEX_Utils.HasReadableContent(n) && !_names.Contains(n.Trim()))
                        _names.Add(n.Trim());
            if (_names.Count == 0)
                _names.Add(MITEBEX_Utils.DEFAULT_CULTURE_NAME);
        }

        public bool Contains(CultureInfo culture)
        {
            // Names match ignoring case, so a list holding "en-us" contains culture en-US.
            return culture != null && _names.Exists(n => string.Equals(n, culture.Name, StringComparison.OrdinalIgnoreCase));
        }

        public CultureInfo GetFirstCultureInfo()
        {
            return new CultureInfo(_names[0]);
        }

        public CultureInfo GetCultureInfoFallBack(CultureInfo culture)
        {
            if (culture == null)
                return GetFirstCultureInfo();
            if (Contains(culture))
                return culture;
            // With names "it-IT,en-US", en-GB is not held but shares "en" with en-US, so en-US is
            // returned. fr-FR matches nothing and gets it-IT.
            string sameLanguage = _names.Find(n => new CultureInfo(n).TwoLetterISOLanguageName == culture.TwoLetterISOLanguageName);
            return sameLanguage != null ? new CultureInfo(sameLanguage) : GetFirstCultureInfo();
        }

        public IEnumerator<string> GetEnumerator()
        {
            return _names.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _names.GetEnumerator();
        }
    }
}
