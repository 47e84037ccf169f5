namespace FenreTix.Classes.Web
{
    /// <summary>
    /// A user control that shows the results of a search: it receives the search string and the
    /// URL to go to when a result is clicked.
    /// </summary>
    public interface MITEBEX_ISearchEngineResultsUserControl
    {
        string SearchString { get; set; }
        string RedirectionUrl { get; set; }
    }
}
