namespace Due.Sys
{
    /// <summary>
    /// Settings of the application's environment that the environment configuration screen
    /// edits: whether closing the main window by its button minimizes the application instead,
    /// and whether minimizing sends it to the system tray.
    /// </summary>
    public class Due_DueCoreEnvironmentManager : Due_BaseManager
    {
        public bool MinimizeApplicationOnCloseByWindowButton
        {
            get { return GetAbsoluteSetting<bool>("MinimizeApplicationOnCloseByWindowButton", false); }
            set
            {
                SetAbsoluteSetting("MinimizeApplicationOnCloseByWindowButton", value);
                OnPropertyChanged("MinimizeApplicationOnCloseByWindowButton");
            }
        }

        public bool MinimizeToSysTray
        {
            get { return GetAbsoluteSetting<bool>("MinimizeToSysTray", false); }
            set
            {
                SetAbsoluteSetting("MinimizeToSysTray", value);
                OnPropertyChanged("MinimizeToSysTray");
            }
        }
    }
}
