/*
 * Builds text columns for a WPF DataGrid from the public properties of T that carry an attribute
 * named DataMemberAttribute. GenerateColumns first obtains a culture from a short-lived data
 * model. For each selected property that passes IsVisibleProperty, it creates a
 * DataGridTextColumn, sets its header, binds it by property name and adds it to the grid. Double
 * properties get a culture-aware binding, formatted as currency when an attribute named
 * IsCurrencyAttribute is present, and every step is virtual so subclasses can change selection,
 * visibility, headers or bindings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects.DataClasses;
using System.Data;
using System.Reflection;
using System.Windows.Controls;
using System.Collections;
using System.Windows.Data;
using log4net;
using Due.Utils;
using Due.Sys;
using Due.Data;
using System.Globalization;

namespace Due.Windows.Wpf
{
    public class Due_ColumnsGenerator<T> : Due_EntitiesBaseProvider<Due_EntitiesDM>, Due_IDataGridColumnsGenerator
    {

        public void GenerateColumns(DataGrid dg)
        {
            CultureInfo culture = CultureInfo.CurrentUICulture ?? CultureInfo.CurrentCulture;
            using (Due_EntitiesDM dm = GetNewDataModel())
            {
                // The culture returned by the data model replaces the UI culture and is what every
                // later step receives; the model is disposed as soon as it has been read.
                culture = dm.SafeGetCurrentCultureWithDefaultCurrencySymbol();
            }

            Type t = typeof(T);
            List<PropertyInfo> properties = GetProperties(t);
            foreach (PropertyInfo pi in properties)
            {
                if (IsVisibleProperty(culture, pi))
                {
                    DataGridTextColumn col = new DataGridTextColumn();

                    ConfigureColumnHeaderForProperty(culture, pi, col);

                    if (pi.PropertyType == typeof(double))
                    {
                        ConfigureColumnForPropertyAsDouble(culture, pi, col);
                    }
                    else
                    {
                        ConfigureColumnForProperty(culture, pi, col);
                    }

                    dg.Columns.Add(col);
                }
            }
        }

        protected virtual bool IsVisibleProperty(CultureInfo culture, PropertyInfo pi)
        {
            // Hides Entity Framework plumbing: keys, reference wrappers, entities whose type
            // derives directly from EntityObject, and collections based on RelatedEnd such as
            // EntityCollection<T>. The BaseType checks test only the immediate base class.
            if (pi.PropertyType == typeof(EntityKey))
            {
                return false;
            }

            if (pi.PropertyType == typeof(EntityReference))
            {
                return false;
            }

            if (pi.PropertyType.BaseType == typeof(EntityObject))
            {
                return false;
            }

            if (pi.PropertyType.BaseType == typeof(EntityReference))
            {
                return false;
            }

            if (pi.PropertyType.BaseType == typeof(RelatedEnd))
            {
                return false;
            }

            return true;
        }

        protected virtual void ConfigureColumnHeaderForProperty(CultureInfo culture, PropertyInfo pi, DataGridTextColumn col)
        {
            col.Header = Due_StringUtils.FromCamelCasingToPhrase(pi.Name);
        }

        protected virtual void ConfigureColumnForProperty(CultureInfo culture, PropertyInfo pi, DataGridTextColumn col)
        {
            col.Binding = new Binding(pi.Name);
        }

        protected virtual void ConfigureColumnForPropertyAsDouble(CultureInfo culture, PropertyInfo pi, DataGridTextColumn col)
        {
            // Attributes are matched by simple type name, so any attribute class named
            // IsCurrencyAttribute counts, whatever its namespace.
            IEnumerable<Attribute> attributes = pi.GetCustomAttributes(true).Cast<Attribute>().Where(a => a.GetType().Name == "IsCurrencyAttribute");
            if (attributes.Count() > 0)
            {
                // With {0:C} and, say, an it-IT culture, the value 1234.5 is shown as 1.234,50 €.
                col.Binding = new Binding(pi.Name) { StringFormat = "{0:C}", ConverterCulture = culture };
            }
            else
            {
                col.Binding = new Binding(pi.Name) { ConverterCulture = culture };
            }
        }

        protected virtual List<PropertyInfo> GetProperties(Type t)
        {
            // Only properties carrying an attribute whose simple type name is DataMemberAttribute
            // are kept, and the order GetProperties returns becomes the column order.
            return t.GetProperties().Where(p => p.GetCustomAttributes(true).Cast<Attribute>().Where(a => a.GetType().Name == "DataMemberAttribute").Count() > 0).ToList();
        }

    }
}
