using System;
using System.Globalization;

namespace FenreTix.Classes.Codes
{
    /// <summary>
    /// A prefixed time code that also names the culture of the item it identifies.
    /// </summary>
    public interface MITEBEX_ILocalizedPrefixedTimeCode : MITEBEX_ICode
    {
        CultureInfo Culture { get; set; }
        string Prefix { get; }
        DateTime DateTimeToken { get; set; }
    }
}
