// Stand-in for WPFToolkit.Extended's MaskedTextBox (not served by any registry). The suite's
// XAML sets no mask and the code only reads and writes Text, so it is a plain text box.
using System.Windows.Controls;

namespace Microsoft.Windows.Controls
{
    public class MaskedTextBox : TextBox
    {
    }
}
