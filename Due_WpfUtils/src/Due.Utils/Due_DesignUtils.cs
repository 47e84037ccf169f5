using System.ComponentModel;
using System.Windows;

namespace Due.Utils
{
    public static class Due_DesignUtils
    {
        /// <summary>True when the element is being shown by a designer (Visual Studio, Blend) rather than by the running program.</summary>
        public static bool IsDesignMode(DependencyObject element)
        {
            if (element == null)
                return false;
            return DesignerProperties.GetIsInDesignMode(element);
        }
    }
}
