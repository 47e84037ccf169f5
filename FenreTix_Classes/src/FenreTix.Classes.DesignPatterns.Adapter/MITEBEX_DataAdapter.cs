/*
 * Builds a DataSet holding one table named after T, with one row per non-null item, filled by
 * reflection over the item's marked properties and its "ExtendedProperties" bag. Columns are added
 * only as items reveal them. Items of different runtime types can therefore add columns that other
 * rows leave as DBNull. A column's type is fixed by the first item that adds it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.DesignPatterns.Adapter
{
    /// <summary>
    /// Turns objects into a data set for data-bound controls: one row per object, one column per
    /// property marked with <see cref="MITEBEX_DataInterfaceFieldAttribute"/> (named after the
    /// property, holding its value), and one column "ExtendedProperty&lt;key&gt;" per extended
    /// property of the objects that have them.
    /// </summary>
    public class MITEBEX_DataAdapter
    {
        private const string _extendedPropertyColumnPrefix = "ExtendedProperty";

        /// <summary>
        /// Passing true to IsDefined lets a mark on an overridden base property count. Indexers are
        /// skipped because GetValue with a null index list cannot read them.
        /// </summary>
        private static PropertyInfo[] GetDataInterfaceProperties(Type t)
        {
            return t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0
                    && p.IsDefined(typeof(MITEBEX_DataInterfaceFieldAttribute), true))
                .ToArray();
        }

        public DataSet GetDataSet<T>(T[] items)
        {
            DataSet ds = new DataSet();
            DataTable table = ds.Tables.Add(typeof(T).Name);
            // A null array still gives a data set with one empty table that has no columns.
            if (items == null)
                return ds;

            foreach (T item in items.Where(i => i != null))
            {
                DataRow row = table.NewRow();
                // The runtime type is used, not T, so properties declared only on a subclass of T
                // still get columns.
                foreach (PropertyInfo p in GetDataInterfaceProperties(item.GetType()))
                {
                    if (!table.Columns.Contains(p.Name))
                    {
                        // DataTable columns cannot be Nullable<T>, so int? becomes an int column.
                        // Reference types other than string become object columns; a List<string>
                        // property, for example, gets an object column.
                        Type columnType = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                        table.Columns.Add(p.Name, columnType.IsValueType || columnType == typeof(string) ? columnType : typeof(object));
                    }
                    row[p.Name] = p.GetValue(item, null) ?? DBNull.Value;
                }

                // The bag is found by property name alone. A property of that name that does not
                // hold a MITEBEX_IXmlSerializablePropertyBag is ignored.
                PropertyInfo bagProperty = item.GetType().GetProperty("ExtendedProperties", BindingFlags.Public | BindingFlags.Instance);
                MITEBEX_IXmlSerializablePropertyBag bag = bagProperty != null ? bagProperty.GetValue(item, null) as MITEBEX_IXmlSerializablePropertyBag : null;
                if (bag != null)
                {
                    foreach (string key in bag.Keys)
                    {
                        // For example, the key "color" gives the column "ExtendedPropertycolor".
                        string column = _extendedPropertyColumnPrefix + key;
                        if (!table.Columns.Contains(column))
                            table.Columns.Add(column, typeof(string));
                        // The cast to object lets a null bag value fall back to DBNull.
                        row[column] = (object)bag[key] ?? DBNull.Value;
                    }
                }
                table.Rows.Add(row);
            }
            return ds;
        }
    }
}
