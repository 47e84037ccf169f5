using System.Collections.Generic;
using System.Globalization;

namespace FenreTix.Classes.Globalization
{
    /// <summary>
    /// The names of the cultures a site supports, the default one first.
    /// </summary>
    public interface MITEBEX_ICultureNamesList : IEnumerable<string>
    {
        bool Contains(CultureInfo culture);
        CultureInfo GetFirstCultureInfo();
        CultureInfo GetCultureInfoFallBack(CultureInfo culture);
    }
}
