// Stand-in for RibbonControlsLibrary's RibbonGroup (not served by any registry): a captioned
// group of ribbon buttons.
using System.Windows.Controls;

namespace Microsoft.Windows.Controls.Ribbon
{
    public class RibbonGroup : HeaderedItemsControl
    {
        public RibbonGroup()
        {
            ItemsPanel = new ItemsPanelTemplate(new System.Windows.FrameworkElementFactory(typeof(WrapPanel)));
        }
    }
}
