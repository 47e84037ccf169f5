using System;

namespace FenreTix.Classes.Reflection
{
    /// <summary>
    /// Reflection helpers.
    /// </summary>
    public static class MITEBEX_UtilsReflection
    {
        /// <summary>True when <paramref name="instance"/> is of <paramref name="type"/> or of a type derived from (or implementing) it.</summary>
        public static bool IsInstanceDerivedFromType(object instance, Type type)
        {
            return instance != null && type != null && type.IsInstanceOfType(instance);
        }
    }
}
