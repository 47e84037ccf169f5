namespace Due.Windows.Wpf
{
    /// <summary>
    /// MEF contract of the connection string editors (control and window)
    /// </summary>
    public interface Due_IConnectionStringEditor
    {
    }
}
