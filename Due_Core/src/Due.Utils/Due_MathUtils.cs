using System;
using System.Globalization;

namespace Due.Utils
{
    /// <summary>
    /// Conversions of loosely typed values (nullable fields, scalars read from the database,
    /// texts typed by the user) into numbers and booleans, and bounds on values.
    /// </summary>
    public static class Due_MathUtils
    {
        /// <summary>
        /// The value kept within [<paramref name="min"/>, <paramref name="max"/>]: below min gives
        /// min, above max gives max.
        /// </summary>
        public static T Constraint<T>(this T value, T min, T max) where T : IComparable<T>
        {
            if (value.CompareTo(min) < 0)
                return min;
            if (value.CompareTo(max) > 0)
                return max;
            return value;
        }

        /// <summary>
        /// The value as an Int32, or <paramref name="defaultValue"/> when it is null, DBNull, or
        /// can't be converted (texts are read in the invariant culture, then in the current one;
        /// decimals are rounded).
        /// </summary>
        public static int ToInt32NotNullable(this object value, int defaultValue)
        {
            int? result = ToInt32Nullable(value);
            return result.HasValue ? result.Value : defaultValue;
        }

        /// <summary>The value as an Int32, 0 when it is null or can't be converted.</summary>
        public static int ToInt32NotNullable(this object value)
        {
            return ToInt32NotNullable(value, 0);
        }

        /// <summary>The value as an Int32, or null when it is null, DBNull, or can't be converted.</summary>
        public static int? ToInt32Nullable(object value)
        {
            if (value == null || value is DBNull)
                return null;
            if (value is int)
                return (int)value;

            try
            {
                string text = value as string;
                if (text != null)
                {
                    text = text.Trim();
                    int parsed;
                    if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out parsed)
                        || int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsed))
                        return parsed;

                    double? number = ToDoubleNullable(text);
                    if (!number.HasValue)
                        return null;
                    return Convert.ToInt32(number.Value);
                }
                if (value is bool)
                    return (bool)value ? 1 : 0;
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return null;
            }
        }

        /// <summary>
        /// The value as a Double, or <paramref name="defaultValue"/> when it is null, DBNull, or
        /// can't be converted.
        /// </summary>
        public static double ToDoubleNotNullable(this object value, double defaultValue)
        {
            double? result = ToDoubleNullable(value);
            return result.HasValue ? result.Value : defaultValue;
        }

        private static double? ToDoubleNullable(object value)
        {
            if (value == null || value is DBNull)
                return null;
            if (value is double)
                return (double)value;

            try
            {
                string text = value as string;
                if (text != null)
                {
                    text = text.Trim();
                    double parsed;
                    if (double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out parsed)
                        || double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out parsed))
                        return parsed;
                    return null;
                }
                if (value is bool)
                    return (bool)value ? 1d : 0d;
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return null;
            }
        }

        /// <summary>
        /// The value as a Boolean, or <paramref name="defaultValue"/> when it is null, DBNull, or
        /// can't be converted. Numbers are true when not zero; texts may be "true"/"false" or a
        /// number.
        /// </summary>
        public static bool ToBoolNotNullable(this object value, bool defaultValue)
        {
            if (value == null || value is DBNull)
                return defaultValue;
            if (value is bool)
                return (bool)value;

            string text = value as string;
            if (text != null)
            {
                text = text.Trim();
                bool parsed;
                if (bool.TryParse(text, out parsed))
                    return parsed;
                double? number = ToDoubleNullable(text);
                return number.HasValue ? number.Value != 0d : defaultValue;
            }

            double? numeric = ToDoubleNullable(value);
            return numeric.HasValue ? numeric.Value != 0d : defaultValue;
        }

        /// <summary>The value as a Boolean, false when it is null or can't be converted.</summary>
        public static bool ToBoolNotNullable(this object value)
        {
            return ToBoolNotNullable(value, false);
        }

        /// <summary>
        /// The single discount, in percent, that equals the given discounts (in percent) applied
        /// one after the other; a null discount counts as none. 10% and 10% give 19%.
        /// </summary>
        public static double GetFattoreDiScontoTotaleNormalizzato(double? sconto1, double? sconto2, double? sconto3, double? sconto4)
        {
            double remaining = 1d;
            foreach (double? sconto in new[] { sconto1, sconto2, sconto3, sconto4 })
            {
                if (sconto.HasValue)
                    remaining *= 1d - sconto.Value / 100d;
            }
            return (1d - remaining) * 100d;
        }

        /// <summary>The amount as currency text with two decimals, in the current culture.</summary>
        public static string ToMoney_Currency_00(this double value)
        {
            return value.ToString("C2", CultureInfo.CurrentCulture);
        }
    }
}
