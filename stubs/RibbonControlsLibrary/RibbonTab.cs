// Stand-in for RibbonControlsLibrary's RibbonTab (not served by any registry): a tab whose
// RibbonGroup items are laid out side by side.
using System.Collections;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Microsoft.Windows.Controls.Ribbon
{
    [ContentProperty("Items")]
    public class RibbonTab : TabItem
    {
        private readonly ItemsControl _groups;

        public RibbonTab()
        {
            _groups = new ItemsControl();
            _groups.ItemsPanel = new ItemsPanelTemplate(new System.Windows.FrameworkElementFactory(typeof(StackPanel)));
            _groups.ItemsPanel.VisualTree.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            Content = _groups;
        }

        /// <summary>
        /// The groups of this tab.
        /// </summary>
        public ItemCollection Items
        {
            get { return _groups.Items; }
        }
    }
}
