using System.Windows.Controls;

namespace Due.Windows.Wpf
{
    /// <summary>
    /// Radio button of the suite's templates
    /// </summary>
    public class Due_RadioButtonEx : RadioButton
    {
    }
}
