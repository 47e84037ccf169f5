/*
 * Builds data grid columns for XML file work items, keeping every property the base generator
 * shows except SourceData, so the loaded XML document gets no column.
 */
using System;
using log4net;
using System.Reflection;
using System.Windows;
using Due.Utils;
using Due.WebBones.FileProcessorsCore;
using FenreTix.Classes.Reflection;
using FenreTix.Classes.Web;
using System.Globalization;

namespace Due.XmlFilesTransactionImporter
{
    public class Due_XmlFilesECommerceTransactionImporterDataGridColumnsGenerator : Due.Windows.Wpf.Due_ColumnsGenerator<Due_XmlFilesTransactionsImporterWorkItem>
    {
        protected override bool IsVisibleProperty(CultureInfo culture, PropertyInfo pi)
        {
            var res = base.IsVisibleProperty(culture, pi);
            if (!res) return false;

            // The name check ignores case, so SourceData in any casing stays hidden.
            if (String.Equals(pi.Name, "SourceData", StringComparison.InvariantCultureIgnoreCase)) return false;

            return true;
        }
    }
}
