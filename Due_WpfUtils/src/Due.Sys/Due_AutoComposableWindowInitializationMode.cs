namespace Due.Sys
{
    /// <summary>
    /// How the main window is composed: with the MEF plug-ins found in the application's
    /// catalog, or bare (failsoft start, when the plug-ins could not be composed).
    /// </summary>
    public enum Due_AutoComposableWindowInitializationMode
    {
        ComposePlugins = 0,
        WithoutPlugins = 1
    }
}
