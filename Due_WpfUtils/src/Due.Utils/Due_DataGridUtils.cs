using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Due.Utils
{
    public static class Due_DataGridUtils
    {
        /// <summary>
        /// Gives the visibility to every column of the grid bound to one of the given property
        /// paths (e.g. "ID"); the other columns are left as they are.
        /// </summary>
        public static void SetColumnsVisibilityByBinding(DataGrid dataGrid, IEnumerable<string> bindingPaths, Visibility visibility)
        {
            if (dataGrid == null || bindingPaths == null)
                return;

            HashSet<string> paths = new HashSet<string>(bindingPaths);
            foreach (DataGridColumn column in dataGrid.Columns)
            {
                string path = GetBindingPath(column);
                if (path != null && paths.Contains(path))
                    column.Visibility = visibility;
            }
        }

        /// <summary>
        /// The property the column sorts by: its SortMemberPath, else the path of its binding;
        /// null when it has neither.
        /// </summary>
        public static string GetSortMemberPath(DataGridColumn column)
        {
            if (column == null)
                return null;
            if (!string.IsNullOrEmpty(column.SortMemberPath))
                return column.SortMemberPath;
            return GetBindingPath(column);
        }

        /// <summary>The index of the sort description on the property, or -1.</summary>
        public static int FindSortDescription(SortDescriptionCollection sortDescriptions, string propertyName)
        {
            if (sortDescriptions == null)
                return -1;

            for (int i = 0; i < sortDescriptions.Count; i++)
            {
                if (sortDescriptions[i].PropertyName == propertyName)
                    return i;
            }
            return -1;
        }

        private static string GetBindingPath(DataGridColumn column)
        {
            DataGridBoundColumn bound = column as DataGridBoundColumn;
            if (bound == null)
                return null;
            Binding binding = bound.Binding as Binding;
            return binding == null || binding.Path == null ? null : binding.Path.Path;
        }
    }
}
