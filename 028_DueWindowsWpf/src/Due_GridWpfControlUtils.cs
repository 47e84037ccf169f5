/*
 * Extension methods that prepare a grid control for an entity type T. Most of them set its
 * visibility, install a Due_ColumnsGenerator<T> and hide any error message.
 */
using System.Windows;
using System.Data.Objects.DataClasses;
using Due.Globalization;
using Due.Windows.Wpf.DataGuis;

namespace Due.Windows.Wpf {
    public static class Due_GridWpfControlUtils {
        public static void InitializeAsVisible<T>(this Due_GridWpfControl grid) where T : StructuralObject {
            grid.Visibility = Visibility.Visible;
            grid.ColumnsGenerator = new Due_ColumnsGenerator<T>();
            grid.HideErrorMessage();
        }

        public static void InitializeAsVisibleAndClean<T>(this Due_GridWpfControl grid, Due_ILocalizedStringProvider columnsHeadersProvider) where T : StructuralObject {
            grid.Visibility = Visibility.Visible;
            grid.ColumnsGenerator = new Due_ColumnsGenerator<T>();
            grid.ColumnsHeadersProvider = columnsHeadersProvider;
            grid.HideErrorMessage();
            // ShowData(null) empties the rows and rebuilds the columns from T, with headers
            // localized by the provider just set.
            grid.ShowData(null);
        }

        public static void InitializeAsCollapsed<T>(this Due_GridWpfControl grid) where T : StructuralObject {
            grid.Visibility = Visibility.Collapsed;
            grid.ColumnsGenerator = new Due_ColumnsGenerator<T>();
            grid.HideErrorMessage();
        }

        /// <summary>
        /// This overload only sets the name, hides the grid and sets the header; it installs no
        /// columns generator and leaves any error message as it is.
        /// </summary>
        public static void InitializeAsCollapsed<T>(this Due_GridWpfControl grid, string DisplayName, string header) where T : StructuralObject {
            grid.DisplayName = DisplayName;
            grid.Visibility = Visibility.Collapsed;
            grid.ShowHeader(header);
        }
    }
}
