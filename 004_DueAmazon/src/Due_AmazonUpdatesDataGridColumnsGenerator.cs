using System;
using System.Globalization;
using System.Reflection;

namespace Due.Amazon
{
    /// <summary>
    /// Grid column rules for the Amazon export queue shown in the work plan: the request and
    /// tracing fields that only matter to the export are hidden on top of whatever the base
    /// generator already hides.
    /// </summary>
    public class Due_AmazonUpdatesDataGridColumnsGenerator : Due.Windows.Wpf.Due_ColumnsGenerator<Due.Data.GetAmazonExportQueue_Result>
    {
        private static readonly string[] _hiddenProperties = { "ItemType", "Type", "StateDescription", "ExportResponse", "RequestId" };

        protected override bool IsVisibleProperty(CultureInfo culture, PropertyInfo pi)
        {
            if (!base.IsVisibleProperty(culture, pi))
            {
                return false;
            }
            foreach (string hidden in _hiddenProperties)
            {
                if (string.Equals(pi.Name, hidden, StringComparison.InvariantCultureIgnoreCase))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
