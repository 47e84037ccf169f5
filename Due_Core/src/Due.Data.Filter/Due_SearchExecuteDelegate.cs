namespace Due.Data.Filter
{
    /// <summary>
    /// Raised by a search criteria provider when the user starts a search.
    /// </summary>
    public delegate void Due_SearchExecuteDelegate(object sender, Due_SearchExecuteArgs e);
}
