namespace Due.Globalization
{
    /// <summary>
    /// A source of localized strings by key (e.g. the column headers of a grid).
    /// </summary>
    public interface Due_ILocalizedStringProvider
    {
        string GetLocalizedString(string key, string defaultValue);
    }
}
