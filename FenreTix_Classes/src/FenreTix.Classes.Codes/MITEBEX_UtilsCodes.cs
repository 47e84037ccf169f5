using System;
using System.Collections.Generic;

namespace FenreTix.Classes.Codes
{
    /// <summary>
    /// Conversions between codes and their string values.
    /// </summary>
    public static class MITEBEX_UtilsCodes
    {
        /// <summary>
        /// Each source code rebuilt as a <typeparamref name="TImpl"/> (which is built from a code).
        /// Null codes are kept as nulls only with <paramref name="keepNullItems"/>; a value that
        /// <typeparamref name="TImpl"/> refuses throws with <paramref name="throwOnInvalidCodes"/>,
        /// else it is left out.
        /// </summary>
        public static IEnumerable<TDest> Convert<TSrc, TDest, TImpl>(IEnumerable<TSrc> source, bool keepNullItems, bool throwOnInvalidCodes)
            where TSrc : MITEBEX_ICode
            where TImpl : TDest
        {
            List<TDest> result = new List<TDest>();
            if (source == null)
                return result;
            foreach (TSrc c in source)
            {
                if (c == null)
                {
                    if (keepNullItems)
                        result.Add(default(TDest));
                    continue;
                }
                try
                {
                    result.Add((TImpl)Activator.CreateInstance(typeof(TImpl), c));
                }
                catch (System.Reflection.TargetInvocationException ex)
                {
                    if (throwOnInvalidCodes)
                        throw ex.InnerException ?? ex;
                }
            }
            return result;
        }

        /// <summary>Each value as a code of type <typeparamref name="T"/> (which is built from a string).</summary>
        public static T[] GetCodes<T>(string[] values) where T : MITEBEX_ICode
        {
            if (values == null)
                return null;
            T[] result = new T[values.Length];
            for (int i = 0; i < values.Length; i++)
                result[i] = (T)Activator.CreateInstance(typeof(T), values[i]);
            return result;
        }

        /// <summary>The values of the codes (null for a null code).</summary>
        public static string[] GetCodesValues(MITEBEX_ICode[] codes)
        {
            if (codes == null)
                return null;
            string[] result = new string[codes.Length];
            for (int i = 0; i < codes.Length; i++)
                result[i] = codes[i] == null ? null : codes[i].Value;
            return result;
        }
    }
}
