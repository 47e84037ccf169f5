namespace Due.Sys
{
    /// <summary>
    /// Keeps the application's user experience mode, stored in the settings under the manager's
    /// "UserExperienceMode" key (Normal when not set); a change is notified to the screens.
    /// </summary>
    public class Due_UXManager : Due_BaseManager
    {
        public Due_UXMode UserExperienceMode
        {
            get { return GetAbsoluteSetting<Due_UXMode>("UserExperienceMode", Due_UXMode.Normal); }
            set
            {
                if (value == UserExperienceMode)
                    return;
                SetAbsoluteSetting("UserExperienceMode", value);
                OnPropertyChanged("UserExperienceMode");
            }
        }
    }
}
