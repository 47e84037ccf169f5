/*
 * Decides which properties of a pending web-update row become grid columns. A property is shown
 * only if the base generator would show it and its name is none of the four excluded names,
 * compared case-insensitively and culture-independently.
 */
#region Using directives

using System.Windows.Controls;
using System.Reflection;
using System.Globalization;
using System;
using System.Windows;
using System.Windows.Controls.Primitives;

using Due.Globalization;
using Due.Sys;
using Due.Log;
using Due.Utils;
using Due.Windows.Wpf;

#endregion

namespace Due.WebBones 
{
    public class Due_WebUpdatesDataGridColumnsGenerator : Due.Windows.Wpf.Due_ColumnsGenerator<Due.Data.GetPendingWebUpdatesView_Result>
    {
        protected override bool IsVisibleProperty(CultureInfo culture, PropertyInfo pi)
        {
            // The base decision comes first, so anything it hides stays hidden whatever its name.
            // The checks below can only remove columns, never add them: "IDTIPODATO" is hidden
            // just like "idTipoDato".
            bool b = base.IsVisibleProperty(culture, pi);
            if (!b)
            {
                return false;
            }
            
            if (string.Equals(pi.Name, "idTipoOperazione", StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }
            
            if (string.Equals(pi.Name, "idTipoDato", StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }
            if (string.Equals(pi.Name, "DataAgg", StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }
            if (string.Equals(pi.Name, "IsAttivo", StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }
            return true;
        }
    }
}
