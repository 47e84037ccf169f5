// Stand-in for RibbonControlsLibrary's Ribbon (not served by any registry): a tab strip of
// RibbonTab items that can be minimized to its headers, with only the members the suite uses.
using System.Windows;
using System.Windows.Controls;

namespace Microsoft.Windows.Controls.Ribbon
{
    public class Ribbon : TabControl
    {
        public static readonly DependencyProperty IsMinimizedProperty =
            DependencyProperty.Register("IsMinimized", typeof(bool), typeof(Ribbon),
                new PropertyMetadata(false, OnIsMinimizedChanged));

        /// <summary>
        /// A minimized ribbon shows only the tab headers.
        /// </summary>
        public bool IsMinimized
        {
            get { return (bool)GetValue(IsMinimizedProperty); }
            set { SetValue(IsMinimizedProperty, value); }
        }

        private static void OnIsMinimizedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Ribbon ribbon = (Ribbon)d;
            foreach (object item in ribbon.Items)
            {
                RibbonTab tab = item as RibbonTab;
                if (tab != null && tab.Content is UIElement)
                {
                    ((UIElement)tab.Content).Visibility = ribbon.IsMinimized ? Visibility.Collapsed : Visibility.Visible;
                }
            }
        }
    }
}
