using Microsoft.Windows.Controls.Ribbon;

namespace Due.Windows.Wpf.RibbonBar
{
    /// <summary>
    /// Drives a ribbon: Toggle minimizes it or restores it
    /// </summary>
    public abstract class Due_RibbonBarDriver
    {
        /// <summary>
        /// The ribbon driven when Toggle is given none
        /// </summary>
        protected abstract Ribbon DefaultRibbon { get; }

        /// <summary>
        /// Minimizes the given ribbon (null: the driver's own) or restores it
        /// </summary>
        public void Toggle(Ribbon ribbon)
        {
            Ribbon target = ribbon ?? DefaultRibbon;
            if (target != null)
                target.IsMinimized = !target.IsMinimized;
        }
    }
}
