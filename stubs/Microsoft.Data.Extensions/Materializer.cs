// Replacement for Microsoft.Data.Extensions.Materializer<T> (not served by any registry): builds one
// T per row of a reader's current result set, setting every public writable property of T from the
// column of the same name.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Microsoft.Data.Extensions
{
    public class Materializer<T> where T : new()
    {
        private static readonly PropertyInfo[] _properties = typeof(T)
            .GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanWrite && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0)
            .ToArray();

        /// <summary>
        /// Reads the rows of the reader's current result set (it does not move to the next one) and
        /// yields a T for each. A property without a column of its name throws
        /// IndexOutOfRangeException, as IDataRecord.GetOrdinal does; DBNull gives null.
        /// </summary>
        public IEnumerable<T> Materialize(IDataReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            int[] ordinals = null;
            while (reader.Read())
            {
                if (ordinals == null)
                {
                    ordinals = _properties.Select(p => reader.GetOrdinal(p.Name)).ToArray();
                }

                T item = new T();
                for (int i = 0; i < _properties.Length; i++)
                {
                    object value = reader.GetValue(ordinals[i]);
                    _properties[i].SetValue(item, ConvertValue(value, _properties[i].PropertyType), null);
                }

                yield return item;
            }
        }

        private static object ConvertValue(object value, Type targetType)
        {
            Type underlying = Nullable.GetUnderlyingType(targetType) ?? targetType;

            if (value == null || value is DBNull)
            {
                if (underlying.IsValueType && underlying == targetType)
                {
                    throw new InvalidCastException("Cannot assign a null column to a property of type " + targetType.FullName);
                }
                return null;
            }

            if (underlying.IsInstanceOfType(value))
            {
                return value;
            }

            if (underlying.IsEnum)
            {
                return Enum.ToObject(underlying, value);
            }

            return Convert.ChangeType(value, underlying, CultureInfo.InvariantCulture);
        }
    }
}
