using System;

using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Reflection
{
    /// <summary>
    /// Enumeration helpers.
    /// </summary>
    public static class MITEBEX_UtilsEnum
    {
        /// <summary>The value of <paramref name="enumType"/> named (case-insensitive) or numbered <paramref name="value"/>.</summary>
        public static object Parse(Type enumType, string value)
        {
            if (enumType == null || !enumType.IsEnum)
                throw new MITEBEX_ArgumentException(1650L, "The type is not an enumeration", "enumType");
            if (!MITEBEX_Utils.HasReadableContent(value))
                throw new MITEBEX_ArgumentNullException(1651L, "value", "Cannot parse an empty value as " + enumType.Name);
            return Enum.Parse(enumType, value.Trim(), true);
        }
    }
}
